namespace Bellelin.LiveTV.API.InformationModel
{
	/// <summary>
	/// Copy-protection settings of a live TV session; each DRM system has its own implementation
	/// (VerimatrixDrmConfiguration carries the license server address and hashed subscriber id).
	/// </summary>
	public interface IDrmConfiguration
	{
	}
}
