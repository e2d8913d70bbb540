using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.SDK.HTTP;

namespace Bellelin.BTA.Services.TaskBased
{
  /// <summary>
  /// Implements BTA OnTopFavoutitesService service.
  /// </summary>
  internal class OnTopFavouritesService : BTABaseService
  {
    /// <summary>
    /// The constructor only wires the shared dependencies; no operation on this service sends a
    /// request.
    /// </summary>
    internal OnTopFavouritesService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
      : base(httpClient, baseUriProvider, requestFactory)
    { }

    /// <summary>
    /// Deletes the ontop favourites of a customer. 
    /// When of the optional parameters is present with an empty value the corresponding ontop favourites object is deleted, using just the customerID.
    /// If the optional body-parameter is an empty string, all ontop favourites will be deleted, without detail. 
    /// </summary>
    /// <param name="requestParameters">
    ///   Request parameters for the DeleteOnTopFavourites.
    /// </param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public virtual Task<DeleteOnTopFavouritesResult> DeleteOnTopFavourites(DeleteOnTopFavouritesRequestParameters requestParameters)
    {
      // Every call throws NotImplementedException, whatever parameters are passed, including null.
      throw new NotImplementedException(NoLongerImplementedExceptionMessage);
    }

    /// <summary>
    /// Sets or updates an ontop favourite of a customer.
    /// Depending on the optional body-parameter the request should include thins or things and circuits. 
    /// The thins or thingslocation objects are been validated with the Thins validation, please check if the provided values are correct.
    /// </summary>
    /// <param name="requestParameters">
    ///   Request parameters for the SetOnTopFavourites.
    /// </param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public virtual Task<SetOnTopFavouritesResult> SetOnTopFavourites(SetOnTopFavouritesRequestParameters requestParameters)
    {
      // The request parameters are never validated or sent; the call always throws.
      throw new NotImplementedException(NoLongerImplementedExceptionMessage);
    }

    /// <summary>
    /// Retrieves all the ontop favourites of a customer.
    /// If the optional body-parameter is set to ontopfavourite the HTTP response messages includes a ontopfavourites object with a priority-field.
    /// If the optional body-parameter is set to ontopfavouritecount or an empty string the HTTP response messages includes an ontopfavourites object without the priority-filed.
    /// </summary>
    /// <param name="requestParameters">
    ///   Request parameters for the GetOnTopFavourites.
    /// </param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public virtual Task<GetOnTopFavouritesResult> GetOnTopFavourites(GetOnTopFavouritesRequestParameters requestParameters)
    {
      // Callers must not rely on the behaviour described above, because this method always throws.
      throw new NotImplementedException(NoLongerImplementedExceptionMessage);
    }
  }
}
