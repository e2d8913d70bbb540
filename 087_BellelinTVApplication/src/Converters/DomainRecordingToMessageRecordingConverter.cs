/*
 * Converts between domain recordings and message-model Recordings. The forward direction copies
 * Start and Id, turns RuntimeMilliseconds into a TimeSpan Duration and stores the domain recording
 * in OtherProperties under a fixed key. The reverse direction does not rebuild a domain object. It
 * reads that same entry back, so it depends on messages that carry the entry.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.AVRIntegration.Converters;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using Recording = Bellelin.TV.Messages.Model.Recording;

namespace Bellelin.TV.Application.Converters
{
    public class DomainRecordingToMessageRecordingConverter : IConverter<IRecording, Recording>, IConverter<Recording, IRecording>
    {
        private const string KEY_DOMAINMODEL_RECORDING = "DomainModel.Recording";

        protected virtual Recording Convert(IRecording source)
        {
            Recording output = null;

            if (source != null)
            {
                output = new Recording
                {
                    Start = source.Start,
                    Id = source.Id,
                    Duration = TimeSpan.FromMilliseconds(source.RuntimeMilliseconds)
                };

                // Storing the source under this key is what makes the reverse Convert able to find
                // it.
                output.OtherProperties.Add(KEY_DOMAINMODEL_RECORDING, source);
            }

            return output;
        }

        protected virtual IRecording Convert(Recording source)
        {
            if (source == null)
            {
                return null;
            }

            var otherProperties = source.OtherProperties;

            // A null source or a null OtherProperties bag returns null before any lookup is made.
            if (otherProperties == null)
            {
                return null;
            }

            return otherProperties.GetValue<IRecording>(KEY_DOMAINMODEL_RECORDING);
        }

        Recording IConverter<IRecording, Recording>.Convert(IRecording source)
        {
            return Convert(source);
        }

        IRecording IConverter<Recording, IRecording>.Convert(Recording source)
        {
            return Convert(source);
        }
    }
}
