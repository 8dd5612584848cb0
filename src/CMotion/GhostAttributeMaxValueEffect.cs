/*
 * Gives Ghost two animations chosen by motion index. Index 0 (ID.light) is a colour fade in and
 * out, and index 1 (ID.max_text) is the same fade plus a scale pop; any other index registers
 * nothing.
 */
namespace CMotion {
	public class GhostAttributeMaxValueEffect : Ghost {
		public enum ID {
			light = 0,
			max_text = 1
		}
		
		public GhostAttributeMaxValueEffect() {
		}
		
		protected override void RegistAnimation() {
			if (motionIndex == 0) {
				PatternTweenColor pattern = new PatternTweenColor();
				// RGB stays white while alpha rises from 0 to 1 by the second key, holds until
				// 0.75, and falls back to 0 at 1.0, matching SetTime(1.0f).
				pattern.SetTween(new float[] { 0.0f, 0.083333336f, 0.75f, 1.0f }, new MotionValue.Color[] {
						new MotionValue.Color(1.0f, 1.0f, 1.0f, 0.0f),
						new MotionValue.Color(1.0f, 1.0f, 1.0f, 1.0f),
						new MotionValue.Color(1.0f, 1.0f, 1.0f, 1.0f),
						new MotionValue.Color(1.0f, 1.0f, 1.0f, 0.0f),
				});
				pattern.Player.SetTime(1.0f);
				AddPattern(pattern);
			} else if (motionIndex == 1) {
				PatternTweenColor pattern = new PatternTweenColor();
				pattern.SetTween(new float[] { 0.0f, 0.083333336f, 0.75f, 1.0f }, new MotionValue.Color[] {
						new MotionValue.Color(1.0f, 1.0f, 1.0f, 0.0f),
						new MotionValue.Color(1.0f, 1.0f, 1.0f, 1.0f),
						new MotionValue.Color(1.0f, 1.0f, 1.0f, 1.0f),
						new MotionValue.Color(1.0f, 1.0f, 1.0f, 0.0f),
				});
				pattern.Player.SetTime(1.0f);
				AddPattern(pattern);

				PatternTweenScale pattern2 = new PatternTweenScale();
				// Scale grows from 0.75 to 1.25 and settles at 1.0 by the last key, matching
				// SetTime(0.5f); z stays 1.
				pattern2.SetTween(new float[] { 0.0f, 0.33333334f, 0.5f }, new MotionValue.Vector3[] {
						new MotionValue.Vector3(0.75f, 0.75f, 1.0f),
						new MotionValue.Vector3(1.25f, 1.25f, 1.0f),
						new MotionValue.Vector3(1.0f, 1.0f, 1f)
				});
				pattern2.Player.SetTime(0.5f);
				AddPattern(pattern2);
			}
		}
	}
}
