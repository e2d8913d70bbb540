/*
 * Maps a transport description string to a streaming protocol.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel.Enumeration;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
   public class TransportToStreamingProtocolConverter : BaseConverter<String, StreamingProtocol>
   {
      /// <summary>
      /// Convert a string to a Streaming protocol.
      /// </summary>
      /// <param name="source">The SDVS handled string.</param>
      /// <returns>The streaming protocol.</returns>
      protected override StreamingProtocol Convert(String source)
      {
         // A null string throws, while an unrecognised string returns null.
         if (source == null)
            throw new ArgumentNullException(nameof(source));

         // Matching is exact and case-sensitive, so "HTTP streaming" or extra spaces give null.
         // "HTTP Streaming" maps to Hls.
         switch (source)
         {
            case "MULTICAST over UDP":
               return StreamingProtocol.MulticastOverUtp;
            case "MULTICAST over RTP":
               return StreamingProtocol.MulticastOverRtp;
            case "HTTP Streaming":
               return StreamingProtocol.Hls;

            default:
               return null;
         }
      }
   }
}
