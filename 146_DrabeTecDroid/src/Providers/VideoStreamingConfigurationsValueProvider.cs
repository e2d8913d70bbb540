/*
 * Gives the streaming setups the player supports: one DASH configuration with Widevine protection.
 * It is built as a new array and returned as a completed task on every call.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Media;
using Bellelin.TV.Media.Protection;
using Bellelin.TV.Media.Streaming;

namespace DrabeTec.Droid.Providers
{
	public class VideoStreamingConfigurationsValueProvider : BaseValueProvider<IReadOnlyList<VideoStreamingConfiguration>>
	{
		protected override Task<IReadOnlyList<VideoStreamingConfiguration>> GetValue(CancellationToken? cancellationToken)
		{
			var configurations = new VideoStreamingConfiguration[]
			{
				new VideoStreamingConfiguration(StreamingProtocol.Dash, DrmProtocol.Widevine)
			};

			return Task.FromResult<IReadOnlyList<VideoStreamingConfiguration>>(configurations);
		}
	}
}
