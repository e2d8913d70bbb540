/*
 * Shared helpers for the converters. HD flags of channels and airings map to quality profiles, a
 * non-empty series id marks a VOD variant or movie as Series, and the common code version is read
 * from the assembly named Application.
 */
using System;
using System.Reflection;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    #region Using Directives

    using BTA.Model;
    using DataCollection;
    using DomainModel;
    using VODCatalog.API;

    #endregion

    public static class ExtensionMethods
    {
        public static QualityProfile GetQualityProfile(this IChannel channel)
        {
            return GetQualityProfile(channel?.IsHDEnabled);
        }

        public static QualityProfile GetQualityProfile(this IAiring airing)
        {
            return GetQualityProfile(airing?.IsHD);
        }

        /// <summary>
        /// Null, as from a null channel or airing, gives None; true gives Medium and false gives
        /// Low.
        /// </summary>
        private static QualityProfile GetQualityProfile(bool? source)
        {
            if (source == null)
            {
                return QualityProfile.None;
            }

            return source == true ? QualityProfile.Medium : QualityProfile.Low;
        }

        public static ItemType GetItemType(this IVODVariant vodVariant)
        {
            if (!string.IsNullOrEmpty(vodVariant?.SeriesId))
            {
                return ItemType.Series;
            }

            return ItemType.Single;
        }

        public static ItemType GetItemType(this T_Movie movie)
        {
            if (!string.IsNullOrEmpty(movie?.MovieDetailLevel100?.SeriesId))
            {
                return ItemType.Series;
            }

            return ItemType.Single;
        }

        public static string GetCommonCodeVersion()
        {
            try
            {
                string version = Assembly.Load(new AssemblyName("Application")).GetName().Version.ToString();
                return string.IsNullOrEmpty(version) ? null : version;
            }
            catch (Exception) { return null; }
        }
    }
}
