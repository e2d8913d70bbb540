/*
 * Maps an OS type to an application type string for the IAM code.
 */
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using System;
using System.Text;

namespace Bellelin.TV.Application.IAM.Converters
{
	public class OSTypeToApplicationTypeConverter : IConverter<OSType, string>
	{
		string IConverter<OSType, string>.Convert(OSType source) => Convert(source);
		protected virtual string Convert(OSType source)
		{
			// Every OSType value maps to the same string, native.
			return "native";
		}
	}
}
