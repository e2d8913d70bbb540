/*
 * Copies a domain program into a message-layer Program, carrying over Id and Title, mapping
 * Runtime to Duration and mapping CategoryLabel to Genre.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using System;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class DomainProgramToMessageProgramConverter : IConverter<IProgram, Program>
    {
        protected virtual Program Convert(IProgram source)
        {
            Program result = null;

            // Null input yields a null Program instead of throwing.
            if (source != null)
            {
                result = new Program()
                {
                    Id = source.Id,
                    Title = source.Title,
                    Duration = source.Runtime,
                    Genre = source.CategoryLabel
                };
            }

            return result;
        }

        Program IConverter<IProgram, Program>.Convert(IProgram source) => this.Convert(source);
    }
}
