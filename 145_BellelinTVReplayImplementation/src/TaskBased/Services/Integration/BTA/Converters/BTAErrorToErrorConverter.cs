using System;

using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;

using Error = Bellelin.TVReplay.API.InformationModel.Error;
using Model = Bellelin.BTA.Model;


namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA.Converters
{
	/// <summary>
	/// Provides an implementation of a <see cref="IConverter{BTAError,Error}"/> to convert BTA error codes
	///   to the standard SDK error codes.
	/// </summary>
	internal class BTAErrorToErrorConverter : BaseConverter<Model.Error, Error>
	{
		/// <summary>
		/// Performs the actual conversion.
		/// </summary>
		/// <param name="source">The source object to convert.</param>
		/// <returns>
		///   <see cref="Error" /> A converted value.
		/// </returns>
		protected override Error Convert(Model.Error source)
		{
			// A null error is wrapped in a BTAException so callers only need to handle one
			// exception type from this converter.
			if (source == null)
			{
				ArgumentNullException na = new ArgumentNullException(nameof(source));

				throw new BTAException("Unable to convert a not specified BTAError", na);
			}

			// Matching is an exact string comparison on the back-end code, so a code differing in
			// case or format falls through to the unmapped handler.
			switch (source.Code)
			{
				case "0xbe104845": return Error.EntitlementFailed;
				case "0xbe105502": return Error.ChannelIsNotAvailable;
				case "0xbe105500": return Error.ProgramIsNotAvailable;
				case "0xbe104835": return Error.EpisodeCannotBeViewed;
				default:
					{
						// Unlisted codes are delegated to a virtual hook so subclasses can map
						// them instead of throwing.
						return HandleUnmappedError(source);
					}
			}
		}

		/// <summary>
		/// Method that handles unmapped bta error codes.
		/// </summary>
		/// <param name="source">Unmapped bta error code.</param>
		protected virtual Error HandleUnmappedError(Model.Error source)
		{
			// By default an unmapped code is surfaced as a BTAException carrying the original
			// error.
			throw new BTAException(source);
		}
	}
}
