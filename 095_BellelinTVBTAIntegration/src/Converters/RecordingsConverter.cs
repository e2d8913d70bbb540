using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts the BTA recordings to domain recordings
    /// </summary>
    public class RecordingsConverter : IConverter<T_RecordingHistory, ICollection<IRecordingDataModel>>
    {
        #region variables ==> _recordingToDataModelConverter
        /// <summary>
        /// The _ recording to data model converter
        /// </summary>
        private readonly IConverter<T_Recording, IRecordingDataModel> _recordingToDataModelConverter = null;

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingsConverter"/> class.
        /// </summary>
        /// <param name="recordingToDataModelConverter">The recording to data model converter.</param>
        /// <exception cref="System.ArgumentNullException">recordingToDataModelConverter</exception>
        public RecordingsConverter(IConverter<T_Recording, IRecordingDataModel> recordingToDataModelConverter)
        {
            this._recordingToDataModelConverter = recordingToDataModelConverter ?? throw new ArgumentNullException(nameof(recordingToDataModelConverter));
        }

        #region IConverter<T_RecordingHistory, ICollection<IRecordingDataModel>> Members

        /// <summary>
        /// Converts the domain recordings from BTA recordings.
        /// </summary>
        /// <param name="list">The source BTA recordings.</param>
        /// <returns></returns>
        ICollection<IRecordingDataModel> IConverter<T_RecordingHistory, ICollection<IRecordingDataModel>>.Convert(T_RecordingHistory list)
        {
            List<IRecordingDataModel> res = null;

            if (list != null)
            {
                //retrieve the list of valid recordings (i.e. not failed)
                var recordings = list.Where(i => !(i.HasFailed ?? false));
                res = recordings.Select(i => _recordingToDataModelConverter.Convert(i)).ToList();
            }

            return res;
        }
        #endregion
    }
}
