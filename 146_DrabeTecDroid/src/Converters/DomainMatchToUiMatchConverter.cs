/*
 * Converts a sports match into a UiMatch. The channel goes through the injected channel converter,
 * and both teams go through a team converter this class creates itself. Schedule and Live are read
 * straight from the match, with null-conditionals guarding a null source.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Bellelin.Sports.Application.Models;
using DrabeTec.Droid.Extensions;

namespace DrabeTec.Droid.Converters
{
	public class DomainMatchToUiMatchConverter : IDomainMatchToUiMatchConverter
	{
		private readonly DomainChannelToPlayerChannelConverter _channelConverter;
		private readonly DomainTeamToUiTeamConverter _teamConverter;

		public DomainMatchToUiMatchConverter(DomainChannelToPlayerChannelConverter domainChannelToPlayerChannelConverter)
		{
			_channelConverter = domainChannelToPlayerChannelConverter;
			// The team converter is built here rather than injected; the class shown has no
			// fields, so one instance serves both teams.
			_teamConverter = new DomainTeamToUiTeamConverter();
		}

		public UiMatch Convert(Match source)
		{
			// The single-argument overload forwards with withLazyLoadedProperties set to true.
			return Convert(source, true);
		}

		public UiMatch Convert(Match source, bool withLazyLoadedProperties)
		{
			// Casting the channel converter to its IChannel-to-ExtendedPlayerChannel interface
			// binds the call to that Convert. The result is then cast to PlayerChannel. Schedule
			// passes true to ToJavaDate, unlike the airing times.
			return new UiMatch()
			{
				Channel = (PlayerChannel) ((global::Bellelin.Core.Conversion.IConverter<global::Bellelin.TV.DomainModel.IChannel, global::DrabeTec.Droid.Models.Extended.ExtendedPlayerChannel>) _channelConverter).Convert(source?.Channel),
				HomeTeam = _teamConverter.Convert(source?.HomeTeam),
				VisitorTeam = _teamConverter.Convert(source?.VisitorTeam),
				Schedule = source?.Schedule.ToJavaDate(true),
				Live = source?.IsLive ?? false
			};
		}
	}
}
