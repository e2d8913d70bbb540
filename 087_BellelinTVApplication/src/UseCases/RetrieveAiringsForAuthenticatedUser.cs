/*
 * Fetches the current user and returns it together with an observable of airings for the requested
 * channels and time range. This method has no catch, so a failed user lookup comes out as an
 * exception from the returned task.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Observable;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
  public sealed class RetrieveAiringsForAuthenticatedUser
  {
    private readonly IValueProvider<IUser> _UserProvider;
    private readonly IAiringService _AiringService;

    public
    RetrieveAiringsForAuthenticatedUser(IValueProvider<IUser> userProvider, IAiringService airingService)
    {
      _UserProvider = userProvider ?? throw new ArgumentNullException( "userProvider" );
      _AiringService = airingService ?? throw new ArgumentNullException( "airingService" );
    }

    public
    async
    Task<ResponseModel>
    Execute(GetAiringsParameters requestParameters, CancellationToken? cancellationToken )
    {
      ResponseModel response = new ResponseModel();

      response.User = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);

      // The observable is handed back without being subscribed here, so airing results and errors
      // reach whoever subscribes. A null requestParameters or DateTimeRange throws at this line.
      response.Airings = _AiringService.GetDomainModelResultAirings(requestParameters.Channels, requestParameters.DateTimeRange.Start, requestParameters.DateTimeRange.End);

      return response;
    }

    public class ResponseModel : Bellelin.Core.IResult
    {
      public IUser User { get; set; }
      public IObservable<IDomainModelResult<ICollection<IAiring>>> Airings { get; set; }
    }
  }
}
