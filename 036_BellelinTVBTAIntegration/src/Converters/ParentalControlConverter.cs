/*
 * Translates parental control settings between BTA account info and the data model: it reads
 * settings from account info and builds an update document from settings. MPAA entries hold the
 * VOD rating and VCHIP entries hold the program rating. Lock unrated shows is stored as the
 * inverse of show unrated shows. The explicit interface methods forward to protected virtual
 * overloads, so a subclass can override either direction.
 */
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using System.Linq;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ParentalControlConverter :
        IConverter<T_AccountInfo, IParentalControlSettings>,
        IConverter<IParentalControlSettings, BTADocUpdateAccountInfo>
    {
        protected virtual IParentalControlSettings Convert(T_AccountInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // Parses the first MPAA entry's code with ParentalRating.FromString; any later MPAA
            // entries are ignored.
            var ratingForVods = source.RatingList.Where(rating => rating.RatingType == T_RatingType.MPAA)
                .Select(rating => ParentalRating.FromString(rating.RatingCode))
                .FirstOrDefault();

            // Same rule for the program rating, using the first VCHIP entry.
            var ratingForPrograms = source.RatingList.Where(rating => rating.RatingType == T_RatingType.VCHIP)
                .Select(rating => ParentalRating.FromString(rating.RatingCode))
                .FirstOrDefault();

            // A missing rating defaults to Rated16. ShowAllTitles stays true only when both
            // ratings came out non-null: an account with an MPAA entry but no VCHIP entry gets
            // ShowAllTitles false whatever the source says.
            return new ParentalControlSettings
            {
                Enabled = source.ApplyParentalControls,
                ShowUnratedShows = !source.LockUnratedShows,
                PIN = source.AccountPIN,
                ShowAllTitles = (ratingForVods != null && ratingForPrograms != null) && source.ShowAllTitles,
                RatingForVODs = ratingForVods ?? ParentalRating.Rated16,
                RatingForPrograms = ratingForPrograms ?? ParentalRating.Rated16,
            };
        }

        protected virtual BTADocUpdateAccountInfo Convert(IParentalControlSettings source)
        {
            if (source == null)
            {
                return null;
            }

            // Unrated shows are locked exactly when the settings do not show them.
            var convertedAccountInfo = new BTADocUpdateAccountInfo
            {
                ApplyParentalControls = source.Enabled,
                LockUnratedShows = !source.ShowUnratedShows,
                AccountPIN = source.PIN,
                ShowAllTitles = source.ShowAllTitles
            };

            // Writes exactly two entries, which the read direction picks up again as the first
            // MPAA and first VCHIP entry.
            convertedAccountInfo.RatingList = new RatingsList();
            convertedAccountInfo.RatingList.Add(
                new T_RatingInformation { RatingType = T_RatingType.MPAA, RatingCode = source.RatingForVODs.Code });
            convertedAccountInfo.RatingList.Add(
                new T_RatingInformation { RatingType = T_RatingType.VCHIP, RatingCode = source.RatingForPrograms.Code });

            return convertedAccountInfo;
        }

        /// <summary>
        /// These methods only forward, so overriding the protected overloads changes the result for
        /// callers of either interface.
        /// </summary>
        IParentalControlSettings IConverter<T_AccountInfo, IParentalControlSettings>.Convert(T_AccountInfo source)
        {
            return Convert(source);
        }

        BTADocUpdateAccountInfo IConverter<IParentalControlSettings, BTADocUpdateAccountInfo>.Convert(
            IParentalControlSettings source)
        {
            return Convert(source);
        }
    }
}
