/*
 * Exposes a message's creation time, send status and optional last-sent time, for reading only.
 */
using Bellelin.TV.DataCollection.API;
using System;

namespace Bellelin.TV.DataCollection.API
{
	public interface ISendStatusAware
	{
		DateTime CreationTime
		{
			get;
		}

		SendStatus SendStatus
		{
			get;
		}

		DateTime? LastSentTime
		{
			get;
		}

	}
	}
