/*
 * Maps a ShowCaseType onto the Sc_Type enum by comparing its Name against fixed strings.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Services.ShowCaseService;

namespace Bellelin.TV.BTAIntegration.Services
{
    internal class ShowCaseTypeConverter : IConverter<ShowCaseType, Sc_Type>
    {
        Sc_Type IConverter<ShowCaseType, Sc_Type>.Convert(ShowCaseType showCaseType)
        {
            // Matching is exact and case-sensitive: "TV" yields Sc_Type.Tv, but "tv", a null Name
            // or any unlisted name reaches default and throws ArgumentOutOfRangeException rather
            // than falling back. Only the literal name "Undefined" maps to Sc_Type.Undefined.
            switch (showCaseType.Name)
            {
                case "FootballSocialHub":
                    return Sc_Type.FootballSocialHub;
                case "Forme":
                    return Sc_Type.Forme;
                case "Forus":
                    return Sc_Type.Forus;
                case "Library":
                    return Sc_Type.Library;
                case "Music":
                    return Sc_Type.Music;
                case "Store":
                    return Sc_Type.Store;
                case "TV":
                    return Sc_Type.Tv;
                case "Undefined":
                    return Sc_Type.Undefined;
                default:
                    throw new ArgumentOutOfRangeException(nameof(showCaseType));
            }
        }
    }
}
