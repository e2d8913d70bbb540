/*
 * Holds the parameters of an activate request; when an Activate document is set, its serialized
 * form becomes the request body, otherwise the base body is used.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class ActivateRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        #region Constructors
        public ActivateRequestParameters()
        {
        }

        public ActivateRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
        #endregion

        public BTADocActivate Activate { get; set; }

        /// <summary>
        /// The document is passed to its own Serialize method, and the body is the text that result
        /// prints.
        /// </summary>
        public override string ToBodyString() => Activate == null ? base.ToBodyString() : Activate.Serialize(Activate).ToString();
    }
}
