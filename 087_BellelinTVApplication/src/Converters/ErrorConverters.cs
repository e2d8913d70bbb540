/*
 * Turns a BTA Error into an API error whose Details holds the source's Code.
 */
using System;
using System.Text;
using Bellelin.BTA.Model;
using Bellelin.Core;

namespace Bellelin.TV.Application.Converters
{
	public class ErrorConverters : IConverter<Error, IError>
	{
		IError IConverter<Error, IError>.Convert(Error source)
		{
			return new Bellelin.API.Error {
				Details = source.Code
			};
		}
	}
}
