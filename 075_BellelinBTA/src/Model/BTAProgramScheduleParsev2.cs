/*
 * Parses newline-separated, pipe-delimited schedule lines into ScheduleDetailv2 objects, skipping
 * null results and returning null for null or empty input. Each line is read by position, and any
 * parse exception is swallowed, leaving a partly filled object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Delta EPG parser
	/// </summary>
	public static class BTAProgramScheduleParsev2
	{
		/// <summary>
		/// Parse the SchedulePatch element detail
		/// </summary>
		public static List<ScheduleDetailv2> ParseScheduleDetails(string data)
		{
			List<ScheduleDetailv2> ret = null;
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
								ret = new List<ScheduleDetailv2>();
								while (!sr.EndOfStream)
								{
									var line = sr.ReadLine();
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

		private static ScheduleDetailv2 ParseScheduleDetail(string line)
		{
			ScheduleDetailv2 schedule = null;
			int fieldIndex = 0;
			// Whitespace-only lines give null and are dropped by the caller.
			if (!string.IsNullOrEmpty(line.Trim()))
			{
				schedule = new ScheduleDetailv2();
				var fields = line.Split('|');

				try
				{
					// Field order: 0 trail id, 1 program reference, 2 start time, 3 duration, 4
					// rate type, 5 price, 6 channel external id, 7 schedule id, 8 file name, 9 and
					// 10 start and stop deltas. Both ids are required, and an empty one stops
					// parsing there.
					schedule.ScheduleTrailId = ulong.Parse(fields[fieldIndex]);
					schedule.ProgramReferenceNumber = fields[++fieldIndex];
					schedule.ProgramStartTime = (long.Parse(fields[++fieldIndex])).ToDateTimeWithBase1970Jan1st();
					schedule.DurationInMinutes = int.Parse(fields[++fieldIndex]);
					var rateTypeName = fields[++fieldIndex];
					schedule.PPVRateType = PPVRateType.Values.FirstOrDefault(p => p.Name == rateTypeName);
					// Invariant culture makes '.' the decimal separator regardless of the current
					// culture.
					schedule.PPVPrice = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(float?) : float.Parse(fields[fieldIndex], NumberFormatInfo.InvariantInfo);
					schedule.ChannelExternalId = fields[++fieldIndex];
					schedule.ScheduleId = ulong.Parse(fields[++fieldIndex]);
					schedule.CUTVFileName = fields[++fieldIndex];
					schedule.CUTVStartDeltaInMilliseconds = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(int?) : int.Parse(fields[fieldIndex]);
					schedule.CUTVStopDeltaInMilliseconds = string.IsNullOrEmpty(fields[++fieldIndex]) ? default(int?) : int.Parse(fields[fieldIndex]);
					++fieldIndex;
				}
				catch (Exception)
				{
				}
			}

			return schedule;
		}
	}
}
