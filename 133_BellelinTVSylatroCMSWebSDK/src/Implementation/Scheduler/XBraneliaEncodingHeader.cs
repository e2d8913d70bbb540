/*
 * An HTTP header with a fixed name and value, attached to every scheduler GET request by the
 * request converter; creating one needs no arguments.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation.Scheduler
{
    /// <summary>
    /// This class stands for the X-Branelia-Encoding header.
    /// </summary>
    internal class XBraneliaEncodingHeader : HttpHeader
    {
        private const string _DefaultFieldName = "X-Branelia-Encoding";
        private const string _DefaultFieldValue = "JSON_UNESCAPED_UNICODE";

        public XBraneliaEncodingHeader() : base(_DefaultFieldName, _DefaultFieldValue)
        {
        }
    }
}
