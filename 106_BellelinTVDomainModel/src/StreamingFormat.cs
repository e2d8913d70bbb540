/*
 * Defines the DRM streaming formats, each binding a DRM client instance id string, a DRM system
 * external instance type and its MIME types. The four instances are built in the static
 * constructor and listed in Values; Undefined is null and not listed, and the private constructor
 * allows no others.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
	public class StreamingFormat
	{
		public static readonly StreamingFormat Undefined;
		public static readonly StreamingFormat Verimatrix_MultiRights;
		public static readonly StreamingFormat Verimatrix_HLS;
		public static readonly StreamingFormat FairPlay_MultiRights;
		public static readonly StreamingFormat Verimatrix_WideVine;

		public string ClientInstanceID { get; }
		public DrmSystemExternalInstanceType SystemExternalID { get; }
		/// <summary>
		/// Each format's list holds one MIME type.
		/// </summary>
		public List<MimeType> MIMETypes { get; }

		private StreamingFormat(string drmClientId, DrmSystemExternalInstanceType drmSystemId, List<MimeType> mimeTypes)
		{
			ClientInstanceID = drmClientId;
			SystemExternalID = drmSystemId;
			MIMETypes = mimeTypes;
		}

		public static IEnumerable<StreamingFormat> Values { get; private set; }

		static StreamingFormat()
		{
			Undefined = null;
			// Three of the four formats share the MultiRights system type and differ by client id
			// and MIME type; only Verimatrix_HLS uses HLS as its system type.
			Verimatrix_MultiRights = new StreamingFormat("D_NTE2_VMX_MULTIRIGHTS", DrmSystemExternalInstanceType.MultiRights, new List<MimeType> { MimeType.MSS });
			Verimatrix_HLS = new StreamingFormat("D_NTE2_VMX_HLS", DrmSystemExternalInstanceType.HLS, new List<MimeType> { MimeType.HLS });
			FairPlay_MultiRights = new StreamingFormat("AP_DRM_INSTANCE_FP", DrmSystemExternalInstanceType.MultiRights, new List<MimeType> { MimeType.HLS });
			Verimatrix_WideVine = new StreamingFormat("D_NTE2_WIDEVINE_CHROMECAST", DrmSystemExternalInstanceType.MultiRights, new List<MimeType> { MimeType.Dash });

			if (Values == null)
			{
				Values = new List<StreamingFormat> { Verimatrix_MultiRights, Verimatrix_HLS, FairPlay_MultiRights, Verimatrix_WideVine };
			}
		}
	}
}
