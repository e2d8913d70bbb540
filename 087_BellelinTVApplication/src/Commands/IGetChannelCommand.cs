namespace Bellelin.TV.Application.Commands
{
    using Bellelin.TV.Commands.Channel;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// What <see cref="GetChannelCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetChannelCommand : global::Bellelin.Core.Commands.ICommand<string, Task<IChannel>>
    {
    }
}
