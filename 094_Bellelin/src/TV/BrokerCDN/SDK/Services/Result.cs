/*
 * Base class for broker results that wrap a response object. IsError is true exactly when that
 * response is null. IResult and IContainer are implemented explicitly, forwarding to virtual
 * protected members that subclasses can override.
 */
using Bellelin.Core.Container;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.BrokerCDN.SDK.Services
{
   internal abstract class Result<TResponse> : IResult<TResponse>, IContainer<TResponse> where TResponse : class
   {

      public Result(TResponse response)
      {
         Response = response;
      }


      #region IResponse<TResponse> Members
      protected virtual TResponse Response { get; }

      protected virtual bool IsError => (null == Response);
      #endregion IResponse<TResponse> Members
      #region IResponse<TResponse> Implementation

      TResponse IResult<TResponse>.Response => Response;
      bool IResult<TResponse>.IsError => IsError;

      #endregion IResponse<TResponse> Implementation

      #region IContainer<TResponse> Implementation
      TResponse IContainer<TResponse>.ContainedItem => Response;
      #endregion IContainer<TResponse> Implementation
   }
}
