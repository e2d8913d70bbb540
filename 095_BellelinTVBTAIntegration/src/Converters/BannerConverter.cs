/*
 * Converts a BTA banner into a banner data model, returning null for a null banner.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.MicrosoftProprietary.XMLSerialization;
using Bellelin.Core.WebServices.JSON;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class BannerConverter : IConverter<T_BTABanner, BannerDataModel>
	{
		#region Implements IConverter

		BannerDataModel IConverter<T_BTABanner, BannerDataModel>.Convert(T_BTABanner source)
		{
			if (source == null)
			{
				return null;
			}

			// The image and action link strings are parsed as URIs, and a missing end date becomes
			// the default value of its type.
			return new BannerDataModel(null)
			{
				Image = new System.Uri(source.ImageUrl),
				Action = new System.Uri(source.BannerAdActionLink.IMLPage),
				EndDate = source.EndDate?? default,
				Text = source.Text
			};
		}

		#endregion
	}
}
