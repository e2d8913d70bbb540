/*
 * Maps BTA access point type values onto the integration model's access point type enum, matching
 * members of the same name. It is used through the shared base converter.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using AccesspointType = Bellelin.TV.BTAIntegration.Model.AccesspointType;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class AccesspointTypeConverter: BaseConverter<BTA.Model.AccesspointType, AccesspointType>
	{
		#region Overrides BaseConverter

		protected override Model.AccesspointType Convert(BTA.Model.AccesspointType source)
		{
			if (source == BTA.Model.AccesspointType.HiddenDefault)
			{
				return Model.AccesspointType.HiddenDefault;
			}
			else if (source == BTA.Model.AccesspointType.Page)
			{
				return Model.AccesspointType.Page;
			}
			if (source == BTA.Model.AccesspointType.PageGroup)
			{
				return Model.AccesspointType.PageGroup;
			}
			if (source == BTA.Model.AccesspointType.PassionPoint)
			{
				return Model.AccesspointType.PassionPoint;
			}
			if (source == BTA.Model.AccesspointType.SubPage)
			{
				return Model.AccesspointType.SubPage;
			}
			else
			{
				// Any other source value falls back to Undefined instead of throwing, so an
				// unmatched value still converts.
				return Model.AccesspointType.Undefined;
			}
		}

		#endregion
	}
}
