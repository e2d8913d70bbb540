/*
 * Turns a T_VodCategoryType record into a VODCategoryPackageItem keyed by the record's
 * ExternalCategoryId, through the explicit IConverter implementation. Callers hold it as the
 * interface or use the shared Instance.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Subscription.API;

namespace Bellelin.TV.BTAIntegration.Services.PackageService
{
    public class PackageItemConverter : Bellelin.Core.Conversion.IConverter<T_VodCategoryType, Bellelin.TV.Subscription.API.IPackageItem>
    {
        /// <summary>
        /// The shared instance; the converter keeps no state.
        /// </summary>
        public static readonly PackageItemConverter Instance = new PackageItemConverter();

        IPackageItem IConverter<T_VodCategoryType, IPackageItem>.Convert(T_VodCategoryType source)
        {
            IPackageItem result = null;
            // A null source yields a null item rather than an exception, so callers must tolerate
            // null entries.
            if (source != null)
            {
                result = new VODCategoryPackageItem(source.ExternalCategoryId);
            }

            return result;
        }
    }
}
