/*
 * Answers every PIN request, whatever the PIN type, with an already completed task whose result is
 * null.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides a <c>null</c> PIN.
    /// </summary>
    public class NullPinProvider : Bellelin.Core.Providers.TaskBased.IValueProvider<PinType, string>, Bellelin.Core.Providers.IValueProvider<PinType, Task<string>>
    {
        Task<string> Bellelin.Core.Providers.TaskBased.IValueProvider<PinType, string>.GetValue(PinType input, CancellationToken? token)
        {
            return Task.FromResult<string>(null);
        }

        Task<string> Bellelin.Core.Providers.IValueProvider<PinType, Task<string>>.GetValue(PinType input)
        {
            // The overload without a token forwards to the token-taking one with a null token, so
            // both give the same null result.
            return ((Bellelin.Core.Providers.TaskBased.IValueProvider<PinType, string>)this).GetValue(input, null);
        }
    }
}
