namespace Bellelin.TV.BTAIntegration
{
    /// <summary>
    /// A class that contains the various extension methods.
    /// </summary>
    public static class ExtensionMethods
    {
		/// <summary>
		/// An extension method that converts a string to a nullable <see cref="int"/>.
		/// </summary>
		/// <param name="value">
		/// The string that needs to be converted.
		/// </param>
		/// <returns>
		/// The string as a nullable <see cref="int"/>.
		/// </returns>
        public static int? ConvertToNullableInt(this string value)
        {
			int? toReturn = null;

			// int.TryParse already fails on null or empty, so the first check only skips the
			// parse; anything unparsable, such as "12a" or "", yields null rather than throwing.
			if (!string.IsNullOrEmpty(value) && int.TryParse(value, out int tmpValue))
			{
				toReturn = tmpValue;
			}

			return toReturn;
        }
    }
}
