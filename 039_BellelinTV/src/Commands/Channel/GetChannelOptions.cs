using System.Collections.Generic;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Commands.Channel
{

	public enum ChannelQualityFilter
	{
		/// <summary>
		/// None is the default value, so an options object left unset applies no quality filter.
		/// </summary>
		None,
		SD,
		HD
	}

	public enum ChannelOrderField
	{
		Id,
		Name,
		Language,
		UsersTVDisplayNumber
	}

	public class GetChannelOptions
	{
		public ChannelQualityFilter QualityFilter { get; set; }

		/// <summary>
		/// A null value leaves this filter off; true or false keeps only matching channels.
		/// </summary>
		public bool? CanRecord { get; set; }

		public bool? HasLive { get; set; }

		public bool? CanReplay { get; set; }

		/// <summary>
		/// Ordering keys are unique, so each field can appear once.
		/// </summary>
		public ICollection<ChannelSubType> ChannelSubTypes { get; set; }

		/// <summary>
		/// Use this to indicate the ordering of the channels.
		/// You can order on multiple fields, the list are sorted by the order the fields are added.
		/// </summary>
		public IDictionary<ChannelOrderField, bool> Ordering { get; set; }
	}
}
