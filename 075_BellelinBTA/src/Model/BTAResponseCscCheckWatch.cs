/*
 * Reads three session counts and a unique ID straight from child elements of the response root,
 * with no parser objects. Each count is parsed as an int, and the ID is copied as raw text.
 */
using System.Xml;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseCscCheckWatch : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyNumberOfAccountSessions = "AccountSessionCount";
        internal const string PropertyNumberOfAccountDeviceSessions = "AccountDeviceSessionCount";
        internal const string PropertyTotalNumberOfAccountSessions = "TotalAccountSessionCount";
        internal const string PropertyUniqueId = "CSCUniqueID";

        #endregion

        #region Properties

        public int NumberOfAccountSessions { get; set; }
        public int NumberOfAccountDeviceSessions { get; set; }
        public int TotalNumberOfAccountSessions { get; set; }
        public string UniqueId { get; set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // All four elements must exist under the root, and the three counts must hold integer
            // text such as "3". A missing element throws when its Value is read, and text like
            // "3.0" or "" makes int.Parse throw FormatException. Any property assigned before the
            // failing line keeps its new value.
            NumberOfAccountSessions = int.Parse(document.Root.Element(PropertyNumberOfAccountSessions).Value);
            NumberOfAccountDeviceSessions = int.Parse(document.Root.Element(PropertyNumberOfAccountDeviceSessions).Value);
            TotalNumberOfAccountSessions = int.Parse(document.Root.Element(PropertyTotalNumberOfAccountSessions).Value);
            UniqueId = document.Root.Element(PropertyUniqueId).Value;
        }

        #endregion

    }

}
