/*
 * Write-only counterpart of ISendStatusAware that sets the same three send-tracking values.
 */
using Bellelin.TV.DataCollection.API;
using System;

namespace Bellelin.TV.DataCollection.API
{
	public interface IUpdatableSendStatusAware
	{
		DateTime CreationTime
		{
			set;
		}

		SendStatus SendStatus
		{
			set;
		}

		DateTime? LastSentTime
		{
			set;
		}

	}
	}
