/*
 * Result of a download URL request, holding either a success or an error outcome, each set through
 * its own internal constructor.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
   public class GetDownloadUrlResponse : Response<GetDownloadUrlSuccessResponse, GetDownloadUrlErrorResponse>
   {
      internal GetDownloadUrlResponse(GetDownloadUrlSuccessResponse successResponse) : base(successResponse)
      {
      }

      internal GetDownloadUrlResponse(GetDownloadUrlErrorResponse errorResponse) : base(errorResponse)
      {
      }
   }
}
