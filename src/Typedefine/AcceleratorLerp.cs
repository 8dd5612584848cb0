/*
 * Maps time onto a constant-acceleration curve, where progress grows as 0.5·t², and inverts that
 * curve to recover a time from a value. The Lerp methods pass a 0–1 fraction with both endpoints
 * to Calc.Transit. The Get...CurrentTime methods normalize the value to a fraction, then take a
 * square root to get back to time.
 */
namespace Typedefine
{
	public static class AcceleratorLerp
	{
		public static double AccelerateLerp(double _from, double _to, double _currentTime, double _endTime = 1.0)
		{
			// A non-positive end time falls back to 1, so the division below never divides by
			// zero.
			if (_endTime <= 0.0)
			{
				_endTime = 1.0;
			}
			if (_currentTime >= _endTime)
			{
				_currentTime = _endTime;
			}
			// Example: current time 0.5 with end 1 gives 0.125 / 0.5 = 0.25, a slow start.
			return Calc.Transit(TimeToAccelerate(_currentTime) / TimeToAccelerate(_endTime), _from, _to);
		}

		public static double DeaccelerateLerp(double _from, double _to, double _currentTime, double _endTime = 1.0)
		{
			if (_endTime <= 0.0)
			{
				_endTime = 1.0;
			}
			if (_currentTime >= _endTime)
			{
				_currentTime = _endTime;
			}
			// The curve is mirrored, so time 0.5 with end 1 gives 1 − 0.25 = 0.75, a fast start.
			return Calc.Transit(1.0 - TimeToAccelerate(_endTime - _currentTime) / TimeToAccelerate(_endTime), _from, _to);
		}

		public static double GetAccelerateCurrentTime(double _from, double _to, double _currentValue, double _endTime = 1.0)
		{
			double accelerateTime = 0.0;
			if (_from > _to)
			{
				_from -= _to;
				// When from is greater than to, the fraction is measured downward, so from 10 to 0
				// with value 5 gives 0.5.
				accelerateTime = (_from - (_currentValue - _to)) / _from;
			}
			else
			{
				_to -= _from;
				accelerateTime = (_currentValue - _from) / _to;
			}
			return AccelerateToTime(accelerateTime * TimeToAccelerate(_endTime));
		}

		public static double GetDeaccelerateCurrentTime(double _from, double _to, double _currentValue, double _endTime = 1.0)
		{
			double accelerateTime = 0.0;
			if (_from > _to)
			{
				_from -= _to;
				accelerateTime = (_from - (_currentValue - _to)) / _from;
			}
			else
			{
				_to -= _from;
				accelerateTime = (_currentValue - _from) / _to;
			}
			return _endTime - AccelerateToTime((1.0 - accelerateTime) * TimeToAccelerate(_endTime));
		}

		private static double TimeToAccelerate(double _time)
		{
			return 0.5 * _time * _time;
		}

		private static double AccelerateToTime(double _accelerate)
		{
			return System.Math.Sqrt(_accelerate * 2.0);
		}
	}
}
