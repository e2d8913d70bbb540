namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using JetBrains.Annotations;
    using Bellelin.TV.Commands.Channel;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.TV.Media;

    /// <summary>
    /// What <see cref="GetLastChannelCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetLastChannelCommand : global::Bellelin.Core.Commands.ICommandWithResult<Task<IChannel>>
    {
    }
}
