namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	/// <summary>
	/// Whether a usage tracker answer can be relied on: Valid when every reservation was updated.
	/// </summary>
	public enum ResultValidity
	{
		Valid,
		Invalid
	}
}
