using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Tells a BTA reply document from any other XML: its root element is named "BTAResponse"
    /// (no namespace), as BTAResponseParser.IsBTAResponse checks. A null document or one without a
    /// root is no BTA reply.
    /// </summary>
    internal static class BTAResponseDocumentExtensions
    {
        public static bool IsBTAResponse(this XDocument document)
        {
            return document != null && document.Root != null && document.Root.Name == BaseBTAResponseTypeName;
        }

        private const string BaseBTAResponseTypeName = Model.BaseBTAResponse.TypeName;
    }
}
