/*
 * Turns a domain line number into a UI line number. The source is dereferenced without a null
 * check, so a null source throws NullReferenceException.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Application;
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace DrabeTec.Droid.Converters
{
    public class DomainLineNumberToUiLineNumberConverter : IConverter<LineNumber, UiLineNumber>
    {
        public UiLineNumber Convert(LineNumber source)
        {
            // The second argument is true when the number is not provisioned on BEP.
            return new UiLineNumber(source.Value, !source.IsProvisionedOnBEP);
        }
    }
}
