/*
 * Reads a RegistrationExceptions element into a T_RegistrationExceptions. The current and maximum
 * exception counts become integers, and the next expiry becomes a UTC DateTime. Children are
 * matched by local name, so the ns0 prefix in the sample does not matter.
 * MaxExceptionsReachedDevices has no case and is ignored. A null element yields null.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System.Xml.Linq;

    #region Input format
    /*
        <ns0:RegistrationExceptions>
          <ns0:CurrentRegistrationExceptions>0</ns0:CurrentRegistrationExceptions>
          <ns0:MaxExceptionsReachedDevices />
          <ns0:MaxRegistrationExceptions>6</ns0:MaxRegistrationExceptions>
          <ns0:NextExpiration>635968512000000000</ns0:NextExpiration>
        </ns0:RegistrationExceptions>
    */
    #endregion
    internal class RegistrationExceptionsParser : ParserBase<XElement, T_RegistrationExceptions>
    {
        #region Protected Methods
        protected override T_RegistrationExceptions Parse(XElement element)
        {
            T_RegistrationExceptions output = null;

            if (element != null)
            {
                output = new T_RegistrationExceptions();

                foreach (var elem in element.Elements())
                {

                    switch (elem.Name.LocalName)
                    {
                        case "CurrentRegistrationExceptions":
                            // int.Parse with the current culture: "0" gives 0, and empty text
                            // throws FormatException.
                            output.CurrentNumberOfRegistrationExceptions = int.Parse(elem.Value);
                            break;
                        // A tick is 100 nanoseconds counted from DateTime.MinValue. A value below
                        // zero or above DateTime.MaxValue.Ticks makes the constructor throw
                        // ArgumentOutOfRangeException. The result is tagged Utc without any time
                        // zone conversion.
                        case "NextExpiration":
                            // The value must fit in an Int64 and is read as a tick count.
                            // Empty text throws FormatException.
                            output.ExpiresAt = new System.DateTime(long.Parse(elem.Value), System.DateTimeKind.Utc);
                            break;
                        case "MaxRegistrationExceptions":
                            // The maximum count goes into MaxNumberOfRegistrations, so "6" in the
                            // sample gives 6.
                            output.MaxNumberOfRegistrations = int.Parse(elem.Value);
                            break;
                        default:
                            break;
                    }
                }

                // Process Attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return output;
        }
        #endregion
    }
}
