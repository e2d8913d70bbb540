/*
 * Maps an ActionContext onto a StartPoint through a switch in the protected virtual Convert, which
 * the explicit IConverter method forwards to. Guide, Hub and Zaplist map to the StartPoint of the
 * same name, Search maps to Zap and Networks maps to Datalayer. Any other value goes to the
 * overridable GetDefaultValue.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;

namespace Bellelin.TV.AVRIntegration.Converters
{
    public class ActionContextToStartPointConverter : IConverter<ActionContext, StartPoint>
    {
        StartPoint IConverter<ActionContext, StartPoint>.Convert(ActionContext source)
        {
            return Convert(source);
        }

        protected virtual StartPoint Convert(ActionContext source)
        {
            StartPoint retValue = null;
            switch (source)
            {
                case ActionContext.Guide:
                    retValue = StartPoint.Guide;
                    break;
                case ActionContext.Hub:
                    retValue = StartPoint.Hub;
                    break;
                case ActionContext.Search:
                    retValue = StartPoint.Zap;
                    break;
                case ActionContext.Zaplist:
                    retValue = StartPoint.Zaplist;
                    break;
                case ActionContext.Networks:
                    retValue = StartPoint.Datalayer;
                    break;
                default:
                    retValue = GetDefaultValue(source);
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// Fallback for contexts the switch does not list; a subclass can override it to return
        /// something other than StartPoint.Undefined.
        /// </summary>
        protected virtual StartPoint GetDefaultValue(ActionContext source)
        {
            return StartPoint.Undefined;
        }
    }
}
