/*
 * Returns, as an already completed task, a string value for a channel through two provider
 * interfaces. Both explicit implementations route to one protected virtual method, which
 * subclasses can override.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Services
{
    public class ExternalChannelStubProvider : IValueProvider<IChannel, string>, Bellelin.Core.Providers.IValueProvider<IChannel, Task<string>>
    {
        public ExternalChannelStubProvider() 
        {
        }

        protected virtual Task<string> GetValue(IChannel channel, CancellationToken? token = null)
        {
            // The Id comparison is exact and case-sensitive, so only a channel whose Id is exactly
            // "NETFLIX" yields the fixed string. Every other channel yields a completed task
            // holding null. The token is never read.
            return Task.FromResult(channel.Id == "NETFLIX" ? "com.netflix.ninja": null);
        }

        Task<string> IValueProvider<IChannel, string>.GetValue(IChannel input, CancellationToken? token)
        {
            return GetValue(input, token);
        }

        /// <summary>
        /// This interface carries no token, so the call passes the optional parameter's default of
        /// null.
        /// </summary>
        Task<string> Bellelin.Core.Providers.IValueProvider<IChannel, Task<string>>.GetValue(IChannel input)
        {
            return GetValue(input);
        }
    }
}
