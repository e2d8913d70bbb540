namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    /// <summary>
    /// What <see cref="GetRecordingsForAiringCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetRecordingsForAiringCommand : global::Bellelin.Core.Commands.ICommand<IAiring, Task<IDomainModelResult<ICollection<IRecording>>>>
    {
    }
}
