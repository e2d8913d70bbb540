/*
 * Completes a StartOverMessage from the channel and program in a three-item tuple. It writes into
 * the message passed as Item1 and returns that same object, not a new one.
 */
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages.Model;
using Bellelin.Core.Conversion;
using Tuple = System.Tuple<Bellelin.TV.AVR.SDK.Model.StartOverMessage, Bellelin.TV.Messages.Model.Channel, Bellelin.TV.Messages.Model.Program>;

namespace Bellelin.TV.AVRIntegration.Converters
{
    public class StartOverActionToSOConverter : IConverter<Tuple, AVR.SDK.Model.StartOverMessage>
    {
        public virtual StartOverMessage Convert(Tuple source)
        {
            StartOverMessage startOverMessage = source.Item1;
            Channel channel = source.Item2;
            Program program = source.Item3;

            // Call letters come from the channel's OtherProperties under the key "CallLetters".
            var callLetters = ExtensionMethods.GetValue<string>(channel.OtherProperties, "CallLetters");
            startOverMessage.CallLetters = callLetters;
            startOverMessage.ProgramReferenceNumber = program?.Id;
            startOverMessage.ProgramTitle = program.Title;
            startOverMessage.Genre = program.Genre;
            // ExternalId is the channel's Id, not the program's. The program's Id goes to
            // ProgramReferenceNumber.
            startOverMessage.ExternalId = channel.Id;

            return startOverMessage;
        }
    }
}
