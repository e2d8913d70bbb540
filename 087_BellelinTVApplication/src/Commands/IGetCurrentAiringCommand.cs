namespace Bellelin.TV.Application.Commands
{
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.Commands.Airing;
    using Bellelin.TV.DomainModelServices.TaskBased;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// What <see cref="GetCurrentAiringCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetCurrentAiringCommand : global::Bellelin.Core.Commands.ICommand<IChannel, Task<IAiring>>
    {
    }
}
