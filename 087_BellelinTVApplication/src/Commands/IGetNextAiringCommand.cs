namespace Bellelin.TV.Application.Commands
{
    using Bellelin.TV.Commands.Airing;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices.TaskBased;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Linq;
    using Bellelin.Core.Identification;

    /// <summary>
    /// What <see cref="GetNextAiringCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetNextAiringCommand : global::Bellelin.Core.Commands.ICommand<IAiring, Task<IAiring>>
    {
    }
}
