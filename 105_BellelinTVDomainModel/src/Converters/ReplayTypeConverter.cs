/*
 * Maps the replay type enum between its data-model and domain-model forms in both directions,
 * matching the members Undefined, Replay and ReplayPlus by name.
 */
using Bellelin.Core.Conversion;
using ReplayTypeDataModel = Bellelin.TV.DataModel.EnumTypes.ReplayType;
using ReplayTypeDomainModel = Bellelin.TV.DomainModel.EnumTypes.ReplayType;

namespace Bellelin.TV.DomainModel.Converters
{
	public class ReplayTypeConverter : IConverter<ReplayTypeDataModel, ReplayTypeDomainModel>, IConverter<ReplayTypeDomainModel, ReplayTypeDataModel>
	{
		ReplayTypeDomainModel IConverter<ReplayTypeDataModel, ReplayTypeDomainModel>.Convert(ReplayTypeDataModel source)
		{
			// Starting from Undefined means any data value other than the three checked, such as a
			// number cast into the enum, comes out as Undefined instead of failing.
			var result = ReplayTypeDomainModel.Undefined;

			if (source == ReplayTypeDataModel.Undefined)
				result = ReplayTypeDomainModel.Undefined;
			else if (source == ReplayTypeDataModel.Replay)
				result = ReplayTypeDomainModel.Replay;
			else if (source == ReplayTypeDataModel.ReplayPlus)
				result = ReplayTypeDomainModel.ReplayPlus;

			return result;
		}

		ReplayTypeDataModel IConverter<ReplayTypeDomainModel, ReplayTypeDataModel>.Convert(ReplayTypeDomainModel source)
		{
			// The same fallback applies in reverse: an unmatched domain value becomes the data
			// model's Undefined.
			var result = ReplayTypeDataModel.Undefined;

			if (source == ReplayTypeDomainModel.Undefined)
				result = ReplayTypeDataModel.Undefined;
			else if (source == ReplayTypeDomainModel.Replay)
				result = ReplayTypeDataModel.Replay;
			else if (source == ReplayTypeDomainModel.ReplayPlus)
				result = ReplayTypeDataModel.ReplayPlus;

			return result;
		}
	}
}
