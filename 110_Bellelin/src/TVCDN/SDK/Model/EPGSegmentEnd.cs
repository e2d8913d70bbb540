/*
 * Fixed set of six hours that end the four-hour EPG segments, each with a two-digit Name.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVCDN.SDK.Model
{
		/*
		 *		The EPG is divided into segments of 4 hours
		 *
		 *		Each segment has a start value & an end value
		 *
		 *		The 6 ranges are :
		 *		00 - 04	range between hour 00:00 & 03:59
		 *		04 - 08	range between hour 04:00 & 07:59
		 *		08 - 12	..
		 *		12 - 16	..
		 *		16 - 20	..
		 *		20 - 24	range between hour 20:00 & 23:59
		 */
	public class EPGSegmentEnd
	{
		/// <summary>
		/// Accepts 1 to 24: zero throws, and so does 25 or more. A bad value in one of the fields
		/// below would throw while the class is first initialized.
		/// </summary>
		private EPGSegmentEnd( string name, ushort value )
		{
			Name	=name ?? throw new ArgumentNullException( nameof( name ) ) ;
			
			if	( value == 0 )		throw new ArgumentOutOfRangeException( nameof( value ), $"Value must be greater than 0." ) ;
			
			if	( value > 24 )		throw new ArgumentOutOfRangeException( nameof( value ), $"Value must be less than 25." ) ;

			Value	=value ;
		}

		public string			Name	{ get ; }
		public ushort			Value	{ get ; }

		public static readonly EPGSegmentEnd	Undefined					=null ;
		public static readonly EPGSegmentEnd	Hour04					=new EPGSegmentEnd( "04", 4 ) ;
		public static readonly EPGSegmentEnd	Hour08					=new EPGSegmentEnd( "08", 8 ) ;
		public static readonly EPGSegmentEnd	Hour12					=new EPGSegmentEnd( "12", 12 ) ;
		public static readonly EPGSegmentEnd	Hour16					=new EPGSegmentEnd( "16", 16 ) ;
		public static readonly EPGSegmentEnd	Hour20					=new EPGSegmentEnd( "20", 20 ) ;
		/// <summary>
		/// 24 is allowed as an end value, so the last segment of the day needs no wrap to 0.
		/// </summary>
		public static readonly EPGSegmentEnd	Hour24					=new EPGSegmentEnd( "24", 24 ) ;

		/// <summary>
		/// Values lists the six ends in ascending order and leaves out the null Undefined.
		/// </summary>
		public static IEnumerable< EPGSegmentEnd >	Values { get ; }	=new List< EPGSegmentEnd >( new[] {  Hour04, Hour08, Hour12, Hour16, Hour20, Hour24 } ).AsReadOnly() ;
	}
}
