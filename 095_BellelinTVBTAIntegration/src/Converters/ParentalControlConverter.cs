/*
 * Converts parental-control settings both ways between the BTA account document and the app's
 * settings model. Reading takes the first MPAA rating as the VOD limit and the first VCHIP rating
 * as the program limit, and moves each one step up the age scale. Writing moves each rating one
 * step back down. Apart from 14, the two corrections undo each other. The PIN and the flags are
 * copied across, and LockUnratedShows is inverted in both directions.
 */
#region using

using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

#endregion

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ParentalControlConverter : IConverter<T_AccountInfo, IParentalControlSettings>,
                                                          IConverter<IParentalControlSettings, BTADocUpdateAccountInfo>
    {
        /// <summary>
        /// A null source gives null. If RatingList is null or has no entry of a type, that rating
        /// stays null until the defaults below apply. When several entries share a type, only the
        /// first counts.
        /// </summary>
        protected virtual IParentalControlSettings Convert(T_AccountInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // Extract VOD and Parental Control ratings
            ParentalRating ratingForVODs = source.RatingList?
                .Where(rating => rating.RatingType == T_RatingType.MPAA)
                .Select(rating => GetCorrectedDataParentalRating(ParentalRating.FromString(rating.RatingCode)))
                .FirstOrDefault();
            ParentalRating ratingForPrograms = source.RatingList?
                .Where(rating => rating.RatingType == T_RatingType.VCHIP)
                .Select(rating => GetCorrectedDataParentalRating(ParentalRating.FromString(rating.RatingCode)))
                .FirstOrDefault();

            return new ParentalControlSettings
            {
                Enabled = source.ApplyParentalControls,
                ShowUnratedShows = !source.LockUnratedShows,
                PIN = source.AccountPIN,
                // ShowAllTitles is false if one or both ratings are null
                ShowAllTitles = ratingForVODs != null && ratingForPrograms != null && source.ShowAllTitles,
                // Default to PEGI16 ratings in case BTA returns null for one or both ratings (i.e. because none was set on account prior to 17.0)
                RatingForVODs = ratingForVODs ?? ParentalRating.Rated16,
                RatingForPrograms = ratingForPrograms ?? ParentalRating.Rated16
            };
        }

        /// <summary>
        /// Rebuilds the whole parental section of the update document. Both ratings are always sent
        /// as a two-entry list, shifted back down by GetCorrectedBTAParentalRating. A null rating
        /// is sent as a null RatingCode.
        /// </summary>
        protected virtual BTADocUpdateAccountInfo Convert(IParentalControlSettings source)
        {
            if (source == null)
            {
                return null;
            }

            return new BTADocUpdateAccountInfo
            {
                // Since we are updating the complete document, set the boolean properties to a non-null value; 
                // when we receive null values, we cannot update the settings as BTA will refuse null for all
                ApplyParentalControls = source.Enabled,
                LockUnratedShows = !source.ShowUnratedShows,
                AccountPIN = source.PIN,
                ShowAllTitles = source.ShowAllTitles,
                RatingList = new RatingsList
                {
                    new T_RatingInformation { RatingType = T_RatingType.MPAA, RatingCode = GetCorrectedBTAParentalRating(source.RatingForVODs)?.Code },
                    new T_RatingInformation { RatingType = T_RatingType.VCHIP, RatingCode = GetCorrectedBTAParentalRating(source.RatingForPrograms)?.Code }
                }
            };
        }

        /// <summary>
        /// These explicit interface members only forward to the protected virtual methods, so
        /// subclasses can override the conversions whichever interface a caller uses.
        /// </summary>
        IParentalControlSettings IConverter<T_AccountInfo, IParentalControlSettings>.Convert(T_AccountInfo source) => Convert(source);
        BTADocUpdateAccountInfo IConverter<IParentalControlSettings, BTADocUpdateAccountInfo>.Convert(IParentalControlSettings source) => Convert(source);

        /// <summary>
        /// Read-side correction: RatedAll becomes 10, 10 becomes 12, 12 and 14 both become 16, and
        /// 16 becomes 18. Rated18 and any other value pass through unchanged. A BTA code of 12 is
        /// therefore shown as Rated16.
        /// </summary>
        protected virtual ParentalRating GetCorrectedDataParentalRating(ParentalRating parentalRating)
        {
            if (parentalRating == null)
            {
                return null;
            }

            if (parentalRating == ParentalRating.RatedAll)
            {
                return ParentalRating.Rated10;
            }
            else if (parentalRating == ParentalRating.Rated10)
            {
                return ParentalRating.Rated12;
            }
            else if (parentalRating == ParentalRating.Rated12 || parentalRating == ParentalRating.Rated14)
            {
                return ParentalRating.Rated16;
            }
            else if (parentalRating == ParentalRating.Rated16)
            {
                return ParentalRating.Rated18;
            }

            return parentalRating;
        }

        /// <summary>
        /// Write-side inverse of the read correction: 10 goes to RatedAll, 12 to 10, 14 and 16 to
        /// 12, and 18 to 16; anything else is unchanged. Because reading maps both 12 and 14 to 16,
        /// a stored 14 is written back as 12 after a read and a write.
        /// </summary>
        protected virtual ParentalRating GetCorrectedBTAParentalRating(ParentalRating parentalRating)
        {
            if (parentalRating == null)
            {
                return null;
            }

            if (parentalRating == ParentalRating.Rated10)
            {
                return ParentalRating.RatedAll;
            }
            else if (parentalRating == ParentalRating.Rated12)
            {
                return ParentalRating.Rated10;
            }
            else if (parentalRating == ParentalRating.Rated14 || parentalRating == ParentalRating.Rated16)
            {
                return ParentalRating.Rated12;
            }
            else if (parentalRating == ParentalRating.Rated18)
            {
                return ParentalRating.Rated16;
            }

            return parentalRating;
        }
    }
}
