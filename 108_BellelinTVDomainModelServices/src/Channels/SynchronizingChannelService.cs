/*
 * Wraps another IChannelService and sends each channel read and each last-viewed-channel write
 * through a task-based synchronizer instead of calling the wrapped service directly. Each
 * overridden overload owns its own thread-safe dictionary from a string key to the Task of that
 * overload's result. Each overload builds the key from its arguments, then hands
 * OperationSynchronizer or ParameterlessOperationSynchronizer the dictionary, the key, a
 * ValueProvider around the inherited base implementation, the arguments and the cancellation
 * token. The overrides do no channel work themselves: they only pick the dictionary, shape the key
 * and package the input.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using System.Threading;

namespace Bellelin.TV.DomainModelServices.Channels
{
    /// <summary>
    /// Callers see the same overloads as the wrapped service. The only state this layer adds is the
    /// set of readonly per-overload dictionaries below, created once per instance and never
    /// replaced.
    /// </summary>
    public class SynchronizingChannelService : ChannelServiceDecorator
    {
        /// <summary>
        /// The wrapped service is only handed to ChannelServiceDecorator and no field here keeps
        /// it, so every real call reaches it through the base.X calls inside the value providers.
        /// </summary>
        public SynchronizingChannelService(IChannelService decoratedObject)
            : base(decoratedObject)
        {
        }

        #region private fields

        /// <summary>
        /// Keyed by the channel id alone. Each dictionary serves exactly one overload, so equal key
        /// text from two overloads never meets in one dictionary. For example, GetChannels(flag)
        /// and GetUserChannels(flag) both use just the flag text as the key.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<IChannel>>> _GetChannelWithIdSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<IChannel>>>();

        /// <summary>
        /// Keys here are the account id and channel id joined by an underscore, built in
        /// GetChannel(account, id).
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<IChannel>>> _GetChannelWithAccountAndIdSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<IChannel>>>();

        /// <summary>
        /// Keys here add the flag text after the account id and channel id, each part separated by
        /// an underscore.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<IChannel>>> _GetChannelWithAccountIdAndChannelContextFlagSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<IChannel>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<IChannel>>> _GetChannelWithAccountAndChannelContextFlagSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<IChannel>>>();

        /// <summary>
        /// Only ever receives the constant key "GetChannels", so this overload uses a single key
        /// for every call on the instance.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>> _GetChannelsSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>> _GetChannelsWithAccountSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>> _GetChannelsWithAccountAndChannelContextFlagSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>> _GetChannelsWithChannelContextFlagSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>>();

        /// <summary>
        /// Only ever receives the constant key "GetLastViewedChannel".
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<IChannel>>> _GetLastViewedChannelSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<IChannel>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<IChannel>>> _GetLastViewedChannelWithChannelContextFlagSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<IChannel>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<IChannel>>> _GetLastViewedChannelWithAccountSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<IChannel>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<IChannel>>> _GetLastViewedChannelWithAccountAndChannelContextFlagSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<IChannel>>>();

        /// <summary>
        /// Only ever receives the constant key "GetUserChannels".
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>> _GetUserChannelsSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>> _GetUserChannelsWithChannelContextFlagSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>> _GetUserChannelsWithAccountSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>> _GetUserChannelsWithAccountAndChannelContextFlagSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IChannel>>>>();

        /// <summary>
        /// Unlike the read dictionaries, the Tasks stored here and in the next field carry the
        /// non-generic IDomainModelResult returned by the SetLastViewedChannel overloads.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IDomainModelResult>> _SetLastViewedChannelWithAccountAndChannelSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult>>();

        private readonly IConcurrentDictionary<string, Task<IDomainModelResult>> _SetLastViewedChannelWithChannelSynchronizationContext =
            new ThreadSafeDictionary<string, Task<IDomainModelResult>>();

        #endregion

        #region protected methods

        /// <summary>
        /// The id serves as both the key and the provider input, so the lambda reads it from input
        /// rather than capturing the parameter. Writing base. makes the lambda call the inherited
        /// implementation; without it the lambda would call this override again and loop back into
        /// the synchronizer.
        /// </summary>
        protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, CancellationToken? cancellationToken)
        {
            return OperationSynchronizer<string, IDomainModelResult<IChannel>>.PerformOperation(
                _GetChannelWithIdSynchronizationContext,
                id,
                new ValueProvider<string, IDomainModelResult<IChannel>>((input, token) => base.GetChannel(input, token)),
                id,
                cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, CancellationToken? cancellationToken)
        {
            // Example: account.Id "a1" and id "42" give the key "a1_42". String concatenation
            // treats null as empty, so a null account.Id gives "_42". A null account throws
            // NullReferenceException here, before the synchronizer runs. The tuple exists because
            // the provider takes a single input, and it carries both arguments to base.GetChannel.
            return OperationSynchronizer<Tuple<IAccount, string>, IDomainModelResult<IChannel>>.PerformOperation(
                _GetChannelWithAccountAndIdSynchronizationContext,
                account.Id + "_" + id,
                new ValueProvider<Tuple<IAccount, string>, IDomainModelResult<IChannel>>((input, token) => base.GetChannel(input.Item1, input.Item2, token)),
                new Tuple<IAccount, string>(account, id),
                cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            // Interpolation also writes null as empty text. With account.Id "a1" and id "42", the
            // key is "a1_42_" followed by the flag's ToString text. The three-part tuple is
            // unpacked as Item1, Item2 and Item3 in the same order as the base overload's
            // parameters.
            return OperationSynchronizer<Tuple<IAccount, string, ChannelContextFlag>, IDomainModelResult<IChannel>>.PerformOperation(
                _GetChannelWithAccountIdAndChannelContextFlagSynchronizationContext,
                $"{account.Id}_{id}_{includeInformation}",
                new ValueProvider<Tuple<IAccount, string, ChannelContextFlag>, IDomainModelResult<IChannel>>((input, token) => base.GetChannel(input.Item1, input.Item2, input.Item3, token)),
                new Tuple<IAccount, string, ChannelContextFlag>(account, id, includeInformation),
                cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            // No account is involved: id "42" gives "42_" followed by the flag's ToString text.
            // The tuple passes id and flag through to base.GetChannel(id, flag, token).
            return OperationSynchronizer<Tuple<string, ChannelContextFlag>, IDomainModelResult<IChannel>>.PerformOperation(
                _GetChannelWithAccountAndChannelContextFlagSynchronizationContext,
                $"{id}_{includeInformation}",
                new ValueProvider<Tuple<string, ChannelContextFlag>, IDomainModelResult<IChannel>>((input, token) => base.GetChannel(input.Item1, input.Item2, token)),
                new Tuple<string, ChannelContextFlag>(id, includeInformation),
                cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(CancellationToken? cancellationToken)
        {
            // There are no arguments to key on, so the parameterless synchronizer takes the fixed
            // key and a provider that receives only the token.
            return ParameterlessOperationSynchronizer<IDomainModelResult<ICollection<IChannel>>>.PerformOperation(
                _GetChannelsSynchronizationContext,
                "GetChannels",
                new ValueProvider<IDomainModelResult<ICollection<IChannel>>>(token => base.GetChannels(token)),
                cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, CancellationToken? cancellationToken)
        {
            // account.Id ?? "" maps every account without an id onto the empty key, so all such
            // accounts share one entry key. The account object itself, not its id, is what reaches
            // base.GetChannels.
            return OperationSynchronizer<IAccount, IDomainModelResult<ICollection<IChannel>>>.PerformOperation(
                _GetChannelsWithAccountSynchronizationContext,
                account.Id ?? "",
                new ValueProvider<IAccount, IDomainModelResult<ICollection<IChannel>>>((input, token) => base.GetChannels(input, token)),
                account,
                cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, ChannelContextFlag informationFlags, CancellationToken? cancellationToken)
        {
            // With account.Id "a1", the key is "a1_" followed by the flag text. Here a null
            // account.Id yields a key that starts with the underscore, rather than the empty key
            // used by the single-account overload.
            return OperationSynchronizer<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>>.PerformOperation(
                _GetChannelsWithAccountAndChannelContextFlagSynchronizationContext,
                $"{account.Id}_{informationFlags}",
                new ValueProvider<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>>(
                    (input, token) => base.GetChannels(input.Item1, input.Item2, token)),
                new Tuple<IAccount, ChannelContextFlag>(account, informationFlags),
                cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            // Only the flag decides the result, so its ToString text alone is the key and the flag
            // value itself is the provider input.
            return OperationSynchronizer<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>>.PerformOperation(
                _GetChannelsWithChannelContextFlagSynchronizationContext,
                $"{includeInformation}",
                new ValueProvider<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>>((input, token) => base.GetChannels(input, token)),
                includeInformation,
                cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(CancellationToken? cancellationToken)
        {
            // A fixed key, like the parameterless GetChannels, but kept in a separate dictionary
            // whose Tasks hold a single channel rather than a collection.
            return ParameterlessOperationSynchronizer<IDomainModelResult<IChannel>>.PerformOperation(
                _GetLastViewedChannelSynchronizationContext,
                "GetLastViewedChannel",
                new ValueProvider<IDomainModelResult<IChannel>>(token => base.GetLastViewedChannel(token)),
                cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            // The key is the flag's ToString text. The flag is passed as input so the lambda
            // forwards exactly what the caller gave.
            return OperationSynchronizer<ChannelContextFlag, IDomainModelResult<IChannel>>.PerformOperation(
                _GetLastViewedChannelWithChannelContextFlagSynchronizationContext,
                $"{includeInformation}",
                new ValueProvider<ChannelContextFlag, IDomainModelResult<IChannel>>((input, token) => base.GetLastViewedChannel(input, token)),
                includeInformation,
                cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, CancellationToken? cancellationToken)
        {
            // Uses the same account.Id ?? "" rule as GetChannels(account), so accounts without an
            // id share the empty key in this overload's dictionary.
            return OperationSynchronizer<IAccount, IDomainModelResult<IChannel>>.PerformOperation(
                _GetLastViewedChannelWithAccountSynchronizationContext,
                account.Id ?? "",
                new ValueProvider<IAccount, IDomainModelResult<IChannel>>((input, token) => base.GetLastViewedChannel(input, token)),
                account,
                cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            // The key has the form "{account id}_{flag text}", and the tuple carries the account
            // and the flag to base.GetLastViewedChannel in that order.
            return OperationSynchronizer<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<IChannel>>.PerformOperation(
                _GetLastViewedChannelWithAccountAndChannelContextFlagSynchronizationContext,
                $"{account.Id}_{includeInformation}",
                new ValueProvider<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<IChannel>>((input, token) => base.GetLastViewedChannel(input.Item1, input.Item2, token)),
                new Tuple<IAccount, ChannelContextFlag>(account, includeInformation),
                cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(CancellationToken? cancellationToken)
        {
            // The fixed key "GetUserChannels" together with a token-only provider, as in the other
            // parameterless overloads.
            return ParameterlessOperationSynchronizer<IDomainModelResult<ICollection<IChannel>>>.PerformOperation(
                _GetUserChannelsSynchronizationContext,
                "GetUserChannels",
                new ValueProvider<IDomainModelResult<ICollection<IChannel>>>(token => base.GetUserChannels(token)),
                cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            // The flag text is the key. This can be the same string that GetChannels(flag) builds,
            // but the two overloads keep their entries in separate dictionaries.
            return OperationSynchronizer<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>>.PerformOperation(
                _GetUserChannelsWithChannelContextFlagSynchronizationContext,
                $"{includeInformation}",
                new ValueProvider<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>>((input, token) => base.GetUserChannels(input, token)),
                includeInformation,
                cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, CancellationToken? cancellationToken)
        {
            // Accounts with a null Id all map to the key "", and the account object goes to
            // base.GetUserChannels as the input.
            return OperationSynchronizer<IAccount, IDomainModelResult<ICollection<IChannel>>>.PerformOperation(
                _GetUserChannelsWithAccountSynchronizationContext,
                account.Id ?? "",
                new ValueProvider<IAccount, IDomainModelResult<ICollection<IChannel>>>((input, token) => base.GetUserChannels(input, token)),
                account,
                cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            // The key is built the same way as in GetChannels(account, flag), but it is stored in
            // this overload's own dictionary, so user-channel and all-channel requests stay apart.
            return OperationSynchronizer<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>>.PerformOperation(
                _GetUserChannelsWithAccountAndChannelContextFlagSynchronizationContext,
                $"{account.Id}_{includeInformation}",
                new ValueProvider<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>>(
                    (input, token) => base.GetUserChannels(input.Item1, input.Item2, token)),
                new Tuple<IAccount, ChannelContextFlag>(account, includeInformation),
                cancellationToken);
        }

        protected override Task<IDomainModelResult> SetLastViewedChannel(IAccount account, IChannel channel, CancellationToken? cancellationToken)
        {
            // The key joins account.Id and channel.Id, for example "a1_42"; a null id adds empty
            // text. A null account or channel throws here before the synchronizer is reached.
            // Writes for different channels on one account get different keys.
            return OperationSynchronizer<Tuple<IAccount, IChannel>, IDomainModelResult>.PerformOperation(
                _SetLastViewedChannelWithAccountAndChannelSynchronizationContext,
                account.Id + "_" + channel.Id,
                new ValueProvider<Tuple<IAccount, IChannel>, IDomainModelResult>((input, token) => base.SetLastViewedChannel(input.Item1, input.Item2, token)),
                new Tuple<IAccount, IChannel>(account, channel),
                cancellationToken);
        }

        protected override Task<IDomainModelResult> SetLastViewedChannel(IChannel channel, CancellationToken? cancellationToken)
        {
            // channel.Id ?? "" keys channels without an id on the empty string. The channel
            // object, not its id, is passed to base.SetLastViewedChannel.
            return OperationSynchronizer<IChannel, IDomainModelResult>.PerformOperation(
                _SetLastViewedChannelWithChannelSynchronizationContext,
                channel.Id ?? "",
                new ValueProvider<IChannel, IDomainModelResult>((input, token) => base.SetLastViewedChannel(input, token)),
                channel,
                cancellationToken);
        }

        #endregion
    }
}
