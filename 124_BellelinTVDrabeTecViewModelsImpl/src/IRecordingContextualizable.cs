using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;
using System.Collections.Generic;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this object can be contextualized with recording(s).
    /// </summary>
	internal interface IRecordingContextualizable
    {
        /// <summary>
        /// Sets the context for this viewmodel.
        /// </summary>
        /// <param name="recordings">The recording(s) to contextualize this viewmodel with.</param>
        void SetRecordingContext(IEnumerable<IRecording> recordings);

        /// <summary>
        /// Indicates that a recording of this series has changed.
        /// Ths will update the state of the series viewmodel.
        /// </summary>
        /// <param name="recording">Changed recording.</param>
        /// <param name="change">The change performed on the recording.</param>
        void ApplyRecordingChange(IRecording recording, RecordingChange change);
    }
}
