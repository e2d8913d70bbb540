/*
 * Supplies no PIN: for every PinType the task-based lookup completes at once with null, and the
 * overload without a token forwards to it with a null token.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Models;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class NullPinProvider : IValueProvider<PinType, string>
    {
        Task<string> IValueProvider<PinType, string>.GetValue (PinType input, CancellationToken? token)
        {
            return Task.FromResult<string> (null);
        }

        Task<string> Bellelin.Core.Providers.IValueProvider<PinType, Task<string>>.GetValue (PinType input)
        {
            return ((IValueProvider<PinType, string>)this).GetValue (input, null);
        }
    }
}
