/*
 * Loads the channels from the channel service, then narrows and sorts them in memory according to
 * a GetChannelOptions instance. Execute first awaits GetLoadChannelsTask. It then chains deferred
 * LINQ filters for quality, recording, replay, live and subtype, applies the requested orderings,
 * and materialises everything with a single ToList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Media;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Get all filtered channels.
    /// </summary>
    public class GetFilteredChannelsCommand : BaseContextualCommand<GetChannelOptions, ICollection<IChannel>>, IGetFilteredChannelsCommand
    {
        #region Constructors
        public GetFilteredChannelsCommand([NotNull] IChannelService channelService)
        {
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }
        #endregion

        #region Properties
        protected virtual IChannelService ChannelService { get; }
        #endregion

        protected override bool CanExecute(GetChannelOptions input)
        {
            // Execute reads input.QualityFilter without a null check, so this is the only guard
            // against null options.
            return input != null;
        }

        protected override async Task<ICollection<IChannel>> Execute(GetChannelOptions input, CancellationToken? cancellationToken)
        {
            // Load all channels from Domain Model.
            IEnumerable<IChannel> channels = await GetLoadChannelsTask(input, cancellationToken).ConfigureAwait(false);

            #region Filters
            // Only SD and HD narrow the list; None and any other enum value leave it unchanged.
            // For example, HD keeps only channels whose IsHDEnabled is true.
            switch (input.QualityFilter)
            {
                case ChannelQualityFilter.SD:
                    channels = channels.Where(c => !c.IsHDEnabled);
                    break;

                case ChannelQualityFilter.HD:
                    channels = channels.Where(c => c.IsHDEnabled);
                    break;

                case ChannelQualityFilter.None:
                    break;
            }

            // A null flag means no preference. The comparison with a bool? is lifted, but null is
            // excluded here, so it acts as plain equality and false selects channels with the
            // feature disabled.
            if (input.CanRecord != null)
            {
                channels = channels.Where(c => c.IsNPVREnabled == input.CanRecord);
            }

            if (input.CanReplay != null)
            {
                channels = channels.Where(c => c.IsReplayEnabled == input.CanReplay);
            }

            if (input.HasLive != null)
            {
                channels = channels.Where(c => c.IsBroadcastEnabled == input.HasLive);
            }

            // The null-conditional yields null for a missing collection, and null > 0 is false, so
            // both null and empty accept every subtype.
            if (input.ChannelSubTypes?.Count > 0)
            {
                channels = channels.Where(c => input.ChannelSubTypes.Contains(c.SubTypeOfChannel));
            }

            if (input.Ordering != null)
            {
                // Each entry re-sorts the whole sequence with OrderBy or OrderByDescending, not
                // ThenBy. Because LINQ ordering is stable, the last entry enumerated becomes the
                // primary key and earlier ones only break ties, so the dictionary's enumeration
                // order decides precedence. For example, {Name: true, Language: true} sorts by
                // Language, and channels sharing a language by Name.
                foreach (var orderBy in input.Ordering)
                {
                    // Keys other than the four listed fields are skipped without effect.
                    switch (orderBy.Key)
                    {
                        case ChannelOrderField.Id:
                            if (orderBy.Value)
                            {
                                channels = channels.OrderBy(c => c.Id);
                            }
                            else
                            {
                                channels = channels.OrderByDescending(c => c.Id);
                            }

                            break;

                        case ChannelOrderField.Language:
                            if (orderBy.Value)
                            {
                                channels = channels.OrderBy(c => c.Language);
                            }
                            else
                            {
                                channels = channels.OrderByDescending(c => c.Language);
                            }

                            break;

                        case ChannelOrderField.Name:
                            if (orderBy.Value)
                            {
                                channels = channels.OrderBy(c => c.Name);
                            }
                            else
                            {
                                channels = channels.OrderByDescending(c => c.Name);
                            }

                            break;

                        case ChannelOrderField.UsersTVDisplayNumber:
                            if (orderBy.Value)
                            {
                                channels = channels.OrderBy(c => c.UsersTVDisplayNumber);
                            }
                            else
                            {
                                channels = channels.OrderByDescending(c => c.UsersTVDisplayNumber);
                            }

                            break;
                    }
                }
            }
            #endregion

            // All filters and sorts are deferred until here, and the lambdas capture input, so the
            // options are read at this point. The returned list is a new collection.
            return channels.ToList();
        }

        /// <summary>
        /// Allows to override the way the channels are loaded.
        /// </summary>
        protected virtual async Task<ICollection<IChannel>> GetLoadChannelsTask(GetChannelOptions filterOptions, CancellationToken? cancellationToken)
        {
            // The service is called with a null argument, and the Result of the awaited response
            // is returned as the raw channel list.
            var res = await ChannelService.GetChannels(null).ConfigureAwait(false);
            return res.Result;
        }

        #region IGetFilteredChannelsCommand Implementation
        bool Bellelin.Core.Commands.ICommand<GetChannelOptions, Task<ICollection<IChannel>>>.CanExecute(GetChannelOptions parameter)
        {
            return CanExecute(parameter);
        }

        Task<ICollection<IChannel>> Bellelin.Core.Commands.ICommand<GetChannelOptions, Task<ICollection<IChannel>>>.Execute(GetChannelOptions parameter)
        {
            // Calls through this interface run with CancellationToken.None, so they cannot be
            // cancelled.
            return Execute(parameter, CancellationToken.None);
        }
        #endregion
    }
}
