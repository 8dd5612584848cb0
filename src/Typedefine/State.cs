/// \file
/// \brief State のヘッダーファイル

namespace Typedefine
{
	/// \brief new style state system
	public class State
	{
		/// <summary>
		/// Set together with the target state by the constructor and by Next, but State itself
		/// never reads it.
		/// </summary>
		public int	Branch;

		/// <summary>
		/// Index of the running state, -1 for none. next holds the requested index, which is
		/// applied on the following Update.
		/// </summary>
		private int current = -1;
		private int next	= -1;
		/// <summary>
		/// The four lists are parallel: the n-th Add call supplies the handlers for state n, so
		/// indices given to Next must follow the order of Add calls.
		/// </summary>
		private System.Collections.Generic.List<System.Action>				StartList			= new System.Collections.Generic.List<System.Action>();
		private System.Collections.Generic.List<System.Action>				UpdateList			= new System.Collections.Generic.List<System.Action>();
		private System.Collections.Generic.List<System.Action>				EndList				= new System.Collections.Generic.List<System.Action>();
		private System.Collections.Generic.List<System.Action<string, object>>	MessageControlList	= new System.Collections.Generic.List<System.Action<string, object>>();


		/// \brief コンストラクタ
		/// \param _next as int
		/// \param _branch as int
		public State( int _next, int _branch = 0 ) {
			next			= _next;
			Branch			= _branch;

			StartList			= new System.Collections.Generic.List<System.Action>();
			UpdateList			= new System.Collections.Generic.List<System.Action>();
			EndList				= new System.Collections.Generic.List<System.Action>();
			MessageControlList	= new System.Collections.Generic.List<System.Action<string, object>>();
		}

		public void Next( int _next, int _branch = 0 ) {
			next			= _next;
			Branch			= _branch;
		}

		public int Current() {
			return current;
		}

		public void Add( System.Action _start, System.Action _update, System.Action _end, System.Action<string, object> _messageControl ) {
			StartList.Add( _start );
			UpdateList.Add( _update );
			EndList.Add( _end );
			MessageControlList.Add( _messageControl );
		}

		public void Update() {
			// A pending switch runs the old state's end handler, then the new state's start
			// handler, and then its update handler in the same call. Switching to -1 runs only the
			// end handler.
			if( current != next ) {
				if( current != -1 ) {
					EndList[ current ]();
				}
				current = next;
				if( current != -1 ) {
					 StartList[ current ]();
				}
			}
			if( current != -1 ) {
				UpdateList[ current ]();
			}
		}

		public void MessageControl( string message, object parameter ) {
			// Messages are dropped while no state is running.
			if( current != -1 ) {
				MessageControlList[ current ]( message, parameter );
			}
		}
	}

	/// \brief old style but simple state system
	public class SimpleState
	{
		private int current = -1;
		private int next	= -1;
		private System.Collections.Generic.List<System.Action<bool>>			UpdateList			= new System.Collections.Generic.List<System.Action<bool>>();
		private System.Collections.Generic.List<System.Action<string, object>>	MessageControlList	= new System.Collections.Generic.List<System.Action<string, object>>();

		/// \brief コンストラクタ
		/// \param _next as int
		public SimpleState( int _next ) {
			next = _next;

			UpdateList			= new System.Collections.Generic.List<System.Action<bool>>();
			MessageControlList	= new System.Collections.Generic.List<System.Action<string, object>>();
		}

		public void Next( int _next ) {
			next = _next;
		}

		public int Current() {
			return current;
		}

		public void Add( System.Action<bool> _update, System.Action<string, object> _messageControl ) {
			UpdateList.Add( _update );
			MessageControlList.Add( _messageControl );
		}

		public void Update() {
			bool isFirst = false;

			// isFirst is true only on the Update that applies a switch, letting one handler do its
			// setup. Unlike State, there is no end callback.
			if( current != next ) {
				current = next;
				isFirst = true;
			}
			if( current != -1 ) {
				UpdateList[ current ]( isFirst );
			}
		}

		public void MessageControl( string message, object parameter ) {
			if( current != -1 ) {
				MessageControlList[ current ]( message, parameter );
			}
		}
	}

	public class Sequence
	{
		/// <summary>
		/// -1 means no switch is pending, so Next(-1) clears a pending request.
		/// </summary>
		private int next		= -1;
		public timer Timer;
		public int Current		= -1;
		public bool IsStart;

		public Sequence( int _next ) {
			Current	= _next;
			Timer.Zero();

			IsStart	= true;
		}

		public void Next( int _next ) {
			next	= _next;
		}

		public void Update() {
			// A pending switch resets Timer and sets IsStart for that call. Otherwise Timer
			// advances by one and IsStart goes false, so the IsStart set by the constructor lasts
			// only until the first Update.
			if( next != -1 ) {
				Current	= next;
				next	= -1;
				Timer.Zero();

				IsStart	= true;
			} else {
				Timer++;

				IsStart	= false;
			}
		}
	}
}
