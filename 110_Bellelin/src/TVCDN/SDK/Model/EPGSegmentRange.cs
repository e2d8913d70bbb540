/*
 * Pairs each EPGSegmentStart with the EPGSegmentEnd four hours later, giving the six named
 * segments of a day.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVCDN.SDK.Model
{
		/*
		 *		The EPG is divided into segments of 4 hours
		 *
		 *		Each segment has a start hour/day range & an end hour/day range
		 *
		 *		The 6 ranges are :
		 *		00 - 04	range between hour 00:00 & 03:59
		 *		04 - 08	range between hour 04:00 & 07:59
		 *		08 - 12	..
		 *		12 - 16	..
		 *		16 - 20	..
		 *		20 - 24	range between hour 20:00 & 23:59
		 */
	public class EPGSegmentRange
	{
		public EPGSegmentStart		Start			{ get ; }
		public EPGSegmentEnd		End				{ get ; }

		/// <summary>
		/// All three arguments are required, and the private constructor keeps the set fixed to the
		/// six fields below.
		/// </summary>
		private EPGSegmentRange( string name, EPGSegmentStart start, EPGSegmentEnd end )
		{
			Name	=name ?? throw new ArgumentNullException( nameof( name ) ) ;
			Start	=start ?? throw new ArgumentNullException( nameof( start ) ) ;
			End		=end ?? throw new ArgumentNullException( nameof( end ) ) ;
		}

		public string			Name		{ get ; }

		public static readonly EPGSegmentRange	Undefined				=null ;
		/// <summary>
		/// Each range ends where the next one starts. Range00To04 runs from Start.Value 0 to
		/// End.Value 4, and the header comment places it at 00:00 to 03:59, so End is exclusive.
		/// </summary>
		public static readonly EPGSegmentRange	Range00To04				=new EPGSegmentRange( "00-04", EPGSegmentStart.Hour00, EPGSegmentEnd.Hour04 ) ;
		public static readonly EPGSegmentRange	Range04To08				=new EPGSegmentRange( "04-08", EPGSegmentStart.Hour04, EPGSegmentEnd.Hour08 ) ;
		public static readonly EPGSegmentRange	Range08To12				=new EPGSegmentRange( "08-12", EPGSegmentStart.Hour08, EPGSegmentEnd.Hour12 ) ;
		public static readonly EPGSegmentRange	Range12To16				=new EPGSegmentRange( "12-16", EPGSegmentStart.Hour12, EPGSegmentEnd.Hour16 ) ;
		public static readonly EPGSegmentRange	Range16To20				=new EPGSegmentRange( "16-20", EPGSegmentStart.Hour16, EPGSegmentEnd.Hour20 ) ;
		public static readonly EPGSegmentRange	Range20To24				=new EPGSegmentRange( "20-24", EPGSegmentStart.Hour20, EPGSegmentEnd.Hour24 ) ;

		/// <summary>
		/// Values holds the ranges in time order without the null Undefined, so its first entry is
		/// the segment that starts at hour 0.
		/// </summary>
		public static IEnumerable< EPGSegmentRange >	Values { get ; }	=new List< EPGSegmentRange >( new[] { Range00To04, Range04To08, Range08To12, Range12To16, Range16To20, Range20To24 } ).AsReadOnly() ;
		
								
	} ;
}
