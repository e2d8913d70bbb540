using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts recording history response to a list of data model recordings.
    /// </summary>
    public class RecordingsConverter : IConverter<T_RecordingHistory, ICollection<IRecordingDataModel>>
    {
        /// <summary>
        /// Wrapped converter for each recording; the constructor rejects null, so later calls need
        /// no null check.
        /// </summary>
        private readonly IConverter<T_Recording, IRecordingDataModel> _recordingToDataModelConverter;

        public RecordingsConverter(IConverter<T_Recording, IRecordingDataModel> recordingToDataModelConverter)
        {
            _recordingToDataModelConverter = recordingToDataModelConverter ?? throw new System.ArgumentNullException(nameof(recordingToDataModelConverter));
        }

        /// <summary>
        /// Converts the given T_RecordingHistory to a list of <see cref="IRecordingDataModel"/> 
        /// </summary>
        /// <param name="list">The <see cref="T_RecordingHistory"/> to convert.</param>
        /// <returns>The converted list or null in case of an exception.</returns>
        ICollection<IRecordingDataModel> IConverter<T_RecordingHistory, ICollection<IRecordingDataModel>>.Convert(T_RecordingHistory list)
        {
            // Stays null when the history itself is null, so callers get null rather than an empty
            // list in that case.
            List<IRecordingDataModel> result = null;
            if (list != null)
            {
                // We need to ignore all recordings with hasFailed = true. In clean code this would be a private function in the RecordingConverter but it isn't possible as RecordingConverter also has the IRecordingDataModel type attached.
                result = list.Where(i => !i.HasFailed.GetValueOrDefault()).Select(i => _recordingToDataModelConverter.Convert(i)).ToList();
            }
            // An empty history gives an empty list, and a history where every recording failed
            // gives an empty list too.
            return result;
        }

    }

}
