namespace Bellelin.TV.Application.Commands
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    /// <summary>
    /// What <see cref="RetrieveRecordingQuotasCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IRetrieveRecordingQuotasCommand : global::Bellelin.Core.Commands.ICommandWithResult<Task<ICollection<IRecordingQuota>>>
    {
    }
}
