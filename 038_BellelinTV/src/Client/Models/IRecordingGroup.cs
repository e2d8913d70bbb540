/*
 * A recording list entry that groups a replaceable list of recordings.
 */
using System.Collections.Generic;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
	public interface IRecordingGroup : IRecordingListItem
	{
		IList<IRecording> Recordings { get; set; }
	}
}
