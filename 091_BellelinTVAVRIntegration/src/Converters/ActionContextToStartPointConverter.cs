/*
 * Maps an ActionContext value to the StartPoint it stands for. Five contexts have fixed targets,
 * and any other goes to GetDefaultValue, which returns Undefined unless overridden. Callers
 * through IConverter reach the protected virtual Convert, so subclasses can change either the
 * mapping or the fallback.
 */
namespace Bellelin.TV.AVRIntegration.Converters
{
    using Bellelin.Core.Conversion;
    using Bellelin.TV.AVR.SDK.Model;
    using Bellelin.TV.Messages;

    public class ActionContextToStartPointConverter : IConverter<ActionContext, StartPoint>
    {
        StartPoint IConverter<ActionContext, StartPoint>.Convert(ActionContext source)
        {
            return this.Convert(source);
        }

        protected virtual StartPoint Convert(ActionContext source)
        {
            StartPoint result = null;

            switch (source)
            {
                case ActionContext.EPG:
                    result = StartPoint.Guide;
                    break;
                case ActionContext.Hub:
                    result = StartPoint.Hub;
                    break;
                // Notification maps to Zap, not to a start point of its own, and EPG maps to
                // Guide, so names do not always match.
                case ActionContext.Notification:
                    result = StartPoint.Zap;
                    break;
                case ActionContext.ZapList:
                    result = StartPoint.Zaplist;
                    break;
                case ActionContext.ProgramAction:
                    // ProgramAction maps to Datalayer, unlike the area converter, which keeps
                    // ProgramAction.
                    result = StartPoint.Datalayer;
                    break;
                default:
                    result = this.GetDefaultValue(source);
                    break;
            }

            return result;
        }

        protected virtual StartPoint GetDefaultValue(ActionContext source)
        {
            return StartPoint.Undefined;
        }
    }
}
