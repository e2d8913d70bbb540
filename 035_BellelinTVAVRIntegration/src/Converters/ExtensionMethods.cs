using System.Collections.Generic;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Extension methods for property bags.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Gets a value from a generic <see cref="Dictionary{TKey, TValue}"/>.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyBag">The property bag containing the value.</param>
        /// <param name="key">The key to search on.</param>
        /// <returns>The object from the propertyBag indexed by the key, if found. Otherwise returns <see langword="null"/></returns>
        public static T GetValue<T>(this Dictionary<string, object> propertyBag, string key) where T : class
        {
            // Passing null as the default means a missing key or a value of the wrong type gives
            // null.
            return GetValue<T>(propertyBag, key, null);
        }

        /// <summary>
        /// Gets a value from a generic <see cref="Dictionary{TKey, TValue}"/>.
        /// </summary>
        /// <typeparam name="T">The type of the object to get.</typeparam>
        /// <param name="propertyBag">The property bag containing the value.</param>
        /// <param name="key">The key to search on.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The object from the propertyBag indexed by the key, if found. Otherwise returns <paramref name="defaultValue"/>.</returns>
        public static T GetValue<T>(this Dictionary<string, object> propertyBag, string key, T defaultValue) where T : class
        {
            var value = defaultValue;

            // ContainsKey throws if the key is null, and calling this on a null bag fails.
            if (propertyBag.ContainsKey(key))
            {
                // The "as" cast turns a value of a different type, or a stored null, into null, so
                // the default is returned instead of an exception.
                var propertyValue = propertyBag[key] as T;
                if (propertyValue != null)
                    value = propertyValue;
            }

            return value;
        }
    }
}
