namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.Core.Extensions;

    /// <summary>
    /// What <see cref="GetLatestRecordingsCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetLatestRecordingsCommand : global::Bellelin.Core.Commands.ICommand<int, Task<IDomainModelResult<ICollection<IRecording>>>>
    {
    }
}
