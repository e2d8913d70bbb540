/*
 * Obsolete interface extending the task-based IUriProvider and declaring GetUri with new, hiding
 * any same-named member it inherits.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core
{
    [System.Obsolete("05/05/2018: Use the Bellelin.Core.Providers.TaskBased.IUriProvider instead.")]
    public interface IUriProvider : Bellelin.Core.Providers.TaskBased.IUriProvider
    {
        new Task<Uri> GetUri();
    }
}
