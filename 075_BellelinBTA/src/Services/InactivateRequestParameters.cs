/*
 * Holds the parameters of an inactivate request; when an Inactivate document is set, its
 * serialized form becomes the request body.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class InactivateRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        #region Constructors
        public InactivateRequestParameters()
        {
        }

        public InactivateRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
        #endregion

        public BTADocInactivate Inactivate { get; set; }

        /// <summary>
        /// With no document set, the base body is used; otherwise the body is the printed result of
        /// the document's own Serialize method.
        /// </summary>
        public override string ToBodyString() => Inactivate == null ? base.ToBodyString() : Inactivate.Serialize(Inactivate).ToString();
    }
}
