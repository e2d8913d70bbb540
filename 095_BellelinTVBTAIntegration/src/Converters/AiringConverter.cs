/*
 * Turns BTA recordings and programs into airing data models, with each explicit interface route
 * forwarding to an overridable protected method. A program can yield either its first airing only
 * or every airing, each paired with the program's metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.MicrosoftProprietary.XMLSerialization;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Airing = Bellelin.TV.BTAIntegration.Model.Airing;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class AiringConverter : IConverter<T_Recording, IAiringDataModel>, IConverter<T_Program, IAiringDataModel>, IConverter<T_Program, IEnumerable<IAiringDataModel>>
	{
		#region Protected methods

		protected virtual IAiringDataModel Convert(T_Recording source)
		{
			IAiringDataModel result = new Airing(source);

			return result;
		}

		protected virtual IAiringDataModel ConvertToSingle(T_Program source)
		{
			IAiringDataModel result = null;

			// A null program, or a null or empty airing list, yields null; otherwise only the
			// first airing is used.
			if (source?.Airings?.Any() == true)
			{
				result = new Airing(Tuple.Create(source.ProgMetaInfo, source.Airings[0]));
			}

			return result;
		}

		protected virtual IEnumerable<IAiringDataModel> ConvertToMultiple(T_Program source)
		{
			IEnumerable<IAiringDataModel> result = null;

			// Unlike the single conversion, an empty airing list gives an empty list rather than
			// null; only a missing program or airing list gives null.
			if (source?.Airings is Airings airings)
			{
				var programData = source.ProgMetaInfo;
				result = (from airing in airings
						  select new Airing(Tuple.Create(programData, airing))).ToList();
			}

			return result;
		}

		#endregion

		#region Implements IConverter

		IAiringDataModel IConverter<T_Recording, IAiringDataModel>.Convert(T_Recording source)
		{
			return Convert(source);
		}

		IAiringDataModel IConverter<T_Program, IAiringDataModel>.Convert(T_Program source)
		{
			return ConvertToSingle(source);
		}

		IEnumerable<IAiringDataModel> IConverter<T_Program, IEnumerable<IAiringDataModel>>.Convert(T_Program source)
		{
			return ConvertToMultiple(source);
		}

		#endregion
	}
}
