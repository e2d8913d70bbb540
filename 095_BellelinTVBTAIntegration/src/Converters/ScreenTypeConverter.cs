/*
 * Maps a domain ScreenType onto the BTA Screen enum one value at a time, as the override of
 * BaseConverter's Convert.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ScreenTypeConverter : BaseConverter<ScreenType, Bellelin.BTA.Model.Screen>
    {
        /// <summary>
        /// Converts the specified source screen type to a BTA model screen.
        /// </summary>
        /// <param name="source">The source screen type</param>
        /// <returns></returns>
        protected override Screen Convert(ScreenType source)
        {
            // Six values are matched explicitly, and ScreenType.AppleTV becomes Screen.AppleTv
            // despite the different casing. Any other value returns Screen.Undefined rather than
            // throwing.
            if (source == ScreenType.Pc)
                return Screen.Pc;
            else if (source == ScreenType.Phone)
                return Screen.Phone;
            else if (source == ScreenType.Stbv7)
                return Screen.Stbv7;
            else if (source == ScreenType.Tablet)
                return Screen.Tablet;
            else if (source == ScreenType.Tv)
                return Screen.Tv;
            else if (source == ScreenType.AppleTV)
                return Screen.AppleTv;
            else
                return Screen.Undefined;
        }
    }
}
