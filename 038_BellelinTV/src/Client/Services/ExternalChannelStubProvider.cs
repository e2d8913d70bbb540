/*
 * Maps a channel to a string asynchronously: one hard-coded channel id yields a fixed string, and
 * every other channel yields null, returned as an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services
{
    public class ExternalChannelStubProvider :
        IValueProvider<IChannel, string>
    {
        protected virtual Task<string> GetValue(IChannel channel, CancellationToken? token = null)
        {
            return Task.FromResult(channel.Id == "NETFLIX" ? "com.netflix.ninja" : null);
        }
        Task<string> IValueProvider<IChannel, string>.GetValue(IChannel input, CancellationToken? token)
        {
            return GetValue(channel: input, token: token);
        }

        /// <summary>
        /// The token-less interface overload passes no token, so both explicit implementations
        /// reach the same protected virtual method, which subclasses can override.
        /// </summary>
        Task<string> Bellelin.Core.Providers.IValueProvider<IChannel, Task<string>>.GetValue(IChannel input)
        {
            return GetValue(channel: input);
        }
    }
}
