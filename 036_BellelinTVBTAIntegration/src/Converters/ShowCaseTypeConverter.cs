/*
 * Maps between the service-level ShowCaseType and the BTA Sc_Type using the Name each value
 * carries. Both directions cover the same eight kinds. A value is recognised by comparing its Name
 * with the member name taken through nameof, so a value whose Name differs from its member name is
 * not recognised. Anything outside the eight cases throws ArgumentOutOfRangeException instead of
 * falling back to Undefined.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Services.ShowCaseService;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ShowCaseTypeConverter : 
        IConverter<ShowCaseType, Sc_Type>,
        IConverter<Sc_Type, ShowCaseType>
    {
        #region IConverter<ShowCaseType, Sc_Type>
        Sc_Type IConverter<ShowCaseType, Sc_Type>.Convert(ShowCaseType showCaseType)
        {
            // nameof produces compile-time constant strings, which lets each case act as a string
            // label in the switch.
            switch(showCaseType.Name)
            {
                case nameof(ShowCaseType.FootballSocialHub):
                    return Sc_Type.FootballSocialHub;
                case nameof(ShowCaseType.Forme):
                    return Sc_Type.Forme;
                case nameof(ShowCaseType.Forus):
                    return Sc_Type.Forus;
                case nameof(ShowCaseType.Music):
                    return Sc_Type.Music;
                case nameof(ShowCaseType.Store):
                    return Sc_Type.Store;
                // The member names differ in case here, TV on this side and Tv in Sc_Type; this is
                // the one pair whose names do not line up.
                case nameof(ShowCaseType.TV):
                    return Sc_Type.Tv;
                case nameof(ShowCaseType.Undefined):
                    return Sc_Type.Undefined;
                case nameof(ShowCaseType.Library):
                    return Sc_Type.Library;
                default:
                    throw new ArgumentOutOfRangeException(nameof(showCaseType));
            }
        }
        #endregion
        #region IConverter<Sc_Type, ShowCaseType>
        /// <summary>
        /// This mirrors the mapping above, so converting any of the eight kinds there and back
        /// returns the same kind.
        /// </summary>
        ShowCaseType IConverter<Sc_Type, ShowCaseType>.Convert(Sc_Type source)
        {
            switch (source.Name)
            {
                case nameof(Sc_Type.FootballSocialHub):
                    return ShowCaseType.FootballSocialHub;
                case nameof(Sc_Type.Forme):
                    return ShowCaseType.Forme;
                case nameof(Sc_Type.Forus):
                    return ShowCaseType.Forus;
                case nameof(Sc_Type.Music):
                    return ShowCaseType.Music;
                case nameof(Sc_Type.Store):
                    return ShowCaseType.Store;
                case nameof(Sc_Type.Tv):
                    return ShowCaseType.TV;
                case nameof(Sc_Type.Undefined):
                    return ShowCaseType.Undefined;
                case nameof(Sc_Type.Library):
                    return ShowCaseType.Library;
                default:
                    throw new ArgumentOutOfRangeException(nameof(source));
            }
        }
        #endregion
    }
}
