/*
 * Holds a swimlane title suffix as a default name plus display names, along with the string names
 * of both properties.
 */
namespace Bellelin.BTA.Model
{
    public class T_SwimlaneTitleSuffix
    {
        internal const string PropertyDefaultName = "DefaultName";
        internal const string PropertyDisplayNames = "DisplayNames";

        public string DefaultName { get; set; }

        public T_DisplayNames DisplayNames { get; set; }
    }
}
