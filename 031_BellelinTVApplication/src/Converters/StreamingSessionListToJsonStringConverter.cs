using System.Linq;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Core;
using System.IO;
using SELTEREL.JSON;
using Selberio.Core;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// <para>Concrete <see cref="IConverter"/> implementation that converts a <see cref="List&lt;StreamingSession&gt;"/> to a <see cref="string"/>.</para>
	/// </summary>
	public class StreamingSessionListToJsonStringConverter : IConverter<List<IStreamingSession>, string>, IConverter<string, List<IStreamingSession>>
	{
		#region Implementation / IConverter<List<IStreamingSession>, string>

		string IConverter<List<IStreamingSession>, string>.Convert(List<IStreamingSession> source)
		{
			// Items that are not the concrete StreamingSession become null entries, not dropped
			// ones. A null list is passed through as null.
			return JsonSerializer.SerializeList<Bellelin.TV.DomainModel.StreamingSession>(source
				?.Select(
					item =>
					{
						return item as StreamingSession;
					}
				)
				?.ToList()
			).Stringify();
		}

		List<IStreamingSession> IConverter<string, List<IStreamingSession>>.Convert(string source)
		{
			List<IStreamingSession> result = null;
			if (source != null)
			{
				try
				{
					// Any parse or deserialization failure is swallowed and gives null, so null
					// means "not a session list". Null input gives null as well.
					JsonReader reader = new JsonReader(new StringReader(source));
					IList<StreamingSession> list = JsonSerializer.DeserializeList<Bellelin.TV.DomainModel.StreamingSession>(reader.ReadValue());
					result = list
						?.Select(
							item =>
							{
								return item as IStreamingSession;
							}
						)
						?.ToList();
				}
				catch (System.Exception) { } //exeptions leads to a result of null, which means it's not a list of streaming sessions but something different
			}
			return result;
		}

		#endregion
	}
}
