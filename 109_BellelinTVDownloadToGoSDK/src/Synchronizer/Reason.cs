/*
 * Explains a ContentStatus through a Code and a message. Both must be non-null, though an empty
 * message is accepted.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;

   public class Reason
   {
      internal Reason(Code code, string message)
      {
         Code = code ?? throw new ArgumentNullException(nameof(code));
         Message = message ?? throw new ArgumentNullException(nameof(message));
      }

      public Code Code { get; }
      public string Message { get; }
   }
}
