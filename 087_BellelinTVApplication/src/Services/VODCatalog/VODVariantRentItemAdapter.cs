/*
 * Builds a catalog variant whose id is a VODVariantIdRentItemIdAdapter, so the same object can
 * also be identified and compared as a rent item. The public setters fill in accessibility and
 * language fields after construction.
 */
using System;
using Bellelin.Core.Identification;
using Bellelin.API.VODCatalog;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Renting.API;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.Application.Services.VODCatalog
{
	public class VODVariantRentItemAdapter : VODVariant, IIdentifiable<IRentItemId>, IEquatable<IRentItemId>
	{
		public VODVariantRentItemAdapter(VODVariantIdRentItemIdAdapter id): base((IVODVariantId)id)
		{
		}

		public VODVariantRentItemAdapter(string id): base((IVODVariantId)new VODVariantIdRentItemIdAdapter(id))
		{
		}

		/// <summary>
		/// This compares the string id held by the id adapter with other's string id. It gives
		/// false when Id is not that adapter type.
		/// </summary>
		public bool Equals(IRentItemId other) =>
			(Id as VODVariantIdRentItemIdAdapter)?.Id.Equals(((IIdentifiable<string>)other)?.Id) ?? false;

		public void SetHasSupportForVisuallyImpaired(bool? hasSupportForVisuallyImpaired) => HasSupportForVisuallyImpaired = hasSupportForVisuallyImpaired;
		public void SetHasSupportForHearingImpaired(bool? hasSupportForHearingImpaired) => HasSupportForHearingImpaired = hasSupportForHearingImpaired;

		public void SetAudioLanguages(string descriptiveListOfAudioLanguages) => DescriptiveListOfAudioLanguages = descriptiveListOfAudioLanguages;
		public void SetSubtitleLanguages(string descriptiveListOfSubtitleLanguages) => DescriptiveListOfSubtitleLanguages = descriptiveListOfSubtitleLanguages;

		/// <summary>
		/// This gives null if Id is not a VODVariantIdRentItemIdAdapter.
		/// </summary>
		IRentItemId IIdentifiable<IRentItemId>.Id => Id as VODVariantIdRentItemIdAdapter;
	}
}
