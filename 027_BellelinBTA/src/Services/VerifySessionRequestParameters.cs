/*
 * Request parameters for verifying a session. The query string is inherited, and the body is the
 * serialized verify-session document when it is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
   public class VerifySessionRequestParameters : NetworkTypeAwareBTARequestParameters
   {
       public VerifySessionRequestParameters( INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
       {
       }

       public BTADocVerifySession DocumentVerifySession { get; set; }
        public override string ToBodyString()
       {
            // A null document yields the base body instead.
            if (DocumentVerifySession != null)
            return DocumentVerifySession.Serialize(DocumentVerifySession).ToString();
           return base.ToBodyString();
       }
   }
}
