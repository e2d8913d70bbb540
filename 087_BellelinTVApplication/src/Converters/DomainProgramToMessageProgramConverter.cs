/*
 * Builds a message-model Program from a domain program. Id and Title are copied, Runtime is mapped
 * to Duration and CategoryLabel to Genre, and a null program gives null. The interface method
 * forwards to a protected virtual Convert.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using Program = Bellelin.TV.Messages.Model.Program;

namespace Bellelin.TV.Application.Converters
{
    public class DomainProgramToMessageProgramConverter : IConverter<IProgram, Program>
    {
        protected virtual Program Convert(IProgram source)
        {
            Program output = null;

            if (source != null)
            {
                output = new Program 
                { 
                    Id = source.Id, 
                    Title = source.Title, 
                    Duration = source.Runtime, 
                    Genre = source.CategoryLabel
                };
            }

            return output;
        }

        Program IConverter<IProgram, Program>.Convert(IProgram source)
        {
            return Convert(source);
        }
    }
}
