namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// The form of AddValueToPipeSeparatedString that 090's messages call, some with a named flag
    /// (expectRelatedData, discardIfNullOrEmpty) the SDK helper does not take; it writes through
    /// ExtensionMethods. A field other fields depend on (reference number, title, recording times)
    /// is written as NULL when expected and empty; discardIfNullOrEmpty leaves an empty field blank.
    /// </summary>
    public static class PipeSeparatedStringExtensions
    {
        public static string AddValueToPipeSeparatedString(this string bodyString, string value, int maxStringLength = 0, bool convertEmptyStringToNull = false, bool truncateIfNeeded = true, bool expectRelatedData = false, bool discardIfNullOrEmpty = false)
        {
            bool writeNull = (convertEmptyStringToNull || expectRelatedData) && !discardIfNullOrEmpty;
            return ExtensionMethods.AddValueToPipeSeparatedString(bodyString, value, maxStringLength, writeNull, truncateIfNeeded);
        }
    }
}
