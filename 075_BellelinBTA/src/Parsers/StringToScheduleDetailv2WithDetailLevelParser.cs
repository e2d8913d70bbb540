using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Globalization ;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Parses one pipe-delimited schedule line. The CUTV fields are read only at the AllInformation
    /// level.
    /// </summary>
    class StringToScheduleDetailv2WithDetailLevelParser : ParserBase<string, ScheduleDetailv2>
    {
        public StringToScheduleDetailv2WithDetailLevelParser(ScheduleDetailv2DetailLevel detailLevel)
        {
            this.DetailLevel = detailLevel ?? throw new ArgumentNullException("detailLevel");
        }

        public ScheduleDetailv2DetailLevel DetailLevel { get; }

        /// <summary>
        /// A null line throws at Trim before any try block. Lines of only whitespace return null.
        /// </summary>
        protected override ScheduleDetailv2 Parse(string line)
        {
            ScheduleDetailv2 returnValue = null;
            
            int i = 0;

            if (!string.IsNullOrEmpty(line.Trim()))
            {
                returnValue = new ScheduleDetailv2();
                string[] fields = line.Split('|');
                // A bad field stops parsing, and the object is returned with only the fields
                // before it filled in.
                try
                {
                    // 1    ScheduleTrailId     ulong   -1            -1            ©StvP005518-03s12001140830113000©, unique identifier of the program within the schedule. Only returned when the RECORD/LIST API was called.
                    returnValue.ScheduleTrailId = ulong.Parse(fields[i++]);

                    // 2    ProgramReference    alphanum 40             PR678287_0  Reference to the program. Can be NULL when no reference was provided. Should correspond to the Reference field in the broker file.
                    returnValue.ProgramReferenceNumber = fields[i++];

                    // 3    ProgramStartTime    alphanum 13             1399532837000 nr of seconds sine 1970 * 1000...
                    returnValue.ProgramStartTime = long.Parse(fields[i++]).ToDateTimeWithBase1970Jan1st();//  epocch;

                    // 4   DurationInMinutes    int     110             158           Number of minutes (between 1 and 9999). This field should be null when no EventType is provided.
                    returnValue.DurationInMinutes = int.Parse(fields[i++]);

                    // 5    PPVRateType  alphanum 12              ON_CURVE2       For subscription only.
                    //ON_CURVE, ON_CURVE2, ON_THE5S, ON_THE2S, NONE Should correspond to the PPVRateType field in the broker file. Only specify the TYPE of rate, not the NAME (no ON_CURVE1 e.g.).
                    string rateType = fields[i++];
                    // An empty rate type maps to Undefined. An unknown non-empty value makes First
                    // throw and stops parsing.
                    if (string.IsNullOrEmpty(rateType))
                        returnValue.PPVRateType = PPVRateType.Undefined;
                    else
                        returnValue.PPVRateType = PPVRateType.Values.First(p => p.Value == rateType );

                    // 6    PPVPrice    float                                  13.95         The rate the program will be tagged with. Allowed formats : X.X, X.XX, XX.X, XX.XX, XXX.X, XXX.XX (0 is a valid number).
                    returnValue.PPVPrice = string.IsNullOrEmpty(fields[i]) ? default(Nullable<float>) : float.Parse(fields[i],CultureInfo.InvariantCulture) ; i++;

                    // 7    ChannelExternalID   alphanum 30             glz04p02FTA   Zapped EPGID or name depending on SCHEDULE LEVEL. GLZ can provide SERVICE2PROGRAM information only.
                    returnValue.ChannelExternalId = fields[i++];

                    // 8    ScheduleID  ulong   12             Unique identifier of the program within the schedule. Only returned when the RECORD/LIST API was called.
                    returnValue.ScheduleId = ulong.Parse(fields[i++]);

                    // optional fields for DetailLevel 1
                    //   if DetailLevel ==1 Then
                    if (DetailLevel ==  ScheduleDetailv2DetailLevel.AllInformation)
                    {
                        // 9    CUTVFileName             alphanum 20         @            null if not available, can also be empty. To be found on the broker side.
                        returnValue.CUTVFileName = fields[i++];

                        // 10   CUTVStartDeltaInMilliseconds optional   20    null/40000    can be an empty field. this can be a negative value...is saying to fo back in time...to avoid cutting the previous bumper... (extended broadcaster field ; = StartingMilliseconds )
                        returnValue.CUTVStartDeltaInMilliseconds = string.IsNullOrEmpty(fields[i]) ? default(Nullable<int>) : int.Parse(fields[i]); i++;

                        // 11   CUTVStopDeltaInMilliseconds  optional   20    null/60000    can be an empty field ... so forwarding time... (extended broadcaster field ; = DurationMilliseconds )
                        returnValue.CUTVStopDeltaInMilliseconds = string.IsNullOrEmpty(fields[i]) ? default(Nullable<int>) : int.Parse(fields[i]); i++;
                    }
                    //   endif
                }
                catch { }
            }
            return returnValue;
        }
    }
}
