/*
 * Drives motion effects by hand: a helper locks one motion by ID and starts it, then each test
 * passes elapsed seconds to Update and reads ResultValue after each step.
 */
using CMotion;
using Xunit;

namespace Game.Tests
{
	public class CMotionTests
	{
		private static GhostAttributeMaxValueEffect Play(GhostAttributeMaxValueEffect.ID id)
		{
			var ghost = new GhostAttributeMaxValueEffect();
			ghost.LockMotion((int)id);
			ghost.Play();
			return ghost;
		}

		[Fact]
		public void TheLightFadesInHoldsAndFadesOut()
		{
			GhostAttributeMaxValueEffect ghost = Play(GhostAttributeMaxValueEffect.ID.light);
			float[] alpha = new float[4];
			float[] at = { 0.0416667f, 0.4f, 0.875f, 1.1f };
			float time = 0.0f;
			for (int i = 0; i < at.Length; i++)
			{
				// Update takes the time since the previous call, so the loop feeds differences of
				// the absolute sample times, e.g. 0.4 - 0.0416667 = 0.3583333 for the second
				// sample.
				ghost.Update(at[i] - time);
				time = at[i];
				alpha[i] = ghost.ResultValue.color.a;
			}

			Assert.Equal(0.5f, alpha[0], 2);
			Assert.Equal(1.0f, alpha[1], 2);
			Assert.Equal(0.5f, alpha[2], 2);
			Assert.True(ghost.IsFinished);
		}

		[Fact]
		public void TheCaptionPopsInScaleAndSettles()
		{
			GhostAttributeMaxValueEffect ghost = Play(GhostAttributeMaxValueEffect.ID.max_text);

			// After 1/6 s the x scale is back at 1. After 1/3 s, y stands at 1.25 while z stays at
			// 1.
			ghost.Update(0.1666667f);
			Assert.Equal(1.0f, ghost.ResultValue.scale.x, 2);
			ghost.Update(0.1666667f);
			Assert.Equal(1.25f, ghost.ResultValue.scale.y, 2);
			Assert.Equal(1.0f, ghost.ResultValue.scale.z, 2);
			ghost.Update(0.3f);
			Assert.Equal(1.0f, ghost.ResultValue.color.a, 2);
			Assert.False(ghost.IsFinished);
		}

		[Fact]
		public void LinearRevolveTurnsTheRadiusAboutY()
		{
			var pattern = new PatternLinearRevolve();
			pattern.SetBeginEnd(new MotionValue.Vector3(0f, 0f, 0f), new MotionValue.Vector3(0f, 90f, 0f), 2f);
			pattern.Player.SetTime(1f);
			pattern.Player.Play();

			pattern.Update(1f);

			Assert.Equal(0f, pattern.ResultValue.position.x, 4);
			Assert.Equal(-2f, pattern.ResultValue.position.z, 4);
		}
	}
}
