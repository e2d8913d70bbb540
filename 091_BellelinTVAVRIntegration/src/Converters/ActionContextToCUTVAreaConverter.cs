/*
 * Maps an ActionContext value to a CUTVArea. EPG and ProgramAction map to the areas of the same
 * name, and every other context goes to GetDefaultValue. The explicit interface method forwards to
 * the protected virtual Convert, so a subclass can change the mapping or the fallback.
 */
namespace Bellelin.TV.AVRIntegration.Converters
{
    using Bellelin.Core.Conversion;
    using Bellelin.TV.AVR.SDK.Model;
    using Bellelin.TV.Messages;

    public class ActionContextToCUTVAreaConverter : IConverter<ActionContext, CUTVArea>
    {
        CUTVArea IConverter<ActionContext, CUTVArea>.Convert(ActionContext source)
        {
            return this.Convert(source);
        }

        protected virtual CUTVArea Convert(ActionContext source)
        {
            CUTVArea result = null;

            switch (source)
            {
                case ActionContext.EPG:
                    result = CUTVArea.EPG;
                    break;
                case ActionContext.ProgramAction:
                    result = CUTVArea.ProgramAction;
                    break;
                // Any context without its own case, such as Hub, gets the fallback, which is
                // Undefined unless a subclass overrides it.
                default:
                    result = this.GetDefaultValue(source);
                    break;
            }

            return result;
        }

        protected virtual CUTVArea GetDefaultValue(ActionContext source)
        {
            return CUTVArea.Undefined;
        }
    }
}
