/*
 * Builds a T_ExtendedProgramSchedulev2 from an XML element. Three count children are read as
 * integers, and ProgramData and ScheduleData children are paired up in document order. Each block
 * is converted by the injected piped-detail converter, with a flag telling it which kind of block
 * it holds. A null element gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
	internal class ExtendedProgramSchedulev2Converter : ConverterBase< XElement, T_ExtendedProgramSchedulev2 >
	{
		/// <summary>
		/// Shared by both block kinds: the bool passed to it is true for program data and false for
		/// schedule data.
		/// </summary>
		private readonly IBoolFilteringConverter< XElement, T_PIPEDSCHEDULE_DetailLeveled > _PipedScheduleDetailsLeveledConverter ;

		public ExtendedProgramSchedulev2Converter( IBoolFilteringConverter< XElement, T_PIPEDSCHEDULE_DetailLeveled > pipedScheduleDetailsLeveledConverter )
		{
			_PipedScheduleDetailsLeveledConverter = pipedScheduleDetailsLeveledConverter ??
				 throw new ArgumentNullException( nameof( pipedScheduleDetailsLeveledConverter ) ) ;
		}

		protected override T_ExtendedProgramSchedulev2 Convert( XElement element )
		{
			T_ExtendedProgramSchedulev2	result	=null ;

			if	( element != null )
			{
				result	=new T_ExtendedProgramSchedulev2() ;
			
				ProgramDataScheduleData	programDataScheduleData	=null ;

				// The pair list is created only when at least one ProgramData or ScheduleData
				// child exists; otherwise it stays unassigned, and the Add calls below never run.
				if	( element.Elements().Any( e => e.Name == "ProgramData" || e.Name == "ScheduleData" ) )
					result.ProgramDataScheduleDataList	=new List< ProgramDataScheduleData >() ;

				foreach	( XElement child in element.Elements() )
				{
					switch	( child.Name.ToString() )
					{
						case	"Airings":
							// Int32.Parse throws on empty or non-numeric text, which fails the
							// whole conversion.
							result.AiringsCountByServer	=Int32.Parse( child.Value ) ;
							break ;
						case	"Programs" :
							result.ProgramsCountByServer	=Int32.Parse( child.Value ) ;
							break ;
						case	"TotalAirings" :
							result.TotalAiringsCountByServer	=Int32.Parse( child.Value ) ;
							break ;
						case	"ProgramData" :
							// Each ProgramData starts a new pair and becomes the pair that later
							// ScheduleData attaches to.
							programDataScheduleData				=new ProgramDataScheduleData() { ProgramData =_PipedScheduleDetailsLeveledConverter.Convert( child, true  ) } ;
							result.ProgramDataScheduleDataList.Add( programDataScheduleData ) ;
							break ;
						case	"ScheduleData" :
							// A ScheduleData before any ProgramData gets a pair of its own.
							// Otherwise it fills the latest pair, so ProgramData, ScheduleData,
							// ScheduleData leaves one pair holding the second schedule block.
							if	( programDataScheduleData == null )
							{
								programDataScheduleData	=new ProgramDataScheduleData() ;
								result.ProgramDataScheduleDataList.Add( programDataScheduleData ) ;
							}

							programDataScheduleData.ScheduleData	=_PipedScheduleDetailsLeveledConverter.Convert( child, false ) ;

							break ;
					}
				}

				foreach	( XAttribute attribute in element.Attributes() )
				{
					switch	( attribute.Name.ToString() )
					{
					}
				}
			}

			return	result ;
		}
	}
}
