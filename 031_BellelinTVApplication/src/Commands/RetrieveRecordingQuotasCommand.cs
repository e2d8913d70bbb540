/*
 * Fetches the authenticated user's recording quotas through a
 * RetrieveRecordingQuotaListForAuthenticatedUser use case. It unwraps the result into a plain
 * collection and turns any unsuccessful result into an empty list, so callers never see an error
 * status.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.RetrieveRecordingQuotaListForAuthenticatedUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class RetrieveRecordingQuotasCommand : IRetrieveRecordingQuotasCommand
  {
    protected virtual IReadOnlyUserProvider UserProvider { get; }

    protected virtual IRecordingService RecordingService { get; }

    public RetrieveRecordingQuotasCommand(IReadOnlyUserProvider userProvider, IRecordingService recordingService)
    {
      // Both dependencies are required; a null throws ArgumentNullException at construction rather
      // than on the first execution.
      UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));

      RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
    }

    #region ICommandWithResult<Task<ICollection<IRecordingQuota>>>

    public bool CanExecute() { return true; }

    public async Task<ICollection<IRecordingQuota>> Execute()
    {
      // ConfigureAwait(false) lets the continuation run off the caller's synchronization context,
      // since the code after the await only picks a collection to return.
      var result = await new RetrieveRecordingQuotaListForAuthenticatedUser(UserProvider, RecordingService).Execute().ConfigureAwait(continueOnCapturedContext: false);

      if (result.IsSuccessful)
      {
        return result.RecordingQuotas;
      }
      else
      {
        // Whatever the reason of the issue, we need to display something to the user ==> 0-size health bar.
        return new List<IRecordingQuota>();
      }
    }

    #endregion

  }
}
