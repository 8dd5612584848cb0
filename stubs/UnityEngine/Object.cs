// Stand-in for the game engine's UnityEngine.Object: not the engine, only what src calls.
// A destroyed object compares equal to null, as in the engine; FindObjectOfType and Destroy
// work on the objects created so far.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private static readonly List<Object> created = new List<Object>();

		private bool destroyed;

		public Object()
		{
			created.Add(this);
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (Object obj in created)
			{
				if (!obj.destroyed && type.IsInstanceOfType(obj))
				{
					return obj;
				}
			}
			return null;
		}

		public static void Destroy(Object obj)
		{
			if (IsNull(obj))
			{
				return;
			}
			obj.destroyed = true;
			created.Remove(obj);
			obj.OnDestroyed();
		}

		internal virtual void OnDestroyed()
		{
		}

		private static bool IsNull(Object obj)
		{
			return ReferenceEquals(obj, null) || obj.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = IsNull(a);
			bool bNull = IsNull(b);
			if (aNull || bNull)
			{
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return (other == null || other is Object) && this == (Object)other;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
