/*
 * Forwards ConvertDecorating unchanged to the Bellelin.TV.Core implementation. Both the class and
 * the method are marked obsolete and point callers to that core version.
 */
using System;

namespace Bellelin.TV.DomainModel.Converters
{
	[Obsolete("2019-03-14 use the one from the Bellelin.TV.Core")]
	public static class ConverterExtensionMethods
	{
		[Obsolete("2019-03-14 use the one from the Bellelin.TV.Core.ConverterExtensionMethods")]
		public static OutputModel ConvertDecorating<InputModel, OutputModel>(this InputModel source)
		{
			return Bellelin.TV.Core.ConverterExtensionMethods.ConvertDecorating<InputModel, OutputModel>(source);
		}
	}
}
