/*
 * Converts an element holding a piped program or schedule block into
 * T_PIPEDSCHEDULE_DetailLeveled. The detailLevelEPG attribute is copied, and the first CDATA
 * section goes to the program or schedule line parser, depending on the caller's flag. Without
 * CDATA, the element's text is kept unparsed in Data.
 */
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
	internal class PIPEDSCHEDULE_DetailLeveledConverter : IBoolFilteringConverter< XElement, T_PIPEDSCHEDULE_DetailLeveled >
	{
		/// <summary>
		/// The interface entry point only forwards to the protected virtual Convert, which
		/// subclasses can override.
		/// </summary>
		T_PIPEDSCHEDULE_DetailLeveled IFilteringConverter< XElement, T_PIPEDSCHEDULE_DetailLeveled, bool >.Convert( XElement element, bool isProgramInfo )
		{
			return	Convert( element, isProgramInfo ) ;
		}

		protected virtual T_PIPEDSCHEDULE_DetailLeveled Convert( XElement element, bool isProgramInfo )
		{
			T_PIPEDSCHEDULE_DetailLeveled	result	=null ;
		
			if	( element != null )
			{
				result	=new T_PIPEDSCHEDULE_DetailLeveled() ;

				foreach	( XElement child in element.Elements() )
				{
					switch	( child.Name.ToString() )
					{
					}
				}
							
				foreach	( XAttribute attribute in element.Attributes() )
				{
					switch	( attribute.Name.ToString() )
					{
						case	"detailLevelEPG" : 
							result.DetailLevelEPG	=attribute.Value ;
							break ;
					}
				}

				// Only the first CDATA node is read. When CDATA is present, Data is left unset and
				// only one of the parsed lists is filled.
				XCData	data	=(XCData)element.Nodes().FirstOrDefault( n => n.NodeType == XmlNodeType.CDATA ) ;
				
				if	( data == null )
					result.Data	=element.Value ;
				else
				{
					string	strData	=data.Value.Trim() ;

					if	( isProgramInfo )
						result.ProgramDetails	=BTAProgramScheduleParsev2.ParseProgramDetails( strData ) ;
					else
					{
						// A schedule block may open with a SCHEDULE marker, which is cut off
						// before the rest is trimmed, so SCHEDULE, a line break and then 1|... is
						// parsed from 1|....
						if		( strData.StartsWith( "SCHEDULE" ) )
							strData	=strData.Substring( "SCHEDULE".Length ).Trim() ;

						result.ScheduleDetails	=BTAProgramScheduleParsev2.ParseScheduleDetails( strData ) ;
					}
				}
			}

			return	result ;
		}

		[Conditional( "DEBUG" )]
		private void NotifyUnhandledProperty( object modelObject, string propertyName, string propertyValue )
		{
		}
	}
}
