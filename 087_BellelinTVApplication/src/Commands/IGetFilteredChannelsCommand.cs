namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using JetBrains.Annotations;
    using Bellelin.TV.Commands.Channel;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.TV.Media;

    /// <summary>
    /// What <see cref="GetFilteredChannelsCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetFilteredChannelsCommand : global::Bellelin.Core.Commands.ICommand<GetChannelOptions, Task<ICollection<IChannel>>>
    {
    }
}
