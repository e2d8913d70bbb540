/*
 * Result of GetIGMPRejoinConfiguration: the minimum time to wait between rejoins.
 */
using System;

namespace Bellelin.LiveTV.API.Service.Models.GetIGMPRejoinConfiguration
{
	public interface IResponseModel
	{
		TimeSpan MinimumDelayBetweenRejoin { get; }
	}
}
