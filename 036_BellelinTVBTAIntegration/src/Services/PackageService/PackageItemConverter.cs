using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Subscription.API;

namespace Bellelin.TV.BTAIntegration.Services.PackageService
{
    public class PackageItemConverter : Bellelin.Core.Conversion.IConverter<T_VODCategoryType, Bellelin.TV.Subscription.API.IPackageItem>
    {
        /// <summary>
        /// A null source gives a null item. Otherwise the item is keyed by the category's external
        /// id.
        /// </summary>
        IPackageItem IConverter<T_VODCategoryType, IPackageItem>.Convert(T_VODCategoryType source)
        {
            IPackageItem result = null;
            if (source != null)
            {
                result = new VODCategoryPackageItem(source.ExternalCategoryId);
            }

            return result;
        }
    }
}
