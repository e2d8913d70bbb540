/*
 * Turns pipe-delimited text blocks into lists of program and schedule records. Each list method
 * copies the text into a memory stream, reads it back line by line and hands every line to the
 * matching single-line parser, keeping each non-null result in input order. The line parsers walk
 * a running field index through the split line, so the order of the assignments is the order of
 * the fields in a line. A field that fails to parse stops that line early but not the whole block:
 * the exception is swallowed and the partly filled record is still returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
	internal static class BTAProgramScheduleParsev2
	{
		/// <summary>
		/// Returns null for null or empty data; otherwise returns a list, which stays empty only
		/// when every line is empty. Lines may end in \n, \r\n or \r, since ReadLine accepts all
		/// three.
		/// </summary>
		public static List< ProgramDetailv2 >	ParseProgramDetails( string data )
		{
			List< ProgramDetailv2 >	programDetails	=null ;

			if	( ! String.IsNullOrEmpty( data ) )
			{
				using	( MemoryStream	stream	=new MemoryStream() )
				{
					using	( StreamWriter	writer	=new StreamWriter( stream ) )
					{
						writer.Write( data ) ;
						// Flush moves the buffered characters into the stream; without it the
						// reader could find the stream empty.
						writer.Flush() ;

						// Rewinds to the start so the reader sees the written text instead of the
						// end of the stream.
						stream.Position	=0 ;

						using ( StreamReader reader = new StreamReader( stream ) )
						{
							if ( ! reader.EndOfStream )
							{
								programDetails	=new List< ProgramDetailv2 >() ;

								while ( ! reader.EndOfStream )
								{
									ProgramDetailv2 programDetail	=ParseProgramDetail( reader.ReadLine() ) ;

									if	( programDetail != null )
										programDetails.Add( programDetail ) ;
								}
							}
						}
					}
				}
			}

			return	programDetails ;
		}

		/// <summary>
		/// Parses one line of 35 pipe-separated fields into a ProgramDetailv2, or returns null for
		/// a null or empty line. Fields after the 35th are ignored. A shorter line, or a field that
		/// fails to parse, ends the parse at that field and leaves every later property unset.
		/// </summary>
		public static ProgramDetailv2		ParseProgramDetail( string line )
		{
			ProgramDetailv2	programDetail	=null ;

			int	currentFieldIndex	=0 ;

			if	( ! String.IsNullOrEmpty( line ) )
			{
				programDetail			=new ProgramDetailv2() ;

				try
				{
					string[]	fields	=line.Split( '|' ) ;
						programDetail.Reference						=fields[ currentFieldIndex++ ] ;
						programDetail.Title							=fields[ currentFieldIndex++ ] ;
						// Optional integer: an empty field gives null, so a field of 3 yields 3
						// and an empty one yields null, while non-numeric text throws and ends the
						// line.
						programDetail.SeasonNumber					=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (int?)int.Parse( fields[ currentFieldIndex ] ) ;					currentFieldIndex++ ;
						programDetail.EpisodeNumber					=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (int?)int.Parse( fields[ currentFieldIndex ] ) ;					currentFieldIndex++ ;
						programDetail.FacebookObjID					=fields[ currentFieldIndex++ ] ;
						programDetail.CatchupGracePeriodInSeconds	=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (int?)int.Parse( fields[ currentFieldIndex ] ) ;		currentFieldIndex++ ;
						programDetail.DurationTimeInMinutes			=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (int?)int.Parse( fields[ currentFieldIndex ] ) ;		currentFieldIndex++ ;
						programDetail.EpisodeTitle					=fields[ currentFieldIndex++ ] ;
						// The lambda reads currentFieldIndex when FirstOrDefault runs, so the
						// increment has to follow the call. An unmatched code leaves the default
						// value instead of throwing.
						programDetail.ProgramType					=ProgramType.Values.FirstOrDefault( p => p.Value == fields[ currentFieldIndex ] ) ;								currentFieldIndex++ ;
						programDetail.Categories					=new List< string >() ;

							// Comma-separated list kept as raw strings: News,Sport gives two
							// entries, while an empty field gives one empty string.
							string[]	categories	=fields[ currentFieldIndex ].Split( ',' ) ;										currentFieldIndex++ ;

							if	( categories != null )
								programDetail.Categories.AddRange( categories ) ;		

						programDetail.Subcategories				=new List< string >() ;

							string[]	subcategories	=fields[ currentFieldIndex ].Split( ',' ) ;										currentFieldIndex++ ;	

							if	( subcategories != null )
								programDetail.Subcategories.AddRange( subcategories ) ;

						programDetail.VChipRating				=VChipRating.Values.FirstOrDefault( v => v.Value == fields[ currentFieldIndex ] ) ;					currentFieldIndex++ ;
						programDetail.YearOfRelease				=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (int?)int.Parse( fields[ currentFieldIndex ] ) ;	currentFieldIndex++ ;
						programDetail.Director					=fields[ currentFieldIndex++ ] ;
						programDetail.Description				=fields[ currentFieldIndex++ ] ;
						programDetail.Actor1					=fields[ currentFieldIndex++ ] ;
						programDetail.Actor2					=fields[ currentFieldIndex++ ] ;
						programDetail.Actor3					=fields[ currentFieldIndex++ ] ;
						programDetail.Actor4					=fields[ currentFieldIndex++ ] ;
						programDetail.Actor5					=fields[ currentFieldIndex++ ] ;
						programDetail.Actor6					=fields[ currentFieldIndex++ ] ;
						// Unlike the optional numbers, this field is required: an empty value
						// throws and leaves every later property unset.
						programDetail.BlacklistIntervalInSeconds=int.Parse( fields[ currentFieldIndex ] ) ;												currentFieldIndex++ ;
						programDetail.IsBlacklisted				=ParseFlag( fields[ currentFieldIndex ] ) ;											currentFieldIndex++ ;
						// Only True or False in any letter case is accepted here; 1 and 0 are not,
						// unlike the flags read through ParseFlag.
						programDetail.IsOTTBlacklisted			=bool.Parse( fields[ currentFieldIndex ] ) ;											currentFieldIndex++ ;
						programDetail.OTTBlacklistIntervalInSeconds	=int.Parse( fields[ currentFieldIndex ] ) ;											currentFieldIndex++ ;
						programDetail.PosterFileName			=fields[ currentFieldIndex++ ] ;

							// An empty field leaves ExtendedRatingCodes unassigned. Otherwise the
							// list is created and keeps only codes that match a known
							// ExtendedRating, so with codes A and X where only A matches, the list
							// holds just A.
							string	strEozRatingCodes	=fields[ currentFieldIndex ++ ] ;

							if	( ! String.IsNullOrEmpty( strEozRatingCodes ) )
							{
								programDetail.ExtendedRatingCodes	=new List< ExtendedRating >() ;

								string[]	arrayEozRatingCodes	=strEozRatingCodes.Split( ',' ) ;

								for	( int	i = 0 ; i < arrayEozRatingCodes.Length ; i++ )
								{
									string				eozRatingCode	=arrayEozRatingCodes[ i ] ;
									ExtendedRating	eozRating		=ExtendedRating.Values.FirstOrDefault( r => r.Value == eozRatingCode ) ;

									if	( eozRating != null )
										programDetail.ExtendedRatingCodes.Add( eozRating ) ;
								}
							}
						programDetail.SeriesId					=fields[ currentFieldIndex++ ] ;
						programDetail.InfoPage					=fields[ currentFieldIndex++ ] ;
						programDetail.ForceInfoPageInvocation	=bool.Parse( fields[ currentFieldIndex ] ) ;											currentFieldIndex++ ;
						programDetail.DisableNPVR				=bool.Parse( fields[ currentFieldIndex ] ) ;											currentFieldIndex++ ;
						programDetail.SeriesGroupId				=fields[ currentFieldIndex++ ] ;
						// Empty gives null for not stated; otherwise ParseFlag gives true or
						// false, and any other text ends the parse.
						programDetail.HasSupportForVisuallyImpaired	=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (bool?)ParseFlag( fields[ currentFieldIndex ] ) ;	currentFieldIndex++ ;
						programDetail.HasSupportForHearingImpaired	=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (bool?)ParseFlag( fields[ currentFieldIndex ] ) ;	currentFieldIndex++ ;
						programDetail.AssetIdentifier			=fields[ currentFieldIndex++ ] ;	
				}
				catch	( Exception )
				{
				}
			}

			return	programDetail ;
		}

		/// <summary>
		/// Same line reading as ParseProgramDetails, but each line goes to ParseScheduleDetail.
		/// </summary>
		public static List< ScheduleDetailv2 >	ParseScheduleDetails( string data )
		{
			List< ScheduleDetailv2 >	scheduleDetails	=null ;

			if	( ! String.IsNullOrEmpty( data ) )
			{
				using	( MemoryStream	stream	=new MemoryStream() )
				{
					using	( StreamWriter	writer	=new StreamWriter( stream ) )
					{
						writer.Write( data ) ;
						writer.Flush() ;

						stream.Position	=0 ;

						using ( StreamReader reader = new StreamReader( stream ) )
						{
							if ( ! reader.EndOfStream )
							{
								scheduleDetails	=new List< ScheduleDetailv2 >() ;

								while ( ! reader.EndOfStream )
								{
									ScheduleDetailv2 scheduleDetail	=ParseScheduleDetail( reader.ReadLine() ) ;

									if	( scheduleDetail != null )
										scheduleDetails.Add( scheduleDetail ) ;
								}
							}
						}
					}
				}
			}

			return	scheduleDetails ;
		}

		/// <summary>
		/// Parses one line of 11 pipe-separated fields into a ScheduleDetailv2. An empty or
		/// whitespace-only line gives null, and a parse failure returns the record filled up to the
		/// failing field.
		/// </summary>
		public static ScheduleDetailv2		ParseScheduleDetail( string line )
		{
			ScheduleDetailv2	scheduleDetail	=null ;

			int	currentFieldIndex	=0 ;

			if	( ! String.IsNullOrEmpty( line.Trim() ) )
			{
				scheduleDetail			=new ScheduleDetailv2() ;

				string[]	fields	=line.Split( '|' ) ;
				
				try
				{
					// ScheduleTrailId and ScheduleId are required unsigned numbers; an empty or
					// negative value throws.
					scheduleDetail.ScheduleTrailId				=ulong.Parse( fields[ currentFieldIndex++ ] ) ;
					scheduleDetail.ProgramReferenceNumber		=fields[ currentFieldIndex++ ] ;
					// The start time is a whole number handed to ToDateTimeWithBase1970Jan1st,
					// which turns it into a DateTime.
					scheduleDetail.ProgramStartTime				=ExtensionMethods.ToDateTimeWithBase1970Jan1st( long.Parse( fields[ currentFieldIndex ] ) ) ;		currentFieldIndex++ ;
					scheduleDetail.DurationInMinutes			=int.Parse( fields[ currentFieldIndex++ ] ) ;
					scheduleDetail.PPVRateType					=PPVRateType.Values.FirstOrDefault( p => p.Value == fields[ currentFieldIndex ] ) ;						currentFieldIndex++ ;
					// Parsed with the invariant culture, so 4.99 reads as 4.99 whatever the
					// machine's culture; an empty field gives null.
					scheduleDetail.PPVPrice						=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (float?)float.Parse( fields[ currentFieldIndex ], System.Globalization.CultureInfo.InvariantCulture ) ;	currentFieldIndex++ ;
					scheduleDetail.ChannelExternalId			=fields[ currentFieldIndex++ ] ;
					scheduleDetail.ScheduleId					=ulong.Parse( fields[ currentFieldIndex++ ] ) ;
					scheduleDetail.CUTVFileName					=fields[ currentFieldIndex++ ] ;
					// Empty gives null for either delta. The stop delta is the last field read, so
					// any further fields are ignored.
					scheduleDetail.CUTVStartDeltaInMilliseconds	=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (int?)int.Parse( fields[ currentFieldIndex ] ) ;	currentFieldIndex++ ;
					scheduleDetail.CUTVStopDeltaInMilliseconds	=String.IsNullOrEmpty( fields[ currentFieldIndex ] ) ? null : (int?)int.Parse( fields[ currentFieldIndex ] ) ;	currentFieldIndex++ ;
				}
				catch
				{
				}
			}

			return	scheduleDetail ;
		}

		[Conditional( "DEBUG" )]
		private static void NotifyUnhandledProperty( string	category, int fieldIndex, string value, string propertyName )
		{
		}

		// Accepts 0 or 1 as well as True or False.
		private static bool	ParseFlag( string value ) => value == "1" || ( value != "0" && bool.Parse( value ) ) ;
	}
}
