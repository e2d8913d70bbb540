/*
 * Maps an ActionContext onto a CUTVArea in the protected virtual Convert, which the explicit
 * IConverter method forwards to. Guide becomes EPG and Networks becomes ProgramAction. Any other
 * value goes to the overridable GetDefaultValue, which returns CUTVArea.Undefined, so a subclass
 * can change either the whole mapping or only the fallback.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;

namespace Bellelin.TV.AVRIntegration.Converters
{
    public class ActionContextToCUTVAreaConverter : IConverter<ActionContext, CUTVArea>
    {
        CUTVArea IConverter<ActionContext, CUTVArea>.Convert(ActionContext source)
        {
            return Convert(source);
        }

        protected virtual CUTVArea Convert(ActionContext source)
        {
            CUTVArea retValue = null;
            switch (source)
            {
                case ActionContext.Guide:
                    retValue = CUTVArea.EPG;
                    break;
                case ActionContext.Networks:
                    retValue = CUTVArea.ProgramAction;
                    break;
                default:
                    retValue = GetDefaultValue(source);
                    break;
            }

            return retValue;
        }

        protected virtual CUTVArea GetDefaultValue(ActionContext source)
        {
            return CUTVArea.Undefined;
        }
    }
}
