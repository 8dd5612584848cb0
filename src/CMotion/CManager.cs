/*
 * Computes per-frame position, rotation, scale, color and visibility values for animations. A
 * Player advances time through delay, playback, repeat interval and reverse, and reports what
 * happened each frame. A Pattern subclass turns that report into values in its ResultValue, and
 * MotionValue stores those values and merges several results. Pattern.Update calls Player.Update,
 * then OnUpdateMotion with the time ratio, then OnEnd and OnFinish when flagged, in that order.
 * Linear patterns interpolate from begin to end by the ratio, Sign patterns feed a sine of the
 * ratio into the same interpolation, Tween patterns pick a keyframe segment by absolute play time,
 * and the revolve pattern places a point on a sphere. Patterns set the dirty flag of each channel
 * they write, and FastBlend and FastBlendEnd read those flags when merging.
 */
using System;
using System.Collections.Generic;

namespace CMotion
{
	// モーション数値, リザルト値 / ビジュアルやフラグ変更などの初期値を格納しています.
	/// <summary>
	/// モーション数値,リザルト値を格納する親クラスです.<para />
	/// <para />
	/// 主に処理結果を格納したり, <para />
	/// 行列処理を避ける為, XYZそれぞれの軸を<para />
	/// 項目別に変数に数値を持つようにしています.<para />
	/// </summary>
	public class MotionValue
	{
		// 角度
		public const float RadToDeg = 57.29578f;
		/// <summary>
		/// Multiplying a degree value by DegToRad gives radians, e.g. 90 * DegToRad is about
		/// 1.5708; Pattern.DegreeToRadian uses it.
		/// </summary>
		public const float DegToRad = 0.017453292f;

		/// <summary>
		/// A reference type, so assigning an instance to another field shares it; Lerp writes into
		/// an existing output instead of allocating, while the operators below return new
		/// instances.
		/// </summary>
		public class Vector3
		{
			public float x;
			public float y;
			public float z;

			public Vector3(float _x, float _y, float _z)
			{
				x = _x;
				y = _y;
				z = _z;
			}

			// 0を設定.
			public void SetZero()
			{
				x = 0.0f;
				y = 0.0f;
				z = 0.0f;
			}

			// 1を設定.
			public void SetOne()
			{
				x = 1.0f;
				y = 1.0f;
				z = 1.0f;
			}

			/// <summary>
			/// Component-wise sum into a new instance; Blend uses it to accumulate positions and
			/// rotations, so a += rebinds the field to a fresh object.
			/// </summary>
			public static Vector3 operator +(Vector3 _a, Vector3 _b)
			{
				return new Vector3(_a.x + _b.x, _a.y + _b.y, _a.z + _b.z);
			}

			/// <summary>
			/// Component-wise product, not a dot or cross product; scales accumulate by
			/// multiplication, e.g. (2,1,1) * (0.5,3,1) = (1,3,1).
			/// </summary>
			public static Vector3 operator *(Vector3 _a, Vector3 _b)
			{
				return new Vector3(_a.x * _b.x, _a.y * _b.y, _a.z * _b.z);
			}

			/// <summary>
			/// Writes into output in place, so an output held by a ResultValue keeps its identity
			/// across frames; output may be the same object as _begin or _end because each axis is
			/// read just before it is written.
			/// </summary>
			public static void Lerp(Vector3 output, Vector3 _begin, Vector3 _end, float ratio)
			{
				output.x = MotionValue.Lerp(_begin.x, _end.x, ratio);
				output.y = MotionValue.Lerp(_begin.y, _end.y, ratio);
				output.z = MotionValue.Lerp(_begin.z, _end.z, ratio);
			}
		}

		/// <summary>
		/// Four-channel color as a reference type, so the presets below are shared mutable
		/// instances.
		/// </summary>
		public class Color
		{
			/// <summary>
			/// Clear copies White with SetColor rather than assigning it, so editing a result color
			/// never alters a shared preset.
			/// </summary>
			public static readonly Color Clear = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			public static readonly Color White = new Color(1.0f, 1.0f, 1.0f, 1.0f);
			public static readonly Color Black = new Color(0.0f, 0.0f, 0.0f, 1.0f);
			public static readonly Color Gray = new Color(0.5f, 0.5f, 0.5f, 1.0f);
			public static readonly Color Red = new Color(1.0f, 0.0f, 0.0f, 1.0f);
			public static readonly Color Green = new Color(0.0f, 1.0f, 0.0f, 1.0f);
			public static readonly Color Blue = new Color(0.0f, 0.0f, 1.0f, 1.0f);
			public static readonly Color Yellow = new Color(1.0f, 1.0f, 0.0f, 1.0f);
			public static readonly Color Cyan = new Color(0.0f, 1.0f, 1.0f, 1.0f);
			public static readonly Color Magenta = new Color(1.0f, 0.0f, 1.0f, 1.0f);

			/// <summary>
			/// These keep the RGB of their opaque counterparts with alpha 0, so a Lerp from
			/// ClearRed to Red fades only alpha while the hue stays fixed; Clear and ClearBlack
			/// hold the same values.
			/// </summary>
			public static readonly Color ClearWhite = new Color(1.0f, 1.0f, 1.0f, 0.0f);
			public static readonly Color ClearBlack = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			public static readonly Color ClearGray = new Color(0.5f, 0.5f, 0.5f, 0.0f);
			public static readonly Color ClearRed = new Color(1.0f, 0.0f, 0.0f, 0.0f);
			public static readonly Color ClearGreen = new Color(0.0f, 1.0f, 0.0f, 0.0f);
			public static readonly Color ClearBlue = new Color(0.0f, 0.0f, 1.0f, 0.0f);
			public static readonly Color ClearYellow = new Color(1.0f, 1.0f, 0.0f, 0.0f);
			public static readonly Color ClearCyan = new Color(0.0f, 1.0f, 1.0f, 0.0f);
			public static readonly Color ClearMagenta = new Color(1.0f, 0.0f, 1.0f, 0.0f);

			public float r;
			public float g;
			public float b;
			public float a;

			public Color(float _r, float _g, float _b, float _a)
			{
				r = _r;
				g = _g;
				b = _b;
				a = _a;
			}

			// 代入.
			public void SetColor(Color _color)
			{
				// Copies channel values instead of keeping the reference, so _color stays
				// independent of this instance.
				r = _color.r;
				g = _color.g;
				b = _color.b;
				a = _color.a;
			}

			/// <summary>
			/// Channel-wise product used as a tint: multiplying by White leaves a color unchanged
			/// and by Clear zeroes it, e.g. (1,0.5,0,1) * (0.5,0.5,0.5,1) = (0.5,0.25,0,1).
			/// </summary>
			public static Color operator *(Color _a, Color _b)
			{
				return new Color(_a.r * _b.r, _a.g * _b.g, _a.b * _b.b, _a.a * _b.a);
			}

			public static void Lerp(Color output, Color _begin, Color _end, float ratio)
			{
				output.r = MotionValue.Lerp(_begin.r, _end.r, ratio);
				output.g = MotionValue.Lerp(_begin.g, _end.g, ratio);
				output.b = MotionValue.Lerp(_begin.b, _end.b, ratio);
				output.a = MotionValue.Lerp(_begin.a, _end.a, ratio);
			}
		}

		/// <summary>
		/// Three-state visibility for merging: Neutral expresses no preference, and BlendVisible
		/// resolves combinations so that Disable wins over Enable.
		/// </summary>
		public enum Visible
		{
			Neutral = 0,
			Disable = 1,
			Enable = 2,
		}

		public MotionValue.Visible visible;
		public Vector3 position;
		public Vector3 rotation;
		public Vector3 scale;
		public Color color;

		// 汚れ部分確認
		public bool dirtyPos;
		/// <summary>
		/// The four dirty flags record which channels a pattern has written since the last Clear;
		/// FastBlend merges only the flagged channels of its source, and FastBlendEnd checks this
		/// instance's own flags.
		/// </summary>
		public bool dirtyRot;
		public bool dirtyScale;
		public bool dirtyCol;

		/// <summary>
		/// コンストラクタ<para />
		/// 値をリセットします.<para />
		/// </summary>
		public MotionValue()
		{
			// Starts from the identity of each combining operator: zero for the added position and
			// rotation, one for the multiplied scale and white for the multiplied color, so
			// blending into a fresh value yields the source unchanged.
			visible = MotionValue.Visible.Neutral;
			position = new MotionValue.Vector3(0.0f, 0.0f, 0.0f);
			rotation = new MotionValue.Vector3(0.0f, 0.0f, 0.0f);
			scale = new MotionValue.Vector3(1.0f, 1.0f, 1.0f);
			color = new MotionValue.Color(1.0f, 1.0f, 1.0f, 1.0f);

			dirtyPos = false;
			dirtyRot = false;
			dirtyScale = false;
			dirtyCol = false;
		}

		/// <summary>
		/// Weighted mix ratio*end + (1-ratio)*begin with no clamping: begin 2, end 6 and ratio 0.25
		/// give 1.5 + 1.5 = 3, and ratio -1 gives -6 + 4 = -2.
		/// </summary>
		public static float Lerp(float begin, float end, float ratio)
		{
			return ((ratio * end) + ((1-ratio) * begin));
		}

		/// <summary>値をリセットします.<para /></summary>
		public void Clear()
		{
			// Restores the same identity values as the constructor, but in place, keeping the
			// existing Vector3 and Color objects.
			visible = MotionValue.Visible.Neutral;
			position.SetZero();
			rotation.SetZero();
			scale.SetOne();
			color.SetColor(MotionValue.Color.White);

			dirtyPos = false;
			dirtyRot = false;
			dirtyScale = false;
			dirtyCol = false;
		}

		/// <summary>モーションを加算します.<para /></summary>
		public void Blend( MotionValue _value )
		{
			// ビジュアルON・OFF確認
			BlendVisible( _value.visible );

			// モーション数値を加算する
			position += _value.position;
			// Blend combines every channel regardless of dirty flags: rotations add like
			// positions, while scale and color multiply, matching the identities set by Clear.
			// Each operator yields a new object, so these fields are rebound and an outside
			// reference to the old objects no longer sees updates.
			rotation += _value.rotation;
			scale *= _value.scale;
			color *= _value.color;
		}

		/// <summary>
		/// Merges only the channels the source marked dirty and marks them dirty here too, so after
		/// several patterns are merged the flags show which channels any of them touched; an
		/// unflagged source channel is ignored even if it holds a non-identity value.
		/// </summary>
		public void FastBlend( MotionValue _value )
		{
			// ビジュアルON・OFF確認
			this.BlendVisible(_value.visible);

			if (_value.dirtyPos)
			{
				position += _value.position;
				dirtyPos = true;
			}
			
			if (_value.dirtyRot)
			{
				rotation += _value.rotation;
				dirtyRot = true;
			}
			
			if (_value.dirtyScale)
			{
				scale *= _value.scale;
				dirtyScale = true;
			}
			
			if (_value.dirtyCol)
			{
				color *= _value.color;
				dirtyCol = true;
			}
		}

		/// <summary>
		/// For each channel, combines with the source when this instance is already dirty and
		/// otherwise copies the source values outright; dirty flags are left unchanged. Example:
		/// with dirtyPos false and position (5,0,0), a source position (1,2,3) leaves (1,2,3), not
		/// (6,2,3).
		/// </summary>
		public void FastBlendEnd(MotionValue _value)
		{
			// ビジュアルON・OFF確認
			BlendVisible(_value.visible);

			if( dirtyPos )
			{
				position += _value.position;
			}
			else
			{
				position.x = _value.position.x;
				position.y = _value.position.y;
				position.z = _value.position.z;
			}
			
			if ( dirtyRot )
			{
				rotation += _value.rotation;
			}
			else
			{
				rotation.x = _value.rotation.x;
				rotation.y = _value.rotation.y;
				rotation.z = _value.rotation.z;
			}
			
			if ( dirtyScale )
			{
				scale *= _value.scale;
			}
			else
			{
				scale.x = _value.scale.x;
				scale.y = _value.scale.y;
				scale.z = _value.scale.z;
			}
			
			if ( dirtyCol )
			{
				color *= _value.color;
			}
			else
			{
				color.r = _value.color.r;
				color.g = _value.color.g;
				color.b = _value.color.b;
				color.a = _value.color.a;
			}
		}

		/// <summary>ビジュアルON・OFFフラグのみ行います.<para /></summary>
		private void BlendVisible(MotionValue.Visible _visible)
		{
			// モーションの値を加算する

			if (this.visible == MotionValue.Visible.Neutral)
			{
				// Neutral

				if ( _visible == MotionValue.Visible.Neutral )
				{
					// From Neutral, the incoming value is taken as it is, so a Neutral input never
					// changes the state.
					this.visible = MotionValue.Visible.Neutral;
				}
				
				if (_visible == MotionValue.Visible.Disable)
				{
					this.visible = MotionValue.Visible.Disable;
				}

				if ( _visible == MotionValue.Visible.Enable )
				{
					this.visible = MotionValue.Visible.Enable;
				}
			}
			else if (this.visible == MotionValue.Visible.Disable)
			{
				// Disable

				if ( _visible == MotionValue.Visible.Neutral )
				{
					// Disable absorbs every input, so once a merged value disables, later Enable
					// inputs cannot restore visibility until Clear.
					this.visible = MotionValue.Visible.Disable;
				}

				if ( _visible == MotionValue.Visible.Disable )
				{
					this.visible = MotionValue.Visible.Disable;
				}

				if ( _visible == MotionValue.Visible.Enable )
				{
					this.visible = MotionValue.Visible.Disable;
				}
			}
			else if ( this.visible == MotionValue.Visible.Enable )
			{
				// Enable

				if ( _visible == MotionValue.Visible.Neutral )
				{
					this.visible = MotionValue.Visible.Enable;
				}

				// From Enable, only an incoming Disable changes the state.
				if ( _visible == MotionValue.Visible.Disable )
				{
					this.visible = MotionValue.Visible.Disable;
				}

				if ( _visible == MotionValue.Visible.Enable )
				{
					this.visible = MotionValue.Visible.Enable;
				}
			}
		
		}

	}

	/// <summary>
	/// モーションを処理する親クラスです.<para />
	/// <para />
	/// メソッドを継承して, <para />
	/// モーションを処理します.<para />
	/// </summary>
	public class Pattern
	{
		/// <summary>コンストラクタ<para /></summary>
		public Pattern()
		{
			// 時間処理
			this.Player = new Player();

			// 処理結果をセットします.
			this.ResultValue = new MotionValue();

			// モーションの内部値
			this.BeginValue = new MotionValue();
			this.EndValue = new MotionValue();

			// Runs the virtual hook from the base constructor, before the subclass constructor
			// body but after subclass field initializers; the Tween subclasses create their key
			// lists here, so SetTween can be called right after construction.
			this.OnInitialize();
		}

		/// <summary>
		/// 時間処理<para />
		/// </summary>
		public Player Player { get; set; }

		/// <summary>
		/// 処理結果を格納<para />
		/// </summary>
		public MotionValue ResultValue { get; set; }

		/// <summary>モーションの内部値<para /></summary>
		protected MotionValue BeginValue { get; set; }

		/// <summary>モーションの内部値<para /></summary>
		protected MotionValue EndValue { get; set; }

		/// <summary>
		/// サイン処理の周期数.<para />
		/// </summary>
		protected float Cycle { get; set; }

		/// <summary>更新する.<para /></summary>
		public void Update(float _deltaTime)
		{
			// プレイ処理
			var informa = this.Player.Update(_deltaTime);

			// Player.Update has already moved PlayTime, including the wrap on repeat or the snap
			// to the end on finish, so the ratio read here is this frame's final position; e.g. on
			// the last forward frame PlayTime equals PlayTimeSetting and the ratio is exactly 1.
			if (informa.advanced)
			{
				// 再生している間の処理
				this.OnUpdateMotion(this.Player.GetTimeRatio());
			}

			// Called once per completed pass, after the motion is evaluated; when the pass
			// repeats, Player.Update has already incremented RepeatCount, so it reads 1 after the
			// first repeat.
			if (informa.end)
			{
				// 再生が終わり毎の処理
				this.OnEnd(this.Player.IsRepeat, this.Player.RepeatCountSetting, this.Player.RepeatCount);
			}

			// Reached only on the frame the Player turns finished; Finish leaves it paused, so
			// later Player.Update calls return all flags false and no hook runs again until Play.
			if (informa.finish)
			{
				// 再生が全て終わった時の処理
				this.OnFinish();
			}
		}

		/// <summary>処理結果異初期化などに使用します.<para /></summary>
		protected virtual void OnInitialize()
		{
		}

		/// <summary>再生している間の処理を入れます.<para /></summary>
		protected virtual void OnUpdateMotion(float _timeRatio)
		{
		}

		/// <summary>再生が終わり毎の処理を入れます.<para /></summary>
		protected virtual void OnEnd(bool _isRepeat, int _repeatCountSetting, int _repeatCount)
		{
		}

		/// <summary>再生が全て終わった時の処理を入れます.<para /></summary>
		protected virtual void OnFinish()
		{
		}

		/// <summary>終了時再計算用 停止状態でパラメータを変えた後に１フレーム完了を指示し、 終了時計算を再実行させるためのメソッドです.<para /></summary>
		public void Recalculation()
		{
			// Re-evaluates the motion at the current ratio without advancing time or raising the
			// end and finish hooks, so ResultValue reflects parameters changed while stopped or
			// finished.
			this.OnUpdateMotion(this.Player.GetTimeRatio());
		}


		/// <summary>角度変換<para /></summary>
		protected double DegreeToRadian(float _degree)
		{
			// Returns double for Math.Sin; it is a plain multiply, e.g. 180 gives about 3.14159.
			return _degree * MotionValue.DegToRad;
		}

		/// <summary>サイン処理<para /></summary>
		protected float TimeRatioSin(float _timeRatio)
		{
			// Cycle full sine periods per pass: with Cycle 1, a ratio of 0.25 gives 90 degrees and
			// 1, 0.5 gives 0 and 0.75 gives -1. Cycle stays 0 unless a Sign pattern's SetBeginEnd
			// sets it, and with 0 the result is always 0.
			float rad = 360.0f * Cycle * _timeRatio;
			return (float)Math.Sin(DegreeToRadian(rad));
		}

	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternLinearColor : Pattern
	{
		/// <summary>コンストラクタ<para /></summary>
		public PatternLinearColor()
		{
		}

		/// <summary>BeginEnd値の設定<para /></summary>
		public void SetBeginEnd(MotionValue.Color _begin, MotionValue.Color _end)
		{
			// Keeps the caller's objects by reference, as the other SetBeginEnd methods do, so
			// later edits to them change the motion without calling this again.
			base.BeginValue.color = _begin;
			base.EndValue.color = _end;
		}

		/// <summary>再生している間の処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			// Interpolates into the existing ResultValue.color: ratio 0 gives the begin color and
			// ratio 1 the end color.
			MotionValue.Color.Lerp(
				base.ResultValue.color,
				base.BeginValue.color,
				base.EndValue.color,
				_timeRatio
			);
			base.ResultValue.dirtyCol = true;
		}
	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternLinearPosition : Pattern
	{
		/// <summary>コンストラクタ<para /></summary>
		public PatternLinearPosition()
		{
		}

		/// <summary>BeginEnd値の設定<para /></summary>
		public void SetBeginEnd(MotionValue.Vector3 _begin, MotionValue.Vector3 _end)
		{
			base.BeginValue.position = _begin;
			base.EndValue.position = _end;
		}

		/// <summary>再生している間の処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			MotionValue.Vector3.Lerp(
				base.ResultValue.position,
				base.BeginValue.position,
				base.EndValue.position,
				_timeRatio
			);
			base.ResultValue.dirtyPos = true;
		}
	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternLinearRevolve : Pattern
	{
		/// <summary>半径<para /></summary>
		private float radius;

		/// <summary>
		/// Reused each frame to build the rotation; as a struct field it is updated in place by
		/// SetTRS.
		/// </summary>
		private UnityEngine.Matrix4x4 mat;
		/// <summary>
		/// Holds the interpolated Euler angles outside ResultValue, because this pattern outputs
		/// only a position.
		/// </summary>
		private MotionValue.Vector3 rotation = new MotionValue.Vector3(0.0f, 0.0f, 0.0f);
		/// <summary>コンストラクタ<para /></summary>
		public PatternLinearRevolve()
		{
		}

		/// <summary>初期化処理<para /></summary>
		protected override void OnInitialize()
		{
		}

		/// <summary>BeginEnd値の設定<para /></summary>
		public void SetBeginEnd(MotionValue.Vector3 _begin, MotionValue.Vector3 _end, float _radius)
		{
			// Begin and end are Euler angles in degrees for Quaternion.Euler; the radius is the
			// distance of the result from the origin.
			base.BeginValue.rotation = _begin;
			base.EndValue.rotation = _end;
			this.radius = _radius;
		}

		/// <summary>再生している間の処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			MotionValue.Vector3.Lerp(
				this.rotation,
				base.BeginValue.rotation,
				base.EndValue.rotation,
				_timeRatio
			);
			
			UnityEngine.Vector3 radiusPos;
			// Pure rotation matrix with no translation and unit scale; applied to (radius,0,0) it
			// gives a point on a sphere of that radius around the origin, e.g. rotation (0,0,90)
			// with radius 2 gives about (0,2,0).
			this.mat.SetTRS(
				UnityEngine.Vector3.zero,
				UnityEngine.Quaternion.Euler(this.rotation.x, this.rotation.y, this.rotation.z),
				UnityEngine.Vector3.one
			);

			radiusPos = this.mat.MultiplyPoint3x4(new UnityEngine.Vector3(radius, 0, 0));

			// Only ResultValue.position is written; ResultValue.rotation keeps its initial value.
			base.ResultValue.position.x = radiusPos.x;
			base.ResultValue.position.y = radiusPos.y;
			base.ResultValue.position.z = radiusPos.z;

			base.ResultValue.dirtyPos = true;
		}
	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternLinearRotation : Pattern
	{
		/// <summary>コンストラクタ<para /></summary>
		public PatternLinearRotation()
		{
		}

		/// <summary>BeginEnd値の設定<para /></summary>
		public void SetBeginEnd(MotionValue.Vector3 _begin, MotionValue.Vector3 _end)
		{
			base.BeginValue.rotation = _begin;
			base.EndValue.rotation = _end;
		}

		/// <summary>再生している間の処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			// Each Euler axis is interpolated on its own, so begin (0,0,350) to end (0,0,10)
			// sweeps down through 180 rather than taking the 20-degree path.
			MotionValue.Vector3.Lerp(
				base.ResultValue.rotation,
				base.BeginValue.rotation,
				base.EndValue.rotation,
				_timeRatio
			);
			base.ResultValue.dirtyRot = true;
		}
	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternLinearScale : Pattern
	{
		/// <summary>コンストラクタ<para /></summary>
		public PatternLinearScale()
		{
		}

		/// <summary>BeginEnd値の設定<para /></summary>
		public void SetBeginEnd(MotionValue.Vector3 _begin, MotionValue.Vector3 _end)
		{
			base.BeginValue.scale = _begin;
			base.EndValue.scale = _end;
		}

		/// <summary>再生している間の処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			MotionValue.Vector3.Lerp(
				base.ResultValue.scale,
				base.BeginValue.scale,
				base.EndValue.scale,
				_timeRatio
			);
			base.ResultValue.dirtyScale = true;
		}
	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternTweenColor : Pattern
	{
		/// <summary>
		/// Parallel lists: index i pairs a key time, in the same units as Player.PlayTime rather
		/// than as a ratio, with the color at that time; the search below expects the times in
		/// ascending order.
		/// </summary>
		private List<float> tweenTimeList;
		private List<MotionValue.Color> tweenColorList;

		/// <summary>コンストラクタ<para /></summary>
		public PatternTweenColor()
		{
		}

		/// <summary>初期化処理<para /></summary>
		protected override void OnInitialize()
		{
			this.tweenTimeList = new List<float>();
			this.tweenColorList = new List<MotionValue.Color>();
		}

		/// <summary>
		/// Appends to any keys already present rather than replacing them; colorArray must hold at
		/// least as many entries as timeArray, because both are indexed by the same i.
		/// </summary>
		public void SetTween(float[] timeArray, MotionValue.Color[] colorArray)
		{
			var length = timeArray.Length;
			for (int i = 0; i < length; i++)
			{
				this.tweenTimeList.Add(timeArray[i]);
				this.tweenColorList.Add(colorArray[i]);
			}
		}

		/// <summary>再生している間の処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			// With zero or one key there is no segment, so ResultValue is left untouched and not
			// flagged dirty.
			var size = this.tweenTimeList.Count;
			if (size <= 1)
			{
				return;
			}

			// prevIndex ends at the last key strictly before playTime, or 0 if there is none. With
			// times {0,1,2}: playTime 1.5 gives 1, playTime 0 stops at once with 0, and playTime 3
			// gives 2.
			var prevIndex = 0;
			var nextIndex = 0;
			// Uses the Player's absolute PlayTime, not _timeRatio, so PlayTime never passes keys
			// later than PlayTimeSetting.
			var playTime = base.Player.PlayTime;
			for (var i = 0; i < size; i++)
			{
				if (this.tweenTimeList[i] >= playTime)
				{
					break;
				}
				prevIndex = i;
			}

			nextIndex = (prevIndex + 1);
			// Past the last key there is no next key, so the last value is held, e.g. playTime 3
			// with keys up to 2.
			if (nextIndex >= size)
			{
				// Channel values are copied rather than the key object assigned, so later Lerp
				// writes into ResultValue never modify the stored keys.
				base.ResultValue.color.r = this.tweenColorList[prevIndex].r;
				base.ResultValue.color.g = this.tweenColorList[prevIndex].g;
				base.ResultValue.color.b = this.tweenColorList[prevIndex].b;
				base.ResultValue.color.a = this.tweenColorList[prevIndex].a;
				base.ResultValue.dirtyCol = true;
				return;
			}

			// Segment length and time into the segment go to Contents.Calc.RatioLimit for the
			// blend ratio; keys at 1 and 2 with playTime 1.5 give 0.5 into a span of 1.
			var maxDT = this.tweenTimeList[nextIndex] - this.tweenTimeList[prevIndex];
			var ctDT = playTime - this.tweenTimeList[prevIndex];
			var t = Contents.Calc.RatioLimit(ctDT, maxDT);

			MotionValue.Color.Lerp(
				base.ResultValue.color,
				this.tweenColorList[prevIndex],
				this.tweenColorList[nextIndex],
				t
			);
			base.ResultValue.dirtyCol = true;
		}
	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternTweenPosition : Pattern
	{
		/// <summary>
		/// The keyframe scheme of PatternTweenColor, applied to ResultValue.position.
		/// </summary>
		private List<float> tweenTimeList;
		private List<MotionValue.Vector3> tweenPositionList;

		/// <summary>コンストラクタ<para /></summary>
		public PatternTweenPosition()
		{
		}

		/// <summary>初期化処理<para /></summary>
		protected override void OnInitialize()
		{
			this.tweenTimeList = new List<float>();
			this.tweenPositionList = new List<MotionValue.Vector3>();
		}

		public void SetTween(float[] timeArray, MotionValue.Vector3[] positionArray)
		{
			var length = timeArray.Length;
			for (int i = 0; i < length; i++)
			{
				this.tweenTimeList.Add(timeArray[i]);
				this.tweenPositionList.Add(positionArray[i]);
			}
		}

		/// <summary>再生している間の処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			var size = this.tweenTimeList.Count;
			if (size <= 1)
			{
				return;
			}

			var prevIndex = 0;
			var nextIndex = 0;
			var playTime = base.Player.PlayTime;
			for (var i = 0; i < size; i++)
			{
				if (this.tweenTimeList[i] >= playTime)
				{
					break;
				}
				prevIndex = i;
			}
			nextIndex = (prevIndex + 1);
			if (nextIndex >= size)
			{
				base.ResultValue.position.x = this.tweenPositionList[prevIndex].x;
				base.ResultValue.position.y = this.tweenPositionList[prevIndex].y;
				base.ResultValue.position.z = this.tweenPositionList[prevIndex].z;
				base.ResultValue.dirtyPos = true;
				return;
			}

			var maxDT = this.tweenTimeList[nextIndex] - this.tweenTimeList[prevIndex];
			var ctDT = playTime - this.tweenTimeList[prevIndex];
			var t = Contents.Calc.RatioLimit(ctDT, maxDT);

			MotionValue.Vector3.Lerp(
				base.ResultValue.position,
				this.tweenPositionList[prevIndex],
				this.tweenPositionList[nextIndex],
				t
			);
			base.ResultValue.dirtyPos = true;
		}
	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternTweenRotation : Pattern
	{
		/// <summary>
		/// The same keyframe scheme, applied to ResultValue.rotation per Euler axis.
		/// </summary>
		private List<float> tweenTimeList;
		private List<MotionValue.Vector3> tweenRotationList;

		/// <summary>コンストラクタ<para /></summary>
		public PatternTweenRotation()
		{
		}

		/// <summary>初期化処理<para /></summary>
		protected override void OnInitialize()
		{
			this.tweenTimeList = new List<float>();
			this.tweenRotationList = new List<MotionValue.Vector3>();
		}

		public void SetTween(float[] timeArray, MotionValue.Vector3[] rotationArray)
		{
			var length = timeArray.Length;
			for (int i = 0; i < length; i++)
			{
				this.tweenTimeList.Add(timeArray[i]);
				this.tweenRotationList.Add(rotationArray[i]);
			}
		}

		/// <summary>再生している間の処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			var size = this.tweenTimeList.Count;
			if (size <= 1)
			{
				return;
			}

			var prevIndex = 0;
			var nextIndex = 0;
			var playTime = base.Player.PlayTime;
			for (var i = 0; i < size; i++)
			{
				if (this.tweenTimeList[i] >= playTime)
				{
					break;
				}
				prevIndex = i;
			}
			nextIndex = (prevIndex + 1);
			if (nextIndex >= size)
			{
				base.ResultValue.rotation.x = this.tweenRotationList[prevIndex].x;
				base.ResultValue.rotation.y = this.tweenRotationList[prevIndex].y;
				base.ResultValue.rotation.z = this.tweenRotationList[prevIndex].z;
				base.ResultValue.dirtyRot = true;
				return;
			}

			var maxDT = this.tweenTimeList[nextIndex] - this.tweenTimeList[prevIndex];
			var ctDT = playTime - this.tweenTimeList[prevIndex];
			var t = Contents.Calc.RatioLimit(ctDT, maxDT);

			MotionValue.Vector3.Lerp(
				base.ResultValue.rotation,
				this.tweenRotationList[prevIndex],
				this.tweenRotationList[nextIndex],
				t
			);
			base.ResultValue.dirtyRot = true;
		}
	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternTweenScale : Pattern
	{
		/// <summary>
		/// The same keyframe scheme, applied to ResultValue.scale.
		/// </summary>
		private List<float> tweenTimeList;
		private List<MotionValue.Vector3> tweenScaleList;

		/// <summary>コンストラクタ<para /></summary>
		public PatternTweenScale()
		{
		}

		/// <summary>初期化処理<para /></summary>
		protected override void OnInitialize()
		{
			this.tweenTimeList = new List<float>();
			this.tweenScaleList = new List<MotionValue.Vector3>();
		}

		public void SetTween(float[] timeArray, MotionValue.Vector3[] scaleArray)
		{
			var length = timeArray.Length;
			for (int i = 0; i < length; i++)
			{
				this.tweenTimeList.Add(timeArray[i]);
				this.tweenScaleList.Add(scaleArray[i]);
			}
		}

		/// <summary>再生している間の処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			var size = this.tweenTimeList.Count;
			if (size <= 1)
			{
				return;
			}

			var prevIndex = 0;
			var nextIndex = 0;
			var playTime = base.Player.PlayTime;
			for (var i = 0; i < size; i++)
			{
				if (this.tweenTimeList[i] >= playTime)
				{
					break;
				}
				prevIndex = i;
			}
			nextIndex = (prevIndex + 1);
			if (nextIndex >= size)
			{
				base.ResultValue.scale.x = this.tweenScaleList[prevIndex].x;
				base.ResultValue.scale.y = this.tweenScaleList[prevIndex].y;
				base.ResultValue.scale.z = this.tweenScaleList[prevIndex].z;
				base.ResultValue.dirtyScale = true;
				return;
			}

			var maxDT = this.tweenTimeList[nextIndex] - this.tweenTimeList[prevIndex];
			var ctDT = playTime - this.tweenTimeList[prevIndex];
			var t = Contents.Calc.RatioLimit(ctDT, maxDT);

			MotionValue.Vector3.Lerp(
				base.ResultValue.scale,
				this.tweenScaleList[prevIndex],
				this.tweenScaleList[nextIndex],
				t
			);
			base.ResultValue.dirtyScale = true;
		}
	}

	/// <summary>モーション再生クラス<para /></summary>
	public class PatternSignColor : Pattern
	{
		/// <summary>コンストラクタ<para /></summary>
		public PatternSignColor()
		{
		}

		/// <summary>BeginEnd値の設定<para /></summary>
		public void SetBeginEnd(MotionValue.Color _begin, MotionValue.Color _end, float _cycle = 1.0f)
		{
			// _cycle defaults to 1, one full sine period per pass.
			base.BeginValue.color = _begin;
			base.EndValue.color = _end;
			Cycle = _cycle;
		}

		/// <summary>処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			// The sine ratio runs 0, 1, 0, -1, 0 over one period, so the color reaches the end
			// value at a quarter pass, and at three quarters it lies as far past begin in the
			// other direction (2*begin - end); channels are not clamped.
			MotionValue.Color.Lerp(
				base.ResultValue.color,
				base.BeginValue.color,
				base.EndValue.color,
				TimeRatioSin(_timeRatio)
			);
			base.ResultValue.dirtyCol = true;
		}
	}

	/// <summary>移動 Sin関数<para /></summary>
	public class PatternSignPosition : Pattern
	{
		/// <summary>コンストラクタ<para /></summary>
		public PatternSignPosition()
		{
		}

		/// <summary>BeginEnd値の設定<para /></summary>
		public void SetBeginEnd(MotionValue.Vector3 _begin, MotionValue.Vector3 _end, float _cycle = 1.0f)
		{
			base.BeginValue.position = _begin;
			base.EndValue.position = _end;
			Cycle = _cycle;
		}

		/// <summary>処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			// With begin (0,0,0), end (0,1,0) and Cycle 1, ratio 0.25 gives (0,1,0) and ratio 0.75
			// gives (0,-1,0), so the position oscillates around begin.
			MotionValue.Vector3.Lerp(
				base.ResultValue.position,
				base.BeginValue.position,
				base.EndValue.position,
				TimeRatioSin(_timeRatio)
			);
			base.ResultValue.dirtyPos = true;
		}
	}

	/// <summary>回転 Sin 関数<para /></summary>
	public class PatternSignRotation : Pattern
	{
		/// <summary>コンストラクタ<para /></summary>
		public PatternSignRotation()
		{
		}

		/// <summary>BeginEnd値の設定<para /></summary>
		public void SetBeginEnd(MotionValue.Vector3 _begin, MotionValue.Vector3 _end, float _cycle = 1.0f)
		{
			base.BeginValue.rotation = _begin;
			base.EndValue.rotation = _end;
			Cycle = _cycle;
		}

		/// <summary>処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			MotionValue.Vector3.Lerp(
				base.ResultValue.rotation,
				base.BeginValue.rotation,
				base.EndValue.rotation,
				TimeRatioSin(_timeRatio)
			);
			base.ResultValue.dirtyRot = true;
		}
	}
	/// <summary>スケール Sin関数<para /></summary>
	public class PatternSignScale : Pattern
	{
		/// <summary>コンストラクタ<para /></summary>
		public PatternSignScale()
		{
		}

		/// <summary>BeginEnd値の設定<para /></summary>
		public void SetBeginEnd(MotionValue.Vector3 _begin, MotionValue.Vector3 _end, float _cycle = 1.0f)
		{
			base.BeginValue.scale = _begin;
			base.EndValue.scale = _end;
			Cycle = _cycle;
		}
		/// <summary>処理<para /></summary>
		protected override void OnUpdateMotion(float _timeRatio)
		{
			// A negative sine ratio can drive scale below begin, e.g. begin 1 and end 2 at ratio
			// 0.75 give 0.
			MotionValue.Vector3.Lerp(
				base.ResultValue.scale,
				base.BeginValue.scale,
				base.EndValue.scale,
				TimeRatioSin(_timeRatio)
			);
			base.ResultValue.dirtyScale = true;
		}
	}

	/// <summary>時間処理クラス<para /></summary>
	public class Player
	{
		/// <summary>更新結果<para /></summary>
		public struct PlayInformation
		{
			/// <summary>時間が進んだ<para /></summary>
			public bool advanced;

			/// <summary>1回の再生が終わった<para /></summary>
			public bool end;

			/// <summary>再生が全て終わった<para /></summary>
			public bool finish;
		}

		/// <summary>コンストラクタ<para /></summary>
		public Player()
		{
			// SetTime and the defaults must come before Stop, because Stop sets PlayTime and
			// DelayTime from PlayTimeSetting, IsBackwards and DelayTimeSetting.
			this.SetTime(1.0f);
			this.SetDefaultSetting();
			this.Stop();
		}

		/// <summary>再生中<para /></summary>
		public bool IsPlaying { get; protected set; }

		/// <summary>一時停止中<para /></summary>
		public bool IsPause { get; protected set; }

		/// <summary>再生完了<para /></summary>
		public bool IsPlayFinished { get; protected set; }

		/// <summary>現在の再生時間<para /></summary>
		public float PlayTime { get; protected set; }

		/// <summary>残りの遅延時間<para /></summary>
		public float DelayTime { get; protected set; }

		/// <summary>残りの間隔時間<para /></summary>
		public float IntervalTime { get; protected set; }

		/// <summary>リピート回数<para /></summary>
		public int RepeatCount { get; protected set; }

		/// <summary>時間計算中<para /></summary>
		private bool IsCalc { get; set; }

		/// <summary>更新が必要<para /></summary>
		public bool IsUpdate { get; set; }

		/// <summary>再生時間の設定<para /></summary>
		public float PlayTimeSetting { get; protected set; }

		/// <summary>逆再生<para /></summary>
		public bool IsBackwards { get; protected set; }

		/// <summary>再生速度の倍率<para /></summary>
		public float PlaySpeedRatio { get; protected set; }

		/// <summary>遅延時間の設定<para /></summary>
		public float DelayTimeSetting { get; protected set; }

		/// <summary>リピート再生<para /></summary>
		public bool IsRepeat { get; protected set; }

		/// <summary>リピート間隔の設定<para /></summary>
		public float IntervalTimeSetting { get; protected set; }

		/// <summary>リピート回数の設定 (0以下は無限)<para /></summary>
		public int RepeatCountSetting { get; protected set; }

		/// <summary>再生時間を設定<para /></summary>
		public void SetTime(float _time)
		{
			// Changing the length does not move PlayTime; GetTimeRatio and the end test use the
			// new value from the next Update.
			this.PlayTimeSetting = _time;
		}

		/// <summary>再生速度を設定<para /></summary>
		public void SetPlaySpeed(float _speedRatio, bool _reverse = false)
		{
			// A ratio of 2 doubles the time consumed per Update, including delay and interval;
			// changing _reverse does not move PlayTime, so call Reset or SkipPrevious afterwards
			// to start from the matching end.
			this.PlaySpeedRatio = _speedRatio;
			this.IsBackwards = _reverse;
		}

		/// <summary>遅延時間を設定<para /></summary>
		public void SetDelay(float _delay)
		{
			// Sets both the setting and the live countdown. The delay runs once per Reset, and
			// repeats wait for the interval instead.
			this.DelayTimeSetting = _delay;
			this.DelayTime = _delay;
		}

		/// <summary>リピートを設定<para /></summary>
		public void SetRepeat(bool _repeat, float _interval = 0.0f, int _repeatCount = 0)
		{
			// A _repeatCount of 0 or less means endless repeat; a positive N allows N repeats
			// after the first pass, N+1 passes in total (see IsPlayContinue).
			this.IsRepeat = _repeat;
			this.IntervalTimeSetting = _interval;
			this.RepeatCountSetting = _repeatCount;
		}

		/// <summary>再生<para /></summary>
		public void Play()
		{
			// Resumes from the current PlayTime without rewinding, so call Reset first to replay a
			// finished pass from its start.
			this.IsCalc = true;
			this.IsUpdate = true;
			this.IsPlaying = true;
			this.IsPause = false;
			this.IsPlayFinished = false;

			// With endless repeat the player is flagged finished at once; Play, Pause and Finish
			// are the only places that set IsPlayFinished true.
			if (this.IsRepeat && this.RepeatCountSetting <= 0)
			{
				this.IsPlayFinished = true;
			}
		}

		/// <summary>一時停止<para /></summary>
		public void Pause()
		{
			// IsPlaying stays true, but IsPause makes Update return all-false information, and
			// clearing IsCalc lets the next Update drop IsUpdate.
			this.IsCalc = false;
			this.IsUpdate = true;
			this.IsPlaying = true;
			this.IsPause = true;
			this.IsPlayFinished = false;

			if (this.IsRepeat && this.RepeatCountSetting <= 0)
			{
				this.IsPlayFinished = true;
			}
		}

		/// <summary>再生完了<para /></summary>
		protected void Finish()
		{
			// Leaves the player paused with IsPlayFinished set, so later Update calls report
			// nothing until Play clears IsPause.
			this.IsCalc = false;
			this.IsUpdate = true;
			this.IsPlaying = true;
			this.IsPause = true;
			this.IsPlayFinished = true;
		}

		/// <summary>停止<para /></summary>
		public void Stop()
		{
			this.IsCalc = false;
			this.IsUpdate = true;
			this.IsPlaying = false;
			this.IsPause = false;
			this.IsPlayFinished = false;

			this.Reset();

			// Reset turned IsCalc back on, so it is cleared again here; otherwise a stopped player
			// would keep IsUpdate set through later Update calls.
			this.IsCalc = false;
			this.IsUpdate = true;
		}

		/// <summary>時間を初期状態に戻す<para /></summary>
		public void Reset()
		{
			// Rewinds to the start of the pass for the current direction, restores the delay
			// countdown and clears any pending interval and the repeat count; the playing and
			// paused flags are not changed.
			this.IsCalc = true;
			this.IsUpdate = true;

			this.SkipPrevious();
			this.DelayTime = this.DelayTimeSetting;
			this.IntervalTime = 0.0f;
			this.RepeatCount = 0;
		}

		/// <summary>再生の先頭へ移動<para /></summary>
		public void SkipPrevious()
		{
			this.IsCalc = true;
			this.IsUpdate = true;

			// Forward passes start at 0 and reverse passes at PlayTimeSetting; SkipNext mirrors
			// this.
			if (!this.IsBackwards)
			{
				this.PlayTime = 0.0f;
			}
			else
			{
				this.PlayTime = this.PlayTimeSetting;
			}
		}

		/// <summary>再生の末尾へ移動<para /></summary>
		public void SkipNext()
		{
			this.IsCalc = true;
			this.IsUpdate = true;

			if (!this.IsBackwards)
			{
				this.PlayTime = this.PlayTimeSetting;
			}
			else
			{
				this.PlayTime = 0.0f;
			}
		}

		/// <summary>再生時間の割合を取得<para /></summary>
		public float GetTimeRatio()
		{
			// Divides the current time by the pass length without clamping, e.g. PlayTime 0.3 of
			// 1.2 gives 0.25; a zero PlayTimeSetting gives NaN (0/0) or infinity (x/0), and both
			// are mapped to 0.
			float ratio = this.PlayTime / this.PlayTimeSetting;
			if (float.IsNaN(ratio))
			{
				ratio = 0.0f;
			}
			if (float.IsInfinity(ratio))
			{
				ratio = 0.0f;
			}
			return ratio;
		}

		/// <summary>初期設定<para /></summary>
		protected void SetDefaultSetting()
		{
			this.SetPlaySpeed(1.0f, false);
			this.SetDelay(0.0f);
			this.SetRepeat(false, 0.0f, 0);
		}

		/// <summary>時間を更新する<para /></summary>
		public PlayInformation Update(float _deltaTime)
		{
			var information = default(PlayInformation);

			// While IsCalc is off (stopped, paused or finished), Update clears IsUpdate before the
			// early returns; while it is on, IsUpdate keeps its value.
			if (!this.IsCalc)
			{
				this.IsUpdate = false;
			}

			if (!this.IsPlaying)
			{
				return information;
			}

			if (this.IsPause)
			{
				return information;
			}

			// Speed scaling is applied before the delay and interval, so both count in scaled
			// time.
			float deltaTime = _deltaTime * this.PlaySpeedRatio;

			// 遅延処理
			if (this.DelayTime > 0.0f)
			{
				// Leftover time carries into playback: a delay of 0.5 and a scaled step of 0.8
				// leave DelayTime at -0.3, and 0.3 advances PlayTime. DelayTime stays negative, so
				// this block is skipped until Reset.
				this.DelayTime -= deltaTime;
				if (this.DelayTime > 0.0f)
				{
					return information;
				}
				deltaTime = Math.Abs(this.DelayTime);
			}

			// リピート間隔処理
			if (this.IntervalTime > 0.0f)
			{
				// The same carry-over applies to the gap between repeats, which the repeat branch
				// below arms with IntervalTimeSetting.
				this.IntervalTime -= deltaTime;
				if (this.IntervalTime > 0.0f)
				{
					return information;
				}
				deltaTime = Math.Abs(this.IntervalTime);
			}

			bool isEnd = false;
			float overTime = 0.0f;
			if (!this.IsBackwards)
			{
				// Forward: PlayTime 0.9 plus a step of 0.3 with length 1 gives 1.2, so the pass
				// ends with overTime 0.2.
				this.PlayTime += deltaTime;
				if (this.PlayTime >= this.PlayTimeSetting)
				{
					isEnd = true;
					overTime = this.PlayTime - this.PlayTimeSetting;
				}
			}
			else
			{
				// Reverse: overTime is the zero or negative amount below 0, e.g. 0.1 minus a step
				// of 0.3 gives -0.2.
				this.PlayTime -= deltaTime;
				if (this.PlayTime <= 0.0f)
				{
					isEnd = true;
					overTime = this.PlayTime;
				}
			}

			// advanced is set on every frame that gets this far, even when the step ends the pass,
			// so the final value is evaluated.
			information.advanced = true;
			information.end = isEnd;

			if (isEnd)
			{
				if (this.IsPlayContinue())
				{
					// リピート
					this.RepeatCount += 1;
					// Wraps using the overshoot: with length 1, forward gives 0 + 0.2 = 0.2 and
					// reverse gives 1 + (-0.2) = 0.8. The overshoot is applied now, and any
					// interval is waited out from the next Update.
					this.IntervalTime = this.IntervalTimeSetting;
					this.SkipPrevious();
					this.PlayTime += overTime;
				}
				else
				{
					// 終了
					this.SkipNext();
					// PlayTime was just snapped to the end of the pass (PlayTimeSetting forward, 0
					// reverse), so Pattern.Update evaluates the exact end value.
					this.Finish();
					information.finish = true;
				}
			}

			return information;
		}

		/// <summary>再生を続けるか<para /></summary>
		protected bool IsPlayContinue()
		{
			// Checked before RepeatCount is incremented: with a setting of 2, the first and second
			// ends continue (the count becomes 1, then 2) and the third end finishes, so three
			// passes play; without IsRepeat the first end finishes.
			bool isContinue = false;
			if (this.IsRepeat)
			{
				if (this.RepeatCountSetting <= 0)
				{
					isContinue = true;
				}
				else if (this.RepeatCount < this.RepeatCountSetting)
				{
					isContinue = true;
				}
			}
			return isContinue;
		}
	}
}
