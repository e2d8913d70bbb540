/*
 * Reads the CSCUniqueID child of the response root as plain text into UniqueId after the base
 * parse. The element must exist, since its Value is read without a null check.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseCscStartWatch : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyUniqueId = "CSCUniqueID";

        #endregion

        #region Properties

        public string UniqueId { get; set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            UniqueId = document.Root.Element(PropertyUniqueId).Value;
        }

        #endregion

    }
}
