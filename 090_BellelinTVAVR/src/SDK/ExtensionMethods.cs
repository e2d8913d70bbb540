/*
 * Appends a value to a pipe-separated string; it can turn an empty value into NULL and cap the
 * value's length by truncating it or throwing.
 */
using System;

namespace Bellelin.TV.AVR.SDK
{
    public static class ExtensionMethods
    {
		/// <summary>
		/// Adds a value in pipe separated format.
		/// </summary>
		public static string AddValueToPipeSeparatedString(this string bodyString, string value, int maxStringLength = 0, bool convertEmptyStringToNull = false, bool truncateIfNeeded = true)
        {
            string stringValue = string.Empty;
            string valueTemp = value;

            // The length check below tests the original value, so the NULL placeholder is never
            // truncated.
            if (string.IsNullOrEmpty(valueTemp) && convertEmptyStringToNull)
            {
                valueTemp = "NULL";
            }

            if (maxStringLength != 0)
            {
                if (!string.IsNullOrEmpty(value) && value.Length > maxStringLength)
                {
                    if (truncateIfNeeded)
                    {
                        // For example, with a maximum of 3, appending "hello" to "a" gives
                        // "a|hel".
                        valueTemp = value.Substring(0, maxStringLength);
                    }
                    else
                    {
                        throw new ArgumentException("value is too long and cannot be truncated automatically.");
                    }
                }
            }

			// A null or empty body string takes the value alone, with no leading pipe.
			if (string.IsNullOrEmpty(bodyString))
			{
				stringValue = valueTemp;
			}
			else
			{
				stringValue = string.Format("{0}|{1}", bodyString, valueTemp);
			}

            return stringValue;
		}
	}
}
