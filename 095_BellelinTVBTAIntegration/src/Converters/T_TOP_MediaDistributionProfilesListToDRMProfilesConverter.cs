/*
 * Turns a BTA media distribution profile list into a distinct set of DRM profiles. Each
 * distribution profile is routed by its ExternalId to an IPTV or an OTT mapping, which runs once
 * per media type profile, and combinations that map to null are dropped.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Model;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;
using System.Collections.Generic;
using System.Linq;
using MTPExternalId = Bellelin.BTA.Model.MTPExternalId;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class T_TOP_MediaDistributionProfilesListToDRMProfilesConverter : BaseConverter<T_TOP_MediaDistributionProfilesList, IEnumerable<DRMProfile>>
	{
		protected override IEnumerable<DRMProfile> Convert(T_TOP_MediaDistributionProfilesList source)
		{
			if (source == null)
			{
				return null;
			}

			// The sequence is deferred, so the conversion reruns each time it is enumerated. A
			// profile without media type profiles contributes nothing. Null mappings are filtered
			// out, and Distinct collapses repeats such as several IPTV media profiles.
			IEnumerable<DRMProfile> result = source.SelectMany(distributionProfile =>
				{
					return distributionProfile.MediaTypeProfiles?.Select(mediaProfile => Convert(distributionProfile, mediaProfile))
						?.Where(item => item != null)
						?? Enumerable.Empty<DRMProfile>();
				})
				?.Distinct();

			return result;
		}

		protected virtual DRMProfile Convert(T_TOP_MediaDistributionProfile distributionProfile, T_TOP_MediaTypeProfile mediaProfile)
		{
			// Matching is case-insensitive, so IPTV and iptv both route to the IPTV mapping; any
			// other id maps to null.
			switch (distributionProfile.ExternalId.ToLowerInvariant())
			{
				case "iptv":
					return ConvertIPTVMediaProfile(mediaProfile);

				case "ott":
					return ConvertOTTMediaProfile(mediaProfile);

				default:
					return null;
			}
		}

		protected virtual DRMProfile ConvertIPTVMediaProfile(T_TOP_MediaTypeProfile mediaProfile)
		{
			return DRMProfile.IPTV;
		}

		/// <summary>
		/// Any media type id other than the four known ones maps to null.
		/// </summary>
		protected virtual DRMProfile ConvertOTTMediaProfile(T_TOP_MediaTypeProfile mediaProfile)
		{
			if (mediaProfile.ExternalId == MTPExternalId.Android)
			{
				return DRMProfile.Android;
			}
			else if (mediaProfile.ExternalId == MTPExternalId.Ios)
			{
				return DRMProfile.iOS;
			}
			else if (mediaProfile.ExternalId == MTPExternalId.Dash)
			{
				return DRMProfile.Dash;
			}
			else if (mediaProfile.ExternalId == MTPExternalId.Pc)
			{
				return DRMProfile.PC;
			}

			return null;
		}
	}
}
