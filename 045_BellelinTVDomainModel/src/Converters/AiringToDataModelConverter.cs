/*
 * Converts a domain airing to its data-model interface by passing it to ConvertDecorating. The
 * constructor requires a program converter and throws ArgumentNullException on null.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel.Converters
{
	public class AiringToDataModelConverter : IConverter<IAiring, IAiringDataModel>
	{
		private readonly IConverter<IProgram, IProgramDataModel> _ProgramToDataModelConverter;

		public AiringToDataModelConverter(IConverter<IProgram, IProgramDataModel> programToDataModelConverter)
		{
			if (programToDataModelConverter == null) throw new ArgumentNullException("programToDataModelConverter");

			this._ProgramToDataModelConverter = programToDataModelConverter;
		}

		/// <summary>
		/// Reachable only through the IConverter interface, since this is an explicit
		/// implementation.
		/// </summary>
		IAiringDataModel IConverter<IAiring, IAiringDataModel>.Convert(IAiring source)
		{
			return ConverterExtensionMethods.ConvertDecorating<IAiring, IAiringDataModel>(source);
		}
	}
}
