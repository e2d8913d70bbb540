/*
 * Lists the instrumentation message triggers as seven named singletons on the shared
 * instrumentation MessageTrigger base, each named after its own field through nameof. Values
 * exposes all seven as a read-only list, and the private constructor keeps the set closed.
 */
using System.Collections.Generic;
using Bellelin.TV.Instrumentation;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model
{
	public sealed class MessageTrigger : Bellelin.TV.Instrumentation.MessageTrigger
	{
		public static readonly MessageTrigger PlayoutStarted 	= new MessageTrigger(nameof(PlayoutStarted));
		public static readonly MessageTrigger PlayoutContinued 	= new MessageTrigger(nameof(PlayoutContinued));
		public static readonly MessageTrigger PlayoutStopped  	= new MessageTrigger(nameof(PlayoutStopped));
		public static readonly MessageTrigger PlayoutFastForwarded = new MessageTrigger(nameof(PlayoutFastForwarded));
		public static readonly MessageTrigger PlayoutRewound = new MessageTrigger(nameof(PlayoutRewound));
		public static readonly MessageTrigger PlayoutPaused 			= new MessageTrigger(nameof(PlayoutPaused));
		public static readonly MessageTrigger DownloadCompleted 		= new MessageTrigger(nameof(DownloadCompleted));
		

		/// <summary>
		/// Values must stay below the fields: static initialisers run in declaration order, so
		/// moving it higher would fill the list with nulls.
		/// </summary>
		public static readonly IEnumerable<MessageTrigger> Values = new List<MessageTrigger>
			{
			    PlayoutStarted,
			    PlayoutContinued,
			    PlayoutStopped,
			    PlayoutFastForwarded,
			    PlayoutRewound,
			    PlayoutPaused,
			    DownloadCompleted
			}.AsReadOnly();

		private MessageTrigger(string name)
			: base(name)
		{
		}
	}
}
