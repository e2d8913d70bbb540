namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Describe the user's settings for recorging a series program.
    /// </summary>
    public interface ISeriesDetailDataModel : IBaseDataModel
    {
        /// <summary>
        /// Gets the unique user series id.
        /// </summary>
        string UserSeriesId { get; }

        /// <summary>
        /// Gets the unique program series id.
        /// </summary>
        string ProgramSeriesId { get; }

        /// <summary>
        /// Gets the user defined series recording title.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Gets or sets a value representing the maximum number of episodes to retain.
        /// </summary>
        uint? EpisodesToKeep { get; set; }

        /// <summary>
        /// Gets a collection indicating all recordings belonging to the series.
        /// </summary>
        IEnumerable<IRecordingDataModel> Recordings { get; }
    }
}
