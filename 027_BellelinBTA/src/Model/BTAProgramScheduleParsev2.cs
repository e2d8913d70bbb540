/*
 * Turns pipe-delimited text, one schedule entry per line, into ScheduleDetailv2 objects.
 * ParseScheduleDetails writes the whole string into a memory stream, reads it back line by line
 * and passes each line to ParseScheduleDetail. ParseScheduleDetail maps fields by fixed position
 * and returns null only for a blank line. No state is kept between calls.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Bellelin.BTA.Model
{
	public static class BTAProgramScheduleParsev2
	{
		/// <summary>
		/// Returns null for null or empty input. Otherwise it returns a list: blank lines are
		/// skipped, and every other line is kept even if it was only partly parsed.
		/// </summary>
		public static List<ScheduleDetailv2> ParseScheduleDetails(string data)
		{
			List<ScheduleDetailv2> scheduleDetails = null;
			bool flag = !string.IsNullOrEmpty(data);
			if (flag)
			{
				using (MemoryStream memoryStream = new MemoryStream())
				{
					// The writer is disposed only after reading, because disposing it would close
					// the memory stream the reader still needs.
					StreamWriter streamWriter = null;
					try
					{
						streamWriter = new StreamWriter(memoryStream);
						streamWriter.Write(data);
						streamWriter.Flush();
						// Rewinds the stream so the reader starts at the first written byte
						// instead of the end.
						memoryStream.Position = 0L;
						using (StreamReader streamReader = new StreamReader(memoryStream))
						{
							bool flag1 = !streamReader.EndOfStream;
							if (flag1)
							{
								scheduleDetails = new List<ScheduleDetailv2>();
								while (!streamReader.EndOfStream)
								{
									ScheduleDetailv2 scheduleDetail = BTAProgramScheduleParsev2.ParseScheduleDetail(streamReader.ReadLine());
									bool flag2 = scheduleDetail != null;
									if (flag2)
									{
										scheduleDetails.Add(scheduleDetail);
									}
								}
							}
						}
					}
					finally
					{
						if (streamWriter != null)
						{
							streamWriter.Dispose();
						}
					}
				}
			}
			return scheduleDetails;
		}

		/// <summary>
		/// Fields in order are trail id, program reference, start time, duration in minutes, PPV
		/// rate name, PPV price, channel external id, schedule id, catch-up file name, then the
		/// start and stop deltas in milliseconds. Any extra fields are ignored.
		/// </summary>
		private static ScheduleDetailv2 ParseScheduleDetail(string line)
		{
			ScheduleDetailv2 scheduleDetail = null;
			int index = 0;
			bool flag = !string.IsNullOrEmpty(line.Trim());
			if (flag)
			{
				scheduleDetail = new ScheduleDetailv2();
				string[] fields = line.Split(new char[]
				{
					'|'
				});
				// A missing field or a failed parse stops filling at that field. The catch then
				// returns the object with only the earlier fields set and the rest left at their
				// defaults.
				try
				{
					scheduleDetail.ScheduleTrailId = ulong.Parse(fields[index]);
					int index2 = index + 1;
					index = index2;
					scheduleDetail.ProgramReferenceNumber = fields[index];
					index2 = index + 1;
					index = index2;
					scheduleDetail.ProgramStartTime = long.Parse(fields[index]).ToDateTimeWithBase1970Jan1st();
					index2 = index + 1;
					index = index2;
					scheduleDetail.DurationInMinutes = int.Parse(fields[index]);
					index2 = index + 1;
					index = index2;
					// Matches by exact name, so "FREE" gives PPVRateType.Free, while "free" or an
					// unknown name leaves the rate null.
					scheduleDetail.PPVRateType = (from p in PPVRateType.Values
					where p.Name == fields[index]
					select p).FirstOrDefault<PPVRateType>();
					index2 = index + 1;
					index = index2;
					// An empty field means no price. Invariant culture makes "4.99" read as 4.99
					// whatever the thread culture is.
					scheduleDetail.PPVPrice = (string.IsNullOrEmpty(fields[index]) ? default(float?) : new float?(float.Parse(fields[index], CultureInfo.InvariantCulture)));
					index2 = index + 1;
					index = index2;
					scheduleDetail.ChannelExternalId = fields[index];
					index2 = index + 1;
					index = index2;
					scheduleDetail.ScheduleId = ulong.Parse(fields[index]);
					index2 = index + 1;
					index = index2;
					scheduleDetail.CUTVFileName = fields[index];
					index2 = index + 1;
					index = index2;
					// An empty delta field gives null rather than zero; the stop delta below works
					// the same way.
					scheduleDetail.CUTVStartDeltaInMilliseconds = (string.IsNullOrEmpty(fields[index]) ? default(int?) : new int?(int.Parse(fields[index])));
					index2 = index + 1;
					index = index2;
					scheduleDetail.CUTVStopDeltaInMilliseconds = (string.IsNullOrEmpty(fields[index]) ? default(int?) : new int?(int.Parse(fields[index])));
					index2 = index + 1;
					index = index2;
				}
				catch
				{
				}
			}
			return scheduleDetail;
		}
	}
}
