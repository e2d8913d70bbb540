/*
 * Wraps an existing recording through the decorator base so it can be used as a recording list
 * item.
 */
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.UseCases.Models
{
    public class RecordingItem : RecordingDecorator, IRecordingListItem
    {
         public RecordingItem (IRecording recording) : base (recording)
         {
         }
    }
}
