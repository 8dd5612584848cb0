/*
 * Exercises game startup through GameHost.Start. The tests check that the GameMain singleton, its
 * Android binding and the BindingObserver are created and logged, and that a second GameMain is
 * rejected. They also check that messages sent to the main object reach observer callbacks, and
 * what the binding answers here.
 */
using PSO2uApp;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class StartTests
	{
		[Fact]
		public void GameMainStartsItsBindingAndObserverAndLogsThem()
		{
			GameObject main = GameHost.Start();

			Assert.Same(main.GetComponent<GameMain>(), GameMain.Instance);
			Assert.IsType<BindingAndroid>(GameMain.Instance.BindingPlugin);
			Assert.Same(main.GetComponent<BindingObserver>(), BindingObserver.Instance);
			Assert.Equal("AC", ACiACCombineUtil.ACDisp);
			Assert.Contains("GameMain: native binding BindingAndroid", GameHost.Log);
			Assert.Contains("GameMain: BindingObserver", GameHost.Log);
		}

		[Fact]
		public void ASecondGameMainRemovesItself()
		{
			GameObject main = GameHost.Start();
			GameObject second = new GameObject("second");

			GameMain extra = second.AddComponent<GameMain>();

			// Compared with == rather than Assert.Null because Unity's overloaded equality reports
			// a destroyed component as null while the reference still exists.
			Assert.True(extra == null);
			Assert.Same(main.GetComponent<GameMain>(), GameMain.Instance);
			Assert.Null(extra.BindingPlugin);
		}

		[Fact]
		public void NativeCallbacksReachTheObserverThroughSendMessage()
		{
			GameObject main = GameHost.Start();
			bool charging = false;
			int level = -1;
			BindingObserver.Instance.BatteryCallback = (c, l) => { charging = c; level = l; };
			// The payload is the charging flag, then the level: "1,85" gives true and 85.
			main.SendMessage("Battery", "1,85");
			Assert.True(charging);
			Assert.Equal(85, level);
			Assert.Equal(85, BindingObserver.Instance.BatteryLevel);

			var clips = new System.Collections.Generic.List<string>();
			GameMain.Instance.BindingPlugin.GetClipboard(clips.Add);
			main.SendMessage("GetClipboard", "copied");
			// Only the first reply after a GetClipboard request should reach the callback, so this
			// second one is dropped.
			main.SendMessage("GetClipboard", "dropped");
			Assert.Equal(new[] { "copied" }, clips);
		}

		[Fact]
		public void BatteryDataReachesACallbackSetLater()
		{
			GameObject main = GameHost.Start();
			main.SendMessage("Battery", "0,40");
			// The malformed payload must not replace the stored reading, so assigning the callback
			// afterwards delivers "0,40" as false and 40.
			main.SendMessage("Battery", "bad");

			bool? charging = null;
			int level = -1;
			BindingObserver.Instance.BatteryCallback = (c, l) => { charging = c; level = l; };

			Assert.False(charging);
			Assert.Equal(40, level);
		}

		[Fact]
		public void TheJavaBridgeAnswersUnpaidAndEmpty()
		{
			GameHost.Start();
			BindingPlugin binding = GameMain.Instance.BindingPlugin;
			// The screen size is set here so the safe area can be compared against the full
			// screen.
			Screen.width = 1080;
			Screen.height = 1920;

			Assert.False(binding.CanMakePayments());
			Assert.False(binding.IsRootProcess());
			Rect safe = binding.GetSafeArea();
			Assert.Equal(1080f, safe.width);
			Assert.Equal(1920f, safe.height);
			Assert.Equal(Application.persistentDataPath, DataPathUtility.ApplicationPersistentDataPath);
		}
	}
}
