/*
 * Defines PATCH as non-idempotent, unsafe, uncacheable unless explicitly allowed, and
 * payload-carrying. The usage tracker endpoint description uses it for updates.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Http
{
   using Bellelin.Core.HTTP;
   using Bellelin.Core.HTTP1_1;
   using static Bellelin.Core.RFCs.RFC7230;

   public static class RequestMethods
   {
      public static readonly RequestMethod PATCH = new RequestMethod(
         new Token("PATCH"),
         isIdempotent: false,
         isSafe: false,
         cacheability: Cacheability.ForbiddenUnlessExplicitlyAllowed,
         transfersPayload: true
      );
   }
}
