/*
 * Result of a synchronization call, holding either a success or an error outcome. Each internal
 * constructor passes its single outcome to the generic Response base.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   public class SynchronizeContentsResponse :
      Response<SynchronizeContentsSuccessResponse, SynchronizeContentsErrorResponse>
   {
      internal SynchronizeContentsResponse(
         SynchronizeContentsSuccessResponse successResponse
      ) : base(successResponse)
      {
      }

      internal SynchronizeContentsResponse(
        SynchronizeContentsErrorResponse errorResponse
     ) : base(errorResponse)
      {
      }
   }
}
