using System;

namespace Bellelin.TV.AVR.SDK
{
    /// <summary>
    /// Extension methods for the AVR SDK
    /// </summary>
    public static class ExtensionMethods
    { 
        /// <summary>
        /// Add a value to a pipe separated string with some givin options
        /// </summary>
        /// <param name="bodyString">The string to add the pipe value to</param>
        /// <param name="value">The value to add</param>
        /// <param name="maxStringLength">The maximum length of the value string (if larger than 0)</param>
        /// <param name="convertEmptyStringToNull">If the value is empty, this option determines to convert it to NULL or not</param>
        /// <param name="truncateIfNeeded">If the value is longer than the maximum length, determines to truncate the value valud or not</param>
        /// <exception cref="ArgumentException">Thrown if the value string is too long and no auto truncation is allowed</exception>
        /// <returns>A value for pipe separated string of the values with some options</returns>
        public static string AddValueToPipeSeparatedString(this string bodyString, string value, int maxStringLength = 0, bool convertEmptyStringToNull = false, bool truncateIfNeeded = true)
        {
            // Returns the value alone when bodyString is null or empty, otherwise "body|value";
            // for example "A" plus "B" gives "A|B".
            string outputString =string.Empty;
            string valueToBeWritten = value;
            // A null or empty value becomes the literal text NULL only when asked; otherwise it is
            // written as empty, which leaves an empty field between pipes.
            if(string.IsNullOrEmpty(valueToBeWritten) && convertEmptyStringToNull)
            {
                valueToBeWritten="NULL";
            }
            // The length check reads the original value, so a NULL substitute is never truncated,
            // and a maxStringLength of 0 turns the check off.
            if (maxStringLength != 0 && !string.IsNullOrEmpty(value) && value.Length > maxStringLength)
            {
                if (truncateIfNeeded)
                {
                    // With maxStringLength 5, the value "abcdefgh" is written as "abcde".
                    valueToBeWritten = value.Substring(0, maxStringLength);
                }
                else
                {
                    throw new ArgumentException("value is too long and cannot be truncated automatically.");
                }

            }
            if(string.IsNullOrEmpty(bodyString))
            {
                outputString = valueToBeWritten;
            }
            else
            {
                outputString = string.Format("{0}|{1}", bodyString, valueToBeWritten);
            }

            return outputString;
        }
    }
}
