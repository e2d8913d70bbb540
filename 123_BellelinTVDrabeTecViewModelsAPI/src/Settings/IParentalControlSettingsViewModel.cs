using Bellelin.TV.DomainModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Settings
{
    /// <summary>
    /// ViewModel for the Third Settings page on STB (Viewing Preferences)
    /// dealing with the Parental Control Filter
    /// </summary>
    public interface IParentalControlSettingsViewModel
    {
        /// <summary>
        /// Value of the Parental Control Filter
        /// </summary>
        bool? IsParentalControlEnabled { get; set; }

        /// <summary>
        /// Value of the age restriction for Parental Control
        /// </summary>
        ParentalRating AgeRestriction { get; set; }

        /// <summary>
        /// Hide the Title of any restricted content (VOD or Recordings) in Parental Control.
        /// </summary>
        bool? ShouldHideContentTitles { get; set; }

        /// <summary>
        /// PIN code of the user to protect Parental File Restriction
        /// </summary>
        string Pin { get; set; }

        /// <summary>
        /// Fill in the data of this View Model from persistent media information. (Data displaying/refresh purpose)
        /// </summary>
        /// <param name="ignorePin">If set to true: will refresh data if the PIN code does not match.</param>
        /// <returns>False if the PIN is not valid</returns>
        Task<bool> RefreshData(bool ignorePin = false, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Verify a valid modification of the Parental Control settings then update persistent media of the  and download new data with the new version of it.
        /// </summary>
        /// <returns>false: the update did not happened due to wrong PIN, true: update did happened.</returns>
        Task<bool> UpdateSettings(CancellationToken? cancellationToken = null);
    }
}
