using System;
using System.Diagnostics.CodeAnalysis;
using Bellelin.Core.Providers;
using Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Provides the server key for a given <see cref="DataType"/>.
	/// </summary>
	public class ServerKeyForDataTypeProvider : IValueProvider<DataType, string>
	{
		#region Protected members

		/// <summary>
		/// Provides the server key for a given <see cref="DataType"/> value.
		/// </summary>
		/// <param name="source">The value for which the server key is going to be provided.</param>
		/// <returns>The server key for the given <see cref="DataType"/> value.</returns>
		protected virtual string GetValue(DataType source)
		{
			// Only Event and Metric have a server key.
			switch (source)
			{
				case DataType.Event: return "event collector";
				case DataType.Metric: return "metric collector";
			}

			// Any other DataType throws, with its name as the message.
			throw new NotSupportedException(source.ToString());
		}

		#endregion

		#region IValueProvider<DataType, string> Implementation

		string IValueProvider<DataType, string>.GetValue(DataType source)
		{
			return this.GetValue(source);
		}

		#endregion
	}
}
