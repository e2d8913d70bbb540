/*
 * Base type for failed synchronization results. The seven shared instances hold no data and are
 * separate objects, so they can be told apart only by reference. Subclasses, such as the backoff
 * variant, add detail through the protected internal constructor.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   public class SynchronizeContentsErrorResponse
   {
      protected internal SynchronizeContentsErrorResponse()
      {
      }

      public static readonly SynchronizeContentsErrorResponse BadRequestResponse = new SynchronizeContentsErrorResponse();
      public static readonly SynchronizeContentsErrorResponse UnAuthorizedResponse = new SynchronizeContentsErrorResponse();
      public static readonly SynchronizeContentsErrorResponse NotFoundResponse = new SynchronizeContentsErrorResponse();

      public static readonly SynchronizeContentsErrorResponse InternalServerErrorResponse = new SynchronizeContentsErrorResponse();
      public static readonly SynchronizeContentsErrorResponse BadGatewayResponse = new SynchronizeContentsErrorResponse();
      public static readonly SynchronizeContentsErrorResponse GatewayTimeoutResponse = new SynchronizeContentsErrorResponse();
      public static readonly SynchronizeContentsErrorResponse ServiceUnavailableResponse = new SynchronizeContentsErrorResponse();
   }
}
