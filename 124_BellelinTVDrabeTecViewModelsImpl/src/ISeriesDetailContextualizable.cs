using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;
using System.Collections.Generic;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this object can be contextualized with series detail(s).
    /// </summary>   
    internal interface ISeriesDetailContextualizable
    {
        /// <summary>
        /// Sets the context for this viewmodel.
        /// </summary>
        /// <param name="seriesDetails">The series detail to contextualize this viewmodel with.</param>
        void SetSeriesDetailContext(IEnumerable<ISeriesDetail> seriesDetails);

        /// <summary>
        /// Indicates that a series detail of this series has changed.
        /// Ths will update the state of the series viewmodel.
        /// </summary>
        /// <param name="seriesDetail">Changed series detail</param>
        /// <param name="change">The change performed on the series detail.</param>
        void ApplySeriesRecordingChange(ISeriesDetail seriesDetail, RecordingChange change);
    }
}
