/*
 * A list of channel access URLs whose items are named ChannelStream in XML. The second constructor
 * copies an existing sequence.
 */
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class T_WindowedStreams : List<T_ChannelAccessUrl>
	{
		internal const string PropertyListItem = "ChannelStream";

		public T_WindowedStreams()
		{
		}
		
		public T_WindowedStreams(IEnumerable<T_ChannelAccessUrl> collection)
			: base(collection)
		{
		}
	}
}
