/*
 * Blends the outputs of a list of animation patterns into one MotionValue. A subclass fills the
 * list in RegistAnimation, which LockMotion calls with a chosen motion index. Each frame, Update
 * advances the patterns and reblends them. Play, Pause, Stop and Reset forward to every pattern's
 * player and then recompute at once. IsUpdate tells callers whether ResultValue was rebuilt on the
 * last call.
 */
using System.Collections.Generic;

namespace CMotion {
	public class Ghost {
		protected List<Pattern> patternList = new List<Pattern>();
		protected int motionIndex;
		/// <summary>
		/// While true, LockMotion returns at once; UnlockMotion sets it back to false and empties
		/// the pattern list.
		/// </summary>
		bool rockMotion;
		bool fastMode = false;
		
		public Ghost() {
			rockMotion = false;
			motionIndex = 0;
			IsPlaying = false;
			IsFinished = false;
			ResultValue = new MotionValue();
			IsUpdate = true;
		}
		
		public bool IsPlaying { get; set; }
		public bool IsFinished { get; set; }
		public MotionValue ResultValue { get; set; }
		public bool IsUpdate { get; set; }
		
		public void SetFastMode(bool _fast) {
			fastMode = _fast;
		}
		
		/// <summary>
		/// The list is not cleared here, so only the first call after construction or UnlockMotion
		/// registers patterns; later calls are ignored until UnlockMotion.
		/// </summary>
		public void LockMotion(int _motionIndex) {
			if (rockMotion) {
				return;
			}
			rockMotion = true;
			motionIndex = _motionIndex;
			this.RegistAnimation();
			Recalculation();
			IsUpdate = true;
		}
		
		public void UnlockMotion() {
			this.patternList.Clear();
			rockMotion = false;
			IsUpdate = true;
		}
		
		protected virtual void RegistAnimation() {
		}
	
		public void Update(float _deltaTime) {
			bool update = false;
			foreach (Pattern pattern in this.patternList) {
				if (pattern == null) {
					continue;
				}
				// In fast mode a pattern whose player reports no change is skipped; otherwise
				// every non-null pattern advances.
				if (!fastMode || pattern.Player.IsUpdate) {
					update = true;
					pattern.Update(_deltaTime);
				}
			}
			
			// If no pattern advanced, ResultValue keeps its previous blend and IsUpdate turns
			// false, so callers can skip reapplying it.
			if (update) {
				IsUpdate = true;
				this.ResultValue.Clear();
				foreach (Pattern pattern in this.patternList) {
					if (pattern.Player.IsPlaying) {
						if (fastMode) {
							this.ResultValue.FastBlend(pattern.ResultValue);
						} else {
							this.ResultValue.Blend(pattern.ResultValue);
						}
					}
				}
			} else {
				IsUpdate = false;
				return;
			}
			
			if (IsFinished == false) {
				CheckFinished();
			}
		}
		
		/// <summary>
		/// Rebuilds ResultValue from the current pattern state without advancing time, then
		/// refreshes IsFinished.
		/// </summary>
		protected void Recalculation() {
			IsUpdate = true;
			this.ResultValue.Clear();
			foreach (Pattern pattern in this.patternList) {
				if (pattern == null) {
					continue;
				}
				
				pattern.Recalculation();
				if (pattern.Player.IsPlaying) {
					if (fastMode) {
						this.ResultValue.FastBlend(pattern.ResultValue);
					} else {
						this.ResultValue.Blend(pattern.ResultValue);
					}
				}
			}
			
			CheckFinished();
		}
		
		protected void AddPattern(Pattern _pattern) {
			this.patternList.Add(_pattern);
		}
		
		public void Play() {
			IsPlaying = true;
			IsUpdate = true;
			
			foreach (Pattern pattern in this.patternList) {
				if (pattern == null) {
					continue;
				}
				pattern.Player.Play();
			}
			
			Recalculation();
		}
		
		public void Pause() {
			IsPlaying = true;
			IsUpdate = true;
			
			foreach (Pattern pattern in this.patternList) {
				if (pattern == null) {
					continue;
				}
				pattern.Player.Pause();
			}
			
			Recalculation();
		}
		
		public void Stop() {
			IsPlaying = false;
			IsUpdate = true;
			
			foreach (Pattern pattern in this.patternList) {
				if (pattern == null) {
					continue;
				}
				pattern.Player.Stop();
			}
			
			Recalculation();
		}
		
		public void Reset() {
			IsUpdate = true;
			foreach (Pattern pattern in this.patternList) {
				if (pattern == null) {
					continue;
				}
				pattern.Player.Reset();
			}
			
			Recalculation();
		}
		
		protected void CheckFinished() {
			IsFinished = false;
			int finishedPatternCount = 0;
			foreach (Pattern pattern in this.patternList) {
				if (pattern == null) {
					continue;
				}
				if (pattern.Player.IsPlayFinished) {
					finishedPatternCount++;
				}
			}
			
			// Two patterns with one finished gives 1 < 2, not finished; an empty list gives 0 >=
			// 0, finished at once.
			if (finishedPatternCount >= this.patternList.Count) {
				IsFinished = true;
			}
		}
	}
}
