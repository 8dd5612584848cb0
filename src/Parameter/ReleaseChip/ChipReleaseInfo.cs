namespace Parameter.ReleaseChip
{
	public class ChipReleaseInfo
    {
		/// <summary>
		/// 開放可能かフラグ
		/// </summary>
		public bool isRelease = false;

		/// <summary>
		/// 開放パラメータ
		/// </summary>
		public ReleaseChipParamater releaseChipData = new ReleaseChipParamater();

	}
}
