/*
 * Exposes the media configurations available for streaming.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	public interface IStreamable
	{
		ICollection<IMediaConfiguration> AvailableConfigurations { get; }
	}
}
