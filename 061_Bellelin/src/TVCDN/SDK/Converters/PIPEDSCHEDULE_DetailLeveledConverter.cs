/*
 * Converts an element into a T_PIPEDSCHEDULE_DetailLeveled by reading its detailLevelEPG attribute
 * and the pipe-delimited text in its first CDATA section. BTAProgramScheduleParsev2 turns that
 * text into program or schedule details, depending on the caller's flag. Without CDATA, the
 * element's plain text is kept unparsed in Data.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Converters
{
    /// <summary>
    /// Represents a convertor that converts an <see cref="XElement"/> to a <see cref="T_PIPEDSCHEDULE_DetailLeveled"/> instance.
    /// </summary>
    public class PIPEDSCHEDULE_DetailLeveledConverter : ConverterBase, IBoolFilteringConverter<XElement, T_PIPEDSCHEDULE_DetailLeveled>
    {
        #region IConverter<XElement, T_PIPEDSCHEDULE_DetailLeveled> implementation

        T_PIPEDSCHEDULE_DetailLeveled IFilteringConverter<XElement, T_PIPEDSCHEDULE_DetailLeveled, bool>.Convert(XElement element, bool isProgramInfo)
        {
            return Parse(element, isProgramInfo);
        }
        #endregion

        #region Protected methods
        protected virtual T_PIPEDSCHEDULE_DetailLeveled Parse(XElement element, bool isProgramInfo)
        {
            T_PIPEDSCHEDULE_DetailLeveled root = null;
            if (element != null)
            {
                root = new T_PIPEDSCHEDULE_DetailLeveled();
                foreach (XElement child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "detailLevelEPG":
                            root.DetailLevelEPG = attribute.Value;
                            break;
                        default:
                            break;
                    }
                }

                // Only the first CDATA node is used, and any others are ignored; when CDATA is
                // present, Data is left unset.
                XCData cdata = (XCData)element.Nodes().FirstOrDefault(n => n.NodeType == XmlNodeType.CDATA);
                if (cdata == null)
                {
                    // element.Value joins all descendant text, so text inside nested elements is
                    // included.
                    root.Data = element.Value;
                }
                else
                {
                    string data = cdata.Value.Trim();

                    // The flag decides the expected line layout: true means 31-field program
                    // lines, false means 11-field schedule lines.
                    if (isProgramInfo)
                    {
                        root.ProgramDetails = BTAProgramScheduleParsev2.ParseProgramDetails(data);
                    }
                    else
                    {
                        // Schedule text may begin with a case-sensitive SCHEDULE marker. Its 8
                        // characters are cut off and the rest trimmed, so "SCHEDULE\n12|P1|..."
                        // becomes "12|P1|...".
                        if (data.StartsWith("SCHEDULE"))
                        {
                            data = data.Substring(8).Trim();
                        }
                        root.ScheduleDetails = BTAProgramScheduleParsev2.ParseScheduleDetails(data);
                    }
                }
            }

            return root;
        }
        #endregion
    }
}
