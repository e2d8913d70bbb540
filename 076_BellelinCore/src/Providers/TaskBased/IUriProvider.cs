using System;

namespace Bellelin.Core.Providers.TaskBased
{
    /// <summary>
    /// Task-based provider of a URI (an endpoint): a named IValueProvider&lt;Uri&gt; so a URI
    /// provider can be registered and resolved under its own interface.
    /// </summary>
    public interface IUriProvider : IValueProvider<Uri>
    {
    }
}
