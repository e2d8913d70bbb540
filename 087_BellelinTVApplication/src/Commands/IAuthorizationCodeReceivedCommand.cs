namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.TV.Authentication;
    using Bellelin.Core.UriExtensions;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="AuthorizationCodeReceivedCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IAuthorizationCodeReceivedCommand : global::Bellelin.Core.Commands.ICommand<string, Task<IDomainModelResult>>
    {
    }
}
