/*
 * Wraps another channel service so that every channel lookup and every last-viewed update it
 * exposes is routed through an intervention handler chosen for that exact overload. The
 * constructor passes the wrapped service to ChannelServiceDecorator and stores one handler per
 * overridden overload in read-only properties. Each override hands its arguments, its own handler,
 * the cancellation token and the matching base method to a PerformOperationWithIntervention
 * helper, then returns that helper's task as is. How the handler and the base call are combined is
 * decided by that helper, not here. Overloads with zero or one argument use the Intervention
 * helper. Overloads with two or three arguments use TupleIntervention, whose handlers take a Tuple
 * of those arguments in the same order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.Model;

namespace Bellelin.TV.DomainModelServices
{
	/// <summary>
	/// Nineteen handler properties pair one-to-one with nineteen overrides, and each property is
	/// read by exactly one override. Any overload of the channel service that is not overridden
	/// here goes straight to the ChannelServiceDecorator implementation with no handler involved.
	/// </summary>
	public class InterventionChannelService : ChannelServiceDecorator
	{
		/// <summary>
		/// Receives the bare id for the id-only GetChannel overload. Like every handler property it
		/// is protected and get-only, so it is fixed by the constructor and subclasses can only
		/// read it.
		/// </summary>
		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<string, IDomainModelResult<IChannel>> GetChannelInterventionHandler { get; }

		/// <summary>
		/// The tuple holds the id first and the flag second, the same order as the arguments of the
		/// matching GetChannel overload.
		/// </summary>
		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<string, ChannelContextFlag>, IDomainModelResult<IChannel>> GetChannelContextFlagInterventionHandler { get; }

		/// <summary>
		/// The account comes first in the tuple, then the id, mirroring GetChannel(account, id).
		/// </summary>
		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, string>, IDomainModelResult<IChannel>> GetChannelAccountInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, string, ChannelContextFlag>, IDomainModelResult<IChannel>> GetChannelAccountContextFlagInterventionHandler { get; }

		/// <summary>
		/// This is the only handler whose input carries a sequence and whose result is an
		/// IEnumerable rather than an ICollection. It must match the base GetChannels overload that
		/// takes identifiers.
		/// </summary>
		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, IEnumerable<ChannelIdentifier>, ChannelContextFlag>, IDomainModelResult<IEnumerable<IChannel>>> GetChannelsByChannelIdentifiersInterventionHandler { get; }

		/// <summary>
		/// Parameterless handlers take no input value at all, only the result type, because the
		/// overloads they serve take nothing but a cancellation token.
		/// </summary>
		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>> GetChannelsInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>> GetChannelsContextFlagInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>> GetChannelsAccountInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>> GetChannelsAccountContextFlagInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IParameterlessInterventionHandler<IDomainModelResult<IChannel>> GetLastViewedChannelInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<ChannelContextFlag, IDomainModelResult<IChannel>> GetLastViewedChannelContextFlagInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IAccount, IDomainModelResult<IChannel>> GetLastViewedChannelAccountInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<IChannel>> GetLastViewedChannelAccountContextFlagInterventionHandler { get; }

		/// <summary>
		/// This has the same type as GetChannelsInterventionHandler, so the two are told apart only
		/// by which property and constructor position they occupy.
		/// </summary>
		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>> GetUserChannelsInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>> GetUserChannelsContextFlagInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>> GetUserChannelsAccountInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>> GetUserChannelsAccountContextFlagInterventionHandler { get; }

		/// <summary>
		/// The two setter handlers produce the non-generic IDomainModelResult, since setting the
		/// last viewed channel returns no value.
		/// </summary>
		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IChannel, IDomainModelResult> SetLastViewedChannelInterventionHandler { get; }

		protected Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, IChannel>, IDomainModelResult> SetLastViewedChannelAccountInterventionHandler { get; }

		/// <summary>
		/// Arguments are positional and their order differs from the order of the property
		/// declarations, for example the identifiers handler comes ninth. Several handlers share an
		/// identical type, such as the four ICollection handlers for channels and user channels.
		/// Swapping two of them still compiles, but it silently sends one operation's calls to the
		/// other's handler.
		/// </summary>
		public InterventionChannelService(IChannelService decoratedObject, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<string, IDomainModelResult<IChannel>> getChannelInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<string, ChannelContextFlag>, IDomainModelResult<IChannel>> getChannelContextFlagInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, string>, IDomainModelResult<IChannel>> getChannelAccountInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, string, ChannelContextFlag>, IDomainModelResult<IChannel>> getChannelAccountContextFlagInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>> getChannelsInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>> getChannelsContextFlagInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>> getChannelsAccountInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>> getChannelsAccountContextFlagInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, IEnumerable<ChannelIdentifier>, ChannelContextFlag>, IDomainModelResult<IEnumerable<IChannel>>> getChannelsByChannelIdentifiersInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IParameterlessInterventionHandler<IDomainModelResult<IChannel>> getLastViewedChannelInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<ChannelContextFlag, IDomainModelResult<IChannel>> getLastViewedChannelContextFlagInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IAccount, IDomainModelResult<IChannel>> getLastViewedChannelAccountInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<IChannel>> getLastViewedChannelAccountContextFlagInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>> getUserChannelsInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>> getUserChannelsContextFlagInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>> getUserChannelsAccountInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>> getUserChannelsAccountContextFlagInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<IChannel, IDomainModelResult> setLastViewedChannelInterventionHandler, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Tuple<IAccount, IChannel>, IDomainModelResult> setLastViewedChannelAccountInterventionHandler)
			: base(decoratedObject)
		{
			// Every handler is null-checked, and the constructor throws ArgumentNullException
			// naming the parameter. This means no override can later find a missing handler. The
			// base constructor has already run with decoratedObject by the time these checks
			// execute.
			GetChannelInterventionHandler = getChannelInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelInterventionHandler));
			GetChannelContextFlagInterventionHandler = getChannelContextFlagInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelContextFlagInterventionHandler));
			GetChannelAccountInterventionHandler = getChannelAccountInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelAccountInterventionHandler));
			GetChannelAccountContextFlagInterventionHandler = getChannelAccountContextFlagInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelAccountContextFlagInterventionHandler));
			GetChannelsInterventionHandler = getChannelsInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelsInterventionHandler));
			// These assignments do not follow the declaration order, which is harmless because
			// each one is independent of the others.
			GetChannelsByChannelIdentifiersInterventionHandler = getChannelsByChannelIdentifiersInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelsByChannelIdentifiersInterventionHandler));
			GetChannelsContextFlagInterventionHandler = getChannelsContextFlagInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelsContextFlagInterventionHandler));
			GetChannelsAccountInterventionHandler = getChannelsAccountInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelsAccountInterventionHandler));
			GetChannelsAccountContextFlagInterventionHandler = getChannelsAccountContextFlagInterventionHandler ?? throw new ArgumentNullException(nameof(getChannelsAccountContextFlagInterventionHandler));
			GetLastViewedChannelInterventionHandler = getLastViewedChannelInterventionHandler ?? throw new ArgumentNullException(nameof(getLastViewedChannelInterventionHandler));
			GetLastViewedChannelContextFlagInterventionHandler = getLastViewedChannelContextFlagInterventionHandler ?? throw new ArgumentNullException(nameof(getLastViewedChannelContextFlagInterventionHandler));
			GetLastViewedChannelAccountInterventionHandler = getLastViewedChannelAccountInterventionHandler ?? throw new ArgumentNullException(nameof(getLastViewedChannelAccountInterventionHandler));
			GetLastViewedChannelAccountContextFlagInterventionHandler = getLastViewedChannelAccountContextFlagInterventionHandler ?? throw new ArgumentNullException(nameof(getLastViewedChannelAccountContextFlagInterventionHandler));
			GetUserChannelsInterventionHandler = getUserChannelsInterventionHandler ?? throw new ArgumentNullException(nameof(getUserChannelsInterventionHandler));
			GetUserChannelsContextFlagInterventionHandler = getUserChannelsContextFlagInterventionHandler ?? throw new ArgumentNullException(nameof(getUserChannelsContextFlagInterventionHandler));
			GetUserChannelsAccountInterventionHandler = getUserChannelsAccountInterventionHandler ?? throw new ArgumentNullException(nameof(getUserChannelsAccountInterventionHandler));
			GetUserChannelsAccountContextFlagInterventionHandler = getUserChannelsAccountContextFlagInterventionHandler ?? throw new ArgumentNullException(nameof(getUserChannelsAccountContextFlagInterventionHandler));
			SetLastViewedChannelInterventionHandler = setLastViewedChannelInterventionHandler ?? throw new ArgumentNullException(nameof(setLastViewedChannelInterventionHandler));
			SetLastViewedChannelAccountInterventionHandler = setLastViewedChannelAccountInterventionHandler ?? throw new ArgumentNullException(nameof(setLastViewedChannelAccountInterventionHandler));
		}

		/// <summary>
		/// Every override passes base.X as the operation. Writing X without base would bind to this
		/// override and make it call itself through the helper again. The method group is resolved
		/// to the base overload whose parameters fit the delegate the helper expects.
		/// </summary>
		protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, CancellationToken? cancellationToken)
		{
			// The id goes to the helper unchanged, and a null id is neither checked nor rejected
			// here. The nullable cancellation token is also forwarded untouched.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(id, GetChannelInterventionHandler, base.GetChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, CancellationToken? cancellationToken)
		{
			// TupleIntervention receives the account and the id as separate arguments, but the
			// handler is typed on Tuple<IAccount, string>. The helper must therefore supply the
			// pair to the handler in that order.
			return TupleIntervention.PerformOperationWithIntervention(account, id, GetChannelAccountInterventionHandler, base.GetChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(CancellationToken? cancellationToken)
		{
			// No argument is passed, only the parameterless handler and the base operation, which
			// both produce an ICollection of channels.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(GetChannelsInterventionHandler, base.GetChannels, cancellationToken);
		}

		protected override Task<IDomainModelResult<IEnumerable<IChannel>>> GetChannels(IAccount account, IEnumerable<ChannelIdentifier> channelIdentifiers, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// This is the three-argument form, which combines the account, the identifiers and the
			// flag into the handler's Tuple input. The identifiers sequence is passed as given and
			// is not enumerated or copied here.
			return TupleIntervention.PerformOperationWithIntervention(account, channelIdentifiers, includeInformation, GetChannelsByChannelIdentifiersInterventionHandler, base.GetChannels, cancellationToken);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, CancellationToken? cancellationToken)
		{
			// The single account argument is passed directly, with no tuple, so its handler is
			// typed on IAccount alone.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(account, GetChannelsAccountInterventionHandler, base.GetChannels, cancellationToken);
		}

		protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(CancellationToken? cancellationToken)
		{
			// This uses the parameterless handler that returns a single channel result rather than
			// a collection.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(GetLastViewedChannelInterventionHandler, base.GetLastViewedChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, CancellationToken? cancellationToken)
		{
			// This is the account-only variant of the last-viewed lookup, with its own handler
			// separate from the flag and account-with-flag variants.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(account, GetLastViewedChannelAccountInterventionHandler, base.GetLastViewedChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(CancellationToken? cancellationToken)
		{
			// The handler type here is identical to the one used in
			// GetChannels(cancellationToken), so what separates user channels from all channels is
			// only the property read.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(GetUserChannelsInterventionHandler, base.GetUserChannels, cancellationToken);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, CancellationToken? cancellationToken)
		{
			// Like the other single-argument overloads, the account goes through the non-tuple
			// Intervention helper.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(account, GetUserChannelsAccountInterventionHandler, base.GetUserChannels, cancellationToken);
		}

		protected override Task<IDomainModelResult> SetLastViewedChannel(IChannel channel, CancellationToken? cancellationToken)
		{
			// This write operation is intercepted the same way as the reads. The channel goes to
			// the handler, and base.SetLastViewedChannel is the operation behind it.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(channel, SetLastViewedChannelInterventionHandler, base.SetLastViewedChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult> SetLastViewedChannel(IAccount account, IChannel channel, CancellationToken? cancellationToken)
		{
			// The tuple order is account then channel, matching Tuple<IAccount, IChannel> on
			// SetLastViewedChannelAccountInterventionHandler.
			return TupleIntervention.PerformOperationWithIntervention(account, channel, SetLastViewedChannelAccountInterventionHandler, base.SetLastViewedChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// Adding the flag turns the id-only call into a two-value call, which is why it
			// switches from Intervention to TupleIntervention and uses a separate handler.
			return TupleIntervention.PerformOperationWithIntervention(id, includeInformation, GetChannelContextFlagInterventionHandler, base.GetChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// The three-argument GetChannel overload packs the account, id and flag for its
			// handler, in the same order as its parameters.
			return TupleIntervention.PerformOperationWithIntervention(account, id, includeInformation, GetChannelAccountContextFlagInterventionHandler, base.GetChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// The flag alone is a single argument, so it uses the non-tuple helper with a handler
			// typed on ChannelContextFlag.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(includeInformation, GetChannelsContextFlagInterventionHandler, base.GetChannels, cancellationToken);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// The account and flag pair maps to Tuple<IAccount, ChannelContextFlag>. The same
			// tuple type is also the input for the last-viewed and user-channels account-with-flag
			// handlers.
			return TupleIntervention.PerformOperationWithIntervention(account, includeInformation, GetChannelsAccountContextFlagInterventionHandler, base.GetChannels, cancellationToken);
		}

		protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// This handler takes the flag and returns one channel result, unlike the flag handlers
			// for channels and user channels, which return collections.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(includeInformation, GetLastViewedChannelContextFlagInterventionHandler, base.GetLastViewedChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// This is the last of the last-viewed overloads, routed through the tuple helper with
			// the account first and the flag second.
			return TupleIntervention.PerformOperationWithIntervention(account, includeInformation, GetLastViewedChannelAccountContextFlagInterventionHandler, base.GetLastViewedChannel, cancellationToken);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// This has the same handler type as GetChannels(includeInformation), so only the
			// property chosen keeps the two operations apart.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(includeInformation, GetUserChannelsContextFlagInterventionHandler, base.GetUserChannels, cancellationToken);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// This is the final override, pairing the account and flag with the user-channels
			// handler and base.GetUserChannels. It completes the one-handler-per-overload mapping
			// set up in the constructor.
			return TupleIntervention.PerformOperationWithIntervention(account, includeInformation, GetUserChannelsAccountContextFlagInterventionHandler, base.GetUserChannels, cancellationToken);
		}
	}
}
