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
	public class EPGSegmentStart
	{
		/// <summary>
		/// Starts run from 0 to 23; the constructor is public, so other values can be built but are
		/// not listed in Values.
		/// </summary>
		public EPGSegmentStart( string name, ushort value )
		{
			Name	=name ?? throw new ArgumentNullException( nameof( name ) ) ;

			if	( value > 23 )		throw new ArgumentOutOfRangeException( nameof( value ), $"Value must be less than 24" ) ;
			
			Value	=value ;
		}

		public string			Name					{ get ; }
		public ushort			Value					{ get ; }

		/// <summary>
		/// Undefined is null and is not in Values.
		/// </summary>
		public static readonly EPGSegmentStart	Undefined				=null ;
		public static readonly EPGSegmentStart	Hour00					=new EPGSegmentStart( "00", 0 ) ;
		public static readonly EPGSegmentStart	Hour04					=new EPGSegmentStart( "04", 4 ) ;
		public static readonly EPGSegmentStart	Hour08					=new EPGSegmentStart( "08", 8 ) ;
		public static readonly EPGSegmentStart	Hour12					=new EPGSegmentStart( "12", 12 ) ;
		public static readonly EPGSegmentStart	Hour16					=new EPGSegmentStart( "16", 16 ) ;
		public static readonly EPGSegmentStart	Hour20					=new EPGSegmentStart( "20", 20 ) ;

		public static IEnumerable< EPGSegmentStart >	Values { get ; }	=new List< EPGSegmentStart >( new[] {  Hour00, Hour04, Hour08, Hour12, Hour16, Hour20 } ).AsReadOnly() ;
	}
}
