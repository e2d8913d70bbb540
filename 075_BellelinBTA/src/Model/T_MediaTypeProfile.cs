using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	//////////////
	//   MEDIATYPEPROFILES
	//////////////

	/// <summary>
	/// MediaTypeProfile describes the properties of a certain media (stream) or subtitle.
	/// </summary>
	public class T_MediaTypeProfile
	{
        /// <summary>
        /// These names mix camelCase with upper-case forms such as "MIMEType" and
        /// "DRMSystemExternalIDs", and each must match exactly. PropertyMcp is "MCP" while the
        /// property's type is T_VQR, so the name does not reveal the type.
        /// </summary>
        internal const string PropertyBitRateListItem = "bitrate";
        internal const string PropertyAudioCodec = "audioCodec";
        internal const string PropertyVideoCodec = "videoCodec";
        internal const string PropertyResolution = "resolution";
        internal const string PropertyFrameRate = "frameRate";
        internal const string PropertyContainer = "container";
        internal const string PropertyTransport = "transport";
        internal const string PropertyEncryption = "encryption";
        internal const string PropertyIsActive = "active";
        internal const string PropertyIsHdProfile = "hdProfile";
        internal const string PropertyIs3D = "Is3D";
        internal const string PropertyMimeType = "MIMEType";
        internal const string PropertyDrmSystemExternalIds = "DRMSystemExternalIDs";
        internal const string PropertyBepDeviceTypeExternalIds = "BEPDeviceTypeExternalIDs";
        internal const string PropertyId = "id";
        internal const string PropertyPriority = "priority";
        internal const string PropertyWindowing = "windowing";
        internal const string PropertyMcp = "MCP";
	    /// <summary>
	    /// This entry is kept for a property whose own comment marks it deprecated.
	    /// </summary>
	    internal const string PropertyMtpServiceType = "MTPServiceType";

		/// <summary>
		/// A list of bitrates (in bps) associated with the MediaTypeProfile. The different bitrates are the different qualities that could be selected (from low to high quality).
		///
		/// A conversion between BrightSign's definition of a bitrate to uBDL's definition of bitrate stands as below:
		///
		/// 6000 * 1000 => 6M
		/// 5000 * 1000 => 5M
		/// 2500 * 1000 => 2500K
		/// 900 * 1000 => 900K
		/// 460 * 1000 => 460K
		/// </summary>
		public List<int> BitRates { get; set; }

		/// <summary>
		/// Code indication for the audio codec. The audio codec is the algorithm used to compress audio.
		///
		/// Values include:
		/// MP3, AC3, 720AC3
		/// </summary>
		public string AudioCodec { get; set; }

		/// <summary>
		/// Code indication for the video codec. The video codec is the algorithm used to compress video.
		///
		/// Values include:
		/// H264, VC1 AP
		/// </summary>
		public string VideoCodec { get; set; }

		/// <summary>
		/// Defines the horizontal resolution x the vertical resolution.
		///
		/// Values include: SD, HD, 720
		///
		/// Remark: this single value is being deprecated. Keep in mind to Add multiple mediaTypeProfiles including different resolutions
		/// as a single mediaTypeProfile will be not possible any more. We are speaking about an evolution here and a period is foreseen
		/// to make sure that all iOS clients are able to parse the information.
		/// Within the reporting metadata in the preview-channel, you can check the this deprecated value has been fully replaced by horizontal resolution x vertical resolution.
		/// </summary>
		public string Resolution { get; set; }

		/// <summary>
		/// Indicates the number of video frames per second (fps).
		///
		/// NOTE: Optional parameter currently provided only to OTT assets.
		/// </summary>
		public float FrameRate { get; set; }

		/// <summary>
		/// Indicates the container type
		///
		/// Default values: mpg, ts, fMp4, avi, mp4, mkv, divx, mov, asf, flv, m3u8, ismv and SWF for normal assets.
		/// It is possible to define a new container type. This need to be aligned with the network equipment configuration.
		/// Example: fmp4
		///
		/// The container type describes how the service levels are divided or integrated when transported.
		/// E.g. when all servicelevels are bundled in a single container it describes the the bundling format.
		///
		/// uBDL_container_type can be:
		///
		/// - MF (Multiplexed, Fragmented):
		///     ● Media Streaming (must not be used for Download)
		///     ● All servicelevels are muxed
		///     ● It is cut in fragments to adjust the network conditions
		///     ● It delivers low-latency rendition
		///     ● abr_ts, abr_fmp4 and abr_ismv are deprecated.
		/// - MC (Multiplexed, Consecutive):
		///     ● Media Download (must not be used for Streaming)
		///     ● All servicelevels are muxed
		///     ● It is not cut in fragments and a single media file (e.g. a mp4) is generated per Servicelevel
		/// - DF (Demuxed, Fragmented):
		///     ● Media Streaming (must not be used for Download)
		///     ● All servicelevels are demuxed and must be used in conjunction with a manifest to create a virtual ABR stream for the player
		/// - DC (Demuxed, Consecutive):
		///     ● Media Download (must not be used for Streaming)
		///     ● Service levels are demuxed
		/// </summary>
		public string Container { get; set; }

		/// <summary>
		/// Currently not used, please see mediaType
		/// </summary>
		public string Transport { get; set; }

		/// <summary>
		/// not implemented (yet)
		/// </summary>
		public string Encryption { get; set; }

		/// <summary>
		/// indicates if the MTP is active so no services may start an encoding job in BTA for this MTP
		/// </summary>
		public bool IsActive { get; set; }

		/// <summary>
		/// indicates if the media type is HD
		///
		/// iOS FW release 3.0 and up: The identifier of the ClientType can be obtained by calling the function GetClientType(), which is documented in the Developer Guide. The possible values List_ClientType are full, stb, pc, ipad, iphone, ps3, xbox, mac, lin, mbl, lg, pc:ipad, pc:ps3, pc:xbox, pc:mac, pc:lin, full:ipad, full:iphone, full:ps3, full:xbox, full:mac, full:lin, mbl:lg, stb:full, stb:full:ipad, stb:full:iphone, stb:full:ps3, stb:full:xbox, stb:full:mac, stb:full:lin, full:ps3:stb, stb:full:ps3:ipad, stb:full:ps3:iphone, stb:full:ps3:mac, stb:full:ps3:lin.
		/// In order to identify the PS3 >3.0, query if pos 1 is stb and pos 2 is ps3.
		/// For iOS, one should continue to look at either the mime type and the bitrate.
		/// Old iOS implementations (2.3 and below) relied on the fact that HDProfile=true had a dedicated MIMEType containing : main. This changed with iOS 2.5 release, and the information should then only be retrieved through the MTP endpoint.
		/// </summary>
		public bool IsHdProfile { get; set; }

		/// <summary>
		/// Indicates if the file contains a 3D video stream.
		///
		/// List_Is3D:
		/// SBS: side by side vision (only 1 file for 2 sights)
		/// 2O: 2 different outputs
		/// T&amp;B: top and bottom vision (only 1 file for 2 sights)
		/// FS: frame sequential (only 1 file)
		/// </summary>
		public bool Is3D { get; set; }

		/// <summary>
		/// MIME type of a stream playing on different devices.
		///
		/// Possibilities: avi, svcd, vcd, dvd, quicktime, mpeg4, mpeg, fmp4, realmedia (.rm), realmedialive (.ram), flv, wmp, silverlight, (ac3, vob), live
		///
		/// Example : "video/quicktime"
		/// </summary>
		public string MimeType { get; set; }

		/// <summary>
		/// A DRM scheme that offers DRM protection to the associated media. This is an option for the service and the setting is defined per service.
		///
		/// Examples:
		/// WMDRM, MS-HEVC, MS-PLAYEASY
		/// </summary>
		public string DrmSystemExternalIds { get; set; }

		/// <summary>
		/// Describes specific device types for which a specific mediaTypeProfile is available. This is to communicate to the BEP what devices/clients (identified with BEP device types) can use the given MTP. This will be used by the BEP to determine to which devices/clients it can serve the MTPs during distribution.
		/// Here, the allowed device types are pulled in from BEP. This is the same table that is used for DeviceGroup (DG) definitions.
		///
		/// 1 BEP device = 1 BEP device type
		/// e.g. Common.STB and Common.PC are represented by 2 BEP devices and 2 BEP device types. Currently, the external ID is used to identify a BEP device type.
		///
		/// BEP defines the number of BEP device types to support and they cannot be modified or extended.
		///
		/// Possibilities by default:
		/// Common.STB (connected platform)
		/// Common.PC (pc)
		/// Common.iPhone
		/// Common.iPad
		/// Common.PSP (playstation portable)
		/// Common.PS3
		/// Common.Xbox
		/// Common.Android.Mobile
		/// Common.Android.Tablet
		/// </summary>
		public string BepDeviceTypeExternalIds { get; set; }

		/// <summary>
		/// Globally unique id of the MediaTypeProfile, refers to the stream by which the media is identified
		/// </summary>
		public MTPExternalId Id { get; set; }

		/// <summary>
		/// A value that communicates a weighted priority that the BEP should recognize in order to order the MTPs to publish for a given BEP device type. E.g. if there are MTPs that target the same device type, the BEP will adhere to this priority to publish these MTPs so that e.g. on a STB only 1 version of the HD channel is available.
		///
		/// Format: xx-yyyyy (x=2 digits, y=5 digits)
		///
		/// Example:
		/// 10-00010 a value where the 2 most-significant digits indicate the uBDL category and the 5 least-significant digits indicate the priority of that category.
		///
		/// Possible values:
		/// 10-00000 = MainMPEG2,
		/// 10-00010 = MainH264,
		/// 10-00500 = Other,
		/// 10-04000 = AVStreamH264
		/// </summary>
		public string Priority { get; set; }

		/// <summary>
		/// N.B. DEPRECATED. Is this profile used for windowing (only use in old uBDL)
		/// </summary>
		public bool? Windowing { get; set; }

		/// <summary>
		/// A MCP object describes a profile that represents a quality level
		/// </summary>
		public T_VQR Mcp { get; set; }

		/// <summary>
		/// DEPRECATED. The MTP Service Type. Not used by TV_BTA
		/// </summary>
		public T_MTPServiceType MtpServiceType { get; set; }
	} //-->END CLASS DEFINITION T_MediaTypeProfile
} //-->END NAMESPACE Bellelin.BTA.Model
