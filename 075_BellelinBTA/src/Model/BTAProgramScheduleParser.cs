/*
 * Parses pipe-delimited delta EPG text into program patches, schedule patches, program details and
 * schedule details. Each list method writes the string into a memory stream and reads it back line
 * by line, returning null for null or empty input. Patch headers name a type and ids, and some
 * types take a payload line that goes to ParseProgramDetail or ParseScheduleDetail.
 * ParseProgramDetails and ParseScheduleDetails use the same per-line parsers. Those parsers read
 * fields by position and swallow exceptions, so a malformed line yields a partly filled object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Delta EPG parser
	/// </summary>
	public static class BTAProgramScheduleParser
	{
		/// <summary>
		/// Parse text with program patches.
		/// </summary>
		/// <param name="data">Text with patches, one per line, fields delimited by '|'</param>
		/// <returns>List of program patches</returns>
		public static List<ProgramPatch> ParseProgramPatchList(string data)
		{
			List<ProgramPatch> ret = null;
			if (!string.IsNullOrEmpty(data))
			{
				using (var ms = new MemoryStream())
				{
					StreamWriter sw = null;
					try
					{
						// The text goes through a StreamWriter and back through a StreamReader so
						// that ReadLine splits it on \n, \r or \r\n alike.
						sw = new StreamWriter(ms);
						sw.Write(data);
						sw.Flush();

						// The stream must be rewound after the write, or the reader starts at the
						// end and sees no lines.
						ms.Position = 0;

						using (var sr = new StreamReader(ms))
						{
							if (!sr.EndOfStream)
							{
								ret = new List<ProgramPatch>();
								while (!sr.EndOfStream)
								{
									var line = sr.ReadLine();

									var fields = line.Split('|');
									// A header must have exactly two fields, type name and
									// reference. The first line that does not stops parsing, and
									// the patches collected so far are returned.
									if (fields.Length != 2)
									{
										break;
									}

									// An unknown type name leaves Type null; that patch still
									// consumes its payload line.
									var ptype = ProgramPatchType.Values.FirstOrDefault(t => t.Name == fields[0]);

									var program = new ProgramPatch
									{
										Type = ptype,
										Reference = fields[1],
									};

									// The patch is added only when a payload line follows, so a
									// header on the last line is dropped. Payloads of types other
									// than the three below are read and ignored.
									if (!sr.EndOfStream)
									{
										line = sr.ReadLine();

										if (ptype == ProgramPatchType.ChangeProgramDuration)
										{
											// A non-numeric duration throws here, and nothing in
											// this method catches it, so the whole call fails.
											program.DurationTimeInMinutes = int.Parse(line);
										}
										else if (ptype == ProgramPatchType.ChangeProgramFull || ptype == ProgramPatchType.AddProgram)
										{
											// This never throws; a bad payload gives a partly
											// filled detail, or null when the line is empty or
											// starts with "-1".
											program.ProgramDetail = ParseProgramDetail(line);
										}

										ret.Add(program);
									}
								}
							}
						}
					}
					finally
					{
						if (sw != null)
						{
							sw.Dispose();
						}
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Parse text with schedule patches.
		/// </summary>
		/// <param name="data">Text with patches, one per line, fields delimited by '|'</param>
		/// <returns>List of schedule patches</returns>
		public static List<SchedulePatch> ParseSchedulePatchList(string data)
		{
			List<SchedulePatch> ret = null;
			if (!string.IsNullOrEmpty(data))
			{
				using (var ms = new MemoryStream())
				{
					StreamWriter sw = null;
					try
					{
						sw = new StreamWriter(ms);
						sw.Write(data);
						sw.Flush();

						ms.Position = 0;

						using (var sr = new StreamReader(ms))
						{
							if (!sr.EndOfStream)
							{
								ret = new List<SchedulePatch>();
								while (!sr.EndOfStream)
								{
									var line = sr.ReadLine();

									var fields = line.Split('|');

									// Field counts are not checked, so a missing field throws out
									// of this method. Unknown type names still produce a patch
									// with a null Type.
									var ptype = SchedulePatchType.Values.FirstOrDefault(t => t.Name == fields[0]);

									var schedule = new SchedulePatch
									{
										Type = ptype,
									};

									// Change types carry the old id in field 1 and the new id in
									// field 2, followed by a detail line; header fields [type, 10,
									// 11] give OldScheduleId 10 and NewScheduleId 11.
									if (ptype == SchedulePatchType.ChangeScheduleAiring || ptype == SchedulePatchType.ChangeScheduleProgram || ptype == SchedulePatchType.ChangeScheduleFull)
									{
										schedule.OldScheduleId = ulong.Parse(fields[1]);
										schedule.NewScheduleId = ulong.Parse(fields[2]);

										if (!sr.EndOfStream)
										{
											line = sr.ReadLine();
											schedule.Detail = ParseScheduleDetail(line);
										}
									}
									else if (ptype == SchedulePatchType.AddSchedule)
									{
										schedule.NewScheduleId = ulong.Parse(fields[1]);

										if (!sr.EndOfStream)
										{
											line = sr.ReadLine();
											schedule.Detail = ParseScheduleDetail(line);
										}
									}
									else if (ptype == SchedulePatchType.DeleteSchedule)
									{
										// A delete has no detail line, so the next line is read as
										// the next header.
										schedule.OldScheduleId = ulong.Parse(fields[1]);
									}
									else if (ptype == SchedulePatchType.DeleteAllSchedules)
									{
										schedule.Timestamp = (long.Parse(fields[1])).ToDateTimeWithBase1970Jan1st();
									}

									ret.Add(schedule);
								}
							}
						}
					}
					finally
					{
						if (sw != null)
						{
							sw.Dispose();
						}
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Parse text with program data.
		/// </summary>
		/// <param name="data">Text with programs, one per line</param>
		/// <returns>List of programs</returns>
		public static List<ProgramDetail> ParseProgramDetails(string data)
		{
			List<ProgramDetail> ret = null;
			if (!string.IsNullOrEmpty(data))
			{
				using (var ms = new MemoryStream())
				{
					StreamWriter sw = null;
					try
					{
						sw = new StreamWriter(ms);
						sw.Write(data);
						sw.Flush();

						ms.Position = 0;

						using (var sr = new StreamReader(ms))
						{
							if (!sr.EndOfStream)
							{
								ret = new List<ProgramDetail>();
								while (!sr.EndOfStream)
								{
									var line = sr.ReadLine();
									var program = ParseProgramDetail(line);
									// Lines parsed to null (empty or starting with "-1") are
									// skipped, but a malformed line still adds a partial object.
									if (program != null)
									{
										ret.Add(program);
									}

								}
							}
						}
					}
					finally
					{
						if (sw != null)
						{
							sw.Dispose();
						}
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Parse program
		/// </summary>
		public static ProgramDetail ParseProgramDetail(string line)
		{
			ProgramDetail program = null;
			int fieldIndex = 0;
			int fieldCount = 0;
			if (!string.IsNullOrEmpty(line) && !line.StartsWith("-1"))
			{
				program = new ProgramDetail();

				// Fields are read in a fixed order through fieldIndex, pre-incremented before each
				// read. Counted groups consume as many fields as their count says and shift every
				// later field: "R|5|T|2|A|B|0|30|..." puts options at indices 4 and 5, a zero
				// subtitle count at 6 and duration 30 at 7.
				try
				{
					var fields = line.Split('|');
					if (fields.Length > 0)
					{
						program.Reference = fields[fieldIndex];
					}

					program.Id = string.IsNullOrEmpty(fields[++fieldIndex]) ? 0 : int.Parse(fields[fieldIndex]);
					program.Title = fields[++fieldIndex];
					fieldCount = int.Parse(fields[++fieldIndex]);

					program.Options = new List<ProgramDetailOption>();
					for (var i = 0; i < fieldCount; i++)
					{
						var optionName = fields[++fieldIndex];
						// Option names with no matching ProgramDetailOption are consumed but
						// dropped.
						var option = ProgramDetailOption.Values.FirstOrDefault(v => v.Name == optionName);
						if (option != null)
						{
							program.Options.Add(option);
						}
					}

					fieldCount = int.Parse(fields[++fieldIndex]);
					program.AlternativeSubTitles = new List<string>();
					for (var i = 0; i < fieldCount; i++)
					{
						var title = fields[++fieldIndex];
						if (!string.IsNullOrEmpty(title))
						{
							program.AlternativeSubTitles.Add(title);
						}
					}

					program.DurationTimeInMinutes = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(int?) : int.Parse(fields[fieldIndex]);
					program.EpisodeTitle = fields[++fieldIndex];
					program.ProgramType = fields[++fieldIndex];
					program.Categories = new List<string>();
					// string.Split never returns null, so an empty field gives a one-element list
					// holding an empty string.
					var cat = fields[++fieldIndex].Split(new char[] { ',' });
					if (cat != null)
					{
						program.Categories.AddRange(cat);
					}

					program.Subcategories = new List<string>();
					cat = fields[++fieldIndex].Split(new char[] { ',' });
					if (cat != null)
					{
						program.Subcategories.AddRange(cat);
					}

					var mpaaName = fields[++fieldIndex];
					program.MPAARating = MPAARating.Values.FirstOrDefault(v => v.Name == mpaaName);
					var vchipName = fields[++fieldIndex];
					program.VChipRating = VChipRating.Values.FirstOrDefault(v => v.Name == vchipName);
					int? yor = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(int?) : int.Parse(fields[fieldIndex]);
					// A release year of 0 is stored as null, the same as an empty field.
					if (yor.HasValue && yor.Value == 0)
					{
						yor = default(int?);
					}

					program.YearOfRelease = yor;
					program.QualityStarRatings = fields[++fieldIndex];
					program.CountryOfOrigin = fields[++fieldIndex];
					program.Director = fields[++fieldIndex];
					fieldCount = int.Parse(fields[++fieldIndex]);
					// With a count of 0, Descriptions is not assigned at all, unlike Options,
					// which always gets a list; Actors below behaves the same.
					if (fieldCount != 0)
					{
						program.Descriptions = new List<string>();
						for (var i = 0; i < fieldCount; i++)
						{
							var desc = fields[++fieldIndex];
							program.Descriptions.Add(desc);
						}
					}

					fieldCount = int.Parse(fields[++fieldIndex]);
					if (fieldCount != 0)
					{
						program.Actors = new List<string>();
						for (var i = 0; i < fieldCount; i++)
						{
							var actor = fields[++fieldIndex];
							program.Actors.Add(actor);
						}
					}

					// bool.Parse accepts only True or False, case-insensitively; any other text
					// throws and ends parsing at this field.
					program.IsBlackAndWhite = bool.Parse(fields[++fieldIndex]);
					program.IsTrueHd = bool.Parse(fields[++fieldIndex]);
					program.HasSurroundSound = bool.Parse(fields[++fieldIndex]);
					program.BlacklistInterval = int.Parse(fields[++fieldIndex]);
					program.IsBlacklisted = bool.Parse(fields[++fieldIndex]);
					program.IsOTTBlacklisted = bool.Parse(fields[++fieldIndex]);
					program.OTTBlacklistInterval = int.Parse(fields[++fieldIndex]);
					program.IsMusicVideo = bool.Parse(fields[++fieldIndex]);
					program.AssetPreviewFileName = fields[++fieldIndex];
					program.MoviePosterFileName = fields[++fieldIndex];
					program.StudioLogoFileName = fields[++fieldIndex];

					var xrc = fields[++fieldIndex];
					if (!string.IsNullOrEmpty(xrc))
					{
						program.ExtendedRatingCodes = new List<ExtendedRating>();
						// Codes are comma-separated within one field. An empty field leaves
						// ExtendedRatingCodes unassigned, and unknown codes are dropped.
						var xrcs = xrc.Split(new char[] { ',' });
						for (var i = 0; i < xrcs.Length; i++)
						{
							var code = xrcs[i];
							var extendedRating = ExtendedRating.Values.FirstOrDefault(r => r.Name == code);
							if (extendedRating != null)
							{
								program.ExtendedRatingCodes.Add(extendedRating);
							}
						}
					}

					program.SourceType = fields[++fieldIndex];
					program.ShowType = fields[++fieldIndex];
					program.SyndicatedEpisodeNumber = fields[++fieldIndex];
					program.AlternateSyndicatedEpisodeNumber = fields[++fieldIndex];
					program.SeriesId = fields[++fieldIndex];
					program.InfoPage = fields[++fieldIndex];
					program.ForceInfoPageInvocation = bool.Parse(fields[++fieldIndex]);
					program.DisableNPVR = bool.Parse(fields[++fieldIndex]);
					++fieldIndex;
				}
				catch (Exception)
				{
				}
			}

			// Any exception is swallowed, so the object keeps every property set before the
			// failing field, and the rest stay at their defaults.
			return program;
		}

		/// <summary>
		/// Parse text with schedule data.
		/// </summary>
		/// <param name="data">Text with schedules, one per line</param>
		/// <returns>List of schedules</returns>
		public static List<ScheduleDetail> ParseScheduleDetails(string data)
		{
			List<ScheduleDetail> ret = null;
			if (!string.IsNullOrEmpty(data))
			{
				using (var ms = new MemoryStream())
				{
					StreamWriter sw = null;
					try
					{
						sw = new StreamWriter(ms);
						sw.Write(data);
						sw.Flush();

						ms.Position = 0;

						using (var sr = new StreamReader(ms))
						{
							if (!sr.EndOfStream)
							{
								ret = new List<ScheduleDetail>();
								while (!sr.EndOfStream)
								{
									var line = sr.ReadLine();
									// Whitespace-only lines give null and are skipped; malformed
									// lines still add a partial ScheduleDetail.
									var schedule = ParseScheduleDetail(line);
									if (schedule != null)
									{
										ret.Add(schedule);
									}
								}
							}
						}
					}
					finally
					{
						if (sw != null)
						{
							sw.Dispose();
						}
					}
				}
			}

			return ret;
		}

		private static ScheduleDetail ParseScheduleDetail(string line)
		{
			ScheduleDetail schedule = null;
			int fieldIndex = 0;
			// Called both by ParseScheduleDetails and for patch detail lines. Callers only read
			// while data remains, so line is not null here; whitespace-only lines return null.
			if (!string.IsNullOrEmpty(line.Trim()))
			{
				schedule = new ScheduleDetail();
				var fields = line.Split('|');

				try
				{
					schedule.ChannelReferenceNumber = fields[fieldIndex];
					schedule.ProgramReferenceNumber = fields[++fieldIndex];
					schedule.ProgramStartTime = (long.Parse(fields[++fieldIndex])).ToDateTimeWithBase1970Jan1st();
					schedule.DurationInMinutes = int.Parse(fields[++fieldIndex]);

					string fieldValue = fields[++fieldIndex];
					// An empty qualifier field gives an empty list, not a list holding one empty
					// string as in ParseProgramDetail.
					schedule.Qualifier1 = string.IsNullOrEmpty(fieldValue) ? new List<string>() : new List<string>(fieldValue.Split(new char[] { ',' }));
					fieldValue = fields[++fieldIndex];
					schedule.Qualifier2 = string.IsNullOrEmpty(fieldValue) ? new List<string>() : new List<string>(fieldValue.Split(new char[] { ',' }));
					fieldValue = fields[++fieldIndex];
					schedule.Qualifier3 = string.IsNullOrEmpty(fieldValue) ? new List<string>() : new List<string>(fieldValue.Split(new char[] { ',' }));
					fieldValue = fields[++fieldIndex];
					schedule.Qualifier4 = string.IsNullOrEmpty(fieldValue) ? new List<string>() : new List<string>(fieldValue.Split(new char[] { ',' }));
					fieldValue = fields[++fieldIndex];
					schedule.Qualifier5 = string.IsNullOrEmpty(fieldValue) ? new List<string>() : new List<string>(fieldValue.Split(new char[] { ',' }));
					var rateTypeName = fields[++fieldIndex];
					schedule.PPVRateType = PPVRateType.Values.FirstOrDefault(p => p.Name == rateTypeName);
					// Invariant culture makes '.' the decimal separator, so "4.99" parses as 4.99
					// whatever the current culture.
					schedule.PPVPrice = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(float?) : float.Parse(fields[fieldIndex], NumberFormatInfo.InvariantInfo);

					fieldValue = fields[++fieldIndex];
					schedule.ProtectionSchemeCodes = string.IsNullOrEmpty(fieldValue) ? new List<string>() : new List<string>(fieldValue.Split(new char[] { ',' }));

					schedule.Empty = fields[++fieldIndex];

					schedule.ChannelId = fields[++fieldIndex];
					schedule.IsCUTVApplicable = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(bool?) : bool.Parse(fields[fieldIndex]);
					schedule.CUTVFileName = fields[++fieldIndex];
					schedule.CUTVStartDeltaInMilliseconds = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(int?) : int.Parse(fields[fieldIndex]);
					// An empty schedule id becomes null, but TrailId in the next field is
					// required; an empty value there throws and stops parsing.
					schedule.ScheduleId = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(ulong?) : ulong.Parse(fields[fieldIndex]);
					schedule.TrailId = ulong.Parse(fields[++fieldIndex]);
					schedule.CUTVStopDeltaInMilliseconds = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(int?) : int.Parse(fields[fieldIndex]);
					++fieldIndex;

				}
				catch (Exception)
				{
				}
			}

			return schedule;
		}

		/// <summary>
		/// Calls to this method are kept only in builds that define DEBUG, and its body does
		/// nothing.
		/// </summary>
		[Conditional("DEBUG")]
		private static void NotifyUnhandledProperty(string category, int fieldIndex, string value, string propertyName)
		{
		}
	}
}
