namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.TV.Commands.Airing;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices.TaskBased;
    using Bellelin.Core.Identification;

    /// <summary>
    /// What <see cref="GetPreviousAiringCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetPreviousAiringCommand : global::Bellelin.Core.Commands.ICommand<IAiring, Task<IAiring>>
    {
    }
}
