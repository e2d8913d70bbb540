/*
 * Maps between BTA MIMEType values and data-model MimeType values, either one at a time or as
 * whole lists. Only the explicit interface implementations are reachable from outside, and each
 * forwards to a private Convert overload chosen by its argument type. Dash, IPTV, HLS and MSS pair
 * up one to one. Any other value maps to Undefined in either direction.
 */
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using System.Collections.Generic;
using System.Linq;


namespace Bellelin.TV.BTAIntegration.Converters
{
   public class MimeTypeConverter : IBidirectionalConverter<List<MIMEType>, ICollection<MimeType>>, IBidirectionalConverter<MIMEType, MimeType>
   {
       private List<MIMEType> Convert(ICollection<MimeType> source)
       {
          if (source == null)
          {
             return null;
          }

          // Each element goes through the single-value overload, so unknown values become
          // Undefined instead of being dropped. The list keeps its length and order, and a null
          // list gives null.
          return source.Select(mimeType => Convert(mimeType)).ToList();
       }

      private ICollection<MimeType> Convert(List<MIMEType> source)
      {
         if (source == null)
         {
            return null;
         }

         return source.Select(mimeType => Convert(mimeType)).ToList();
      }


      /// <summary>
      /// For example, ApplicationDashXml becomes Dash and converts back to ApplicationDashXml,
      /// while Undefined stays Undefined both ways.
      /// </summary>
      private MimeType Convert(MIMEType source)
      {
         if (source == MIMEType.ApplicationDashXml)
            return MimeType.Dash;
         else if (source == MIMEType.VideoIPTV)
            return MimeType.IPTV;
         else if (source == MIMEType.VndAppleMpegurl)
            return MimeType.HLS;
         else if (source == MIMEType.VndMsSstrxml)
            return MimeType.MSS;
         else
            return MimeType.Undefined;
      }

      private MIMEType Convert(MimeType source)
      {
         if (source == MimeType.Dash)
            return MIMEType.ApplicationDashXml;
         else if (source == MimeType.IPTV)
            return MIMEType.VideoIPTV;
         else if (source == MimeType.HLS)
            return MIMEType.VndAppleMpegurl;
         else if (source == MimeType.MSS)
            return MIMEType.VndMsSstrxml;
         else
            return MIMEType.Undefined;
      }

      #region Interface explicit implementation

      /// <summary>
      /// Explicit implementations cannot be called by simple name, so Convert here resolves to the
      /// private overload that matches the argument type.
      /// </summary>
      MimeType IBidirectionalConverter<MIMEType, MimeType>.Convert(MIMEType source)
      {
         return Convert(source);
      }

      MIMEType IBidirectionalConverter<MIMEType, MimeType>.Convert(MimeType source)
      {
         return Convert(source);
      }

      ICollection<MimeType> IBidirectionalConverter<List<MIMEType>, ICollection<MimeType>>.Convert(List<MIMEType> source)
      {
         return Convert(source);
      }

      List<MIMEType> IBidirectionalConverter<List<MIMEType>, ICollection<MimeType>>.Convert(ICollection<MimeType> source)
      {
         return Convert(source);
      }

      #endregion Interface explicit implementation
  }
}
