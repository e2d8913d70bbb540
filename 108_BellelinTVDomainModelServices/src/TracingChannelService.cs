/*
 * Adds tracing around each overridden channel lookup and last-viewed update of a wrapped channel
 * service. Each override turns its arguments into name/value string pairs, then hands the
 * operation tracer the calling member's name, the wrapped object's runtime type, a deferred call
 * to the base implementation, the cancellation token and those pairs, and returns the task the
 * tracer gives back. Besides what the base decorator holds, the only state is the tracer, which is
 * fixed at construction. No override alters arguments or results itself, so the tracer alone
 * decides when the wrapped work runs.
 */
namespace Bellelin.TV.DomainModelServices
{
	using Core.Diagnostics.TaskBased;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using DomainModel;
	using System.Threading;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Decorator whose overrides all follow one pattern: build the parameter pairs first, then
	/// delegate through the tracer. A new override should keep that order, because the pairs are
	/// built eagerly and before any wrapped work starts.
	/// </summary>
	public class TracingChannelService : ChannelServiceDecorator
	{
		public TracingChannelService(IChannelService serviceToTrace, IOperationTracer operationTracer) : base(serviceToTrace)
		{
				// A null tracer fails here at construction rather than on the first traced call;
				// checking the wrapped service is left to the base constructor.
				this.OperationTracer = operationTracer ?? throw new ArgumentNullException("operationTracer");
		}
	
		/// <summary>
		/// Set once in the constructor and shared by every traced call on this instance.
		/// </summary>
		protected IOperationTracer OperationTracer { get; }

		protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, CancellationToken? cancellationToken)
		{
			// Nullable.ToString does not throw when the token is absent, so traced calls without a
			// token still record a value for it.
			var parameters = new []
			{
				new Tuple<string,string>("id", id), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			// GetCaller is called in this method's own body, so the compiler supplies "GetChannel"
			// as the traced name. The lambda keeps the base call from running until the tracer
			// invokes it.
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetChannel(id, cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("id", id), 
				new Tuple<string,string>("includeInformation", includeInformation.ToString()), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetChannel(id, includeInformation, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// The account is recorded by its Id, so a null account throws a NullReferenceException
		/// here, before the tracer or the wrapped service is reached.
		/// </summary>
		protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("account", account.Id), 
				new Tuple<string,string>("id", id), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetChannel(account, id, cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// Unlike the three-argument overload, this one records the account through its
			// ToString() result rather than its Id. A null account still throws before tracing
			// starts.
			var parameters = new []
			{
				new Tuple<string,string>("account", account.ToString()), 
				new Tuple<string,string>("id", id), 
				new Tuple<string,string>("includeInformation", includeInformation.ToString()), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetChannel(account, id, includeInformation, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// With no filtering argument, the only recorded pair is the token.
		/// </summary>
		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetChannels(cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("includeInformation", includeInformation.ToString()), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetChannels(includeInformation, cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("account", account.Id), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetChannels(account, cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<IEnumerable<IChannel>>> GetChannels(IAccount account, IEnumerable<Model.ChannelIdentifier> channelIdentifiers, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			// Only the identifiers and the flag are recorded here; account and token are passed on
			// untraced. String.Join calls ToString on each identifier and separates the results
			// with semicolons, so two identifiers rendering as "a" and "b" give "a;b". A null
			// sequence makes String.Join throw. The sequence is enumerated here once and may be
			// enumerated again by the wrapped call.
			var parameters = new []
			{
				new Tuple<string,string>("channelIdentifiers",String.Join(";", channelIdentifiers)), 
				new Tuple<string,string>("includeInformation", includeInformation.ToString()), 
			};
			// The same identifier sequence object that was joined above is handed on unchanged.
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetChannels(account, channelIdentifiers, includeInformation, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// As in the other account-plus-flag overloads, the account is recorded via ToString()
		/// rather than Id.
		/// </summary>
		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("account", account.ToString()), 
				new Tuple<string,string>("includeInformation", includeInformation.ToString()), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetChannels(account, includeInformation, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// The traced name comes out as "GetLastViewedChannel" for every overload of this name, so
		/// the recorded parameter pairs are what tell the overloads apart.
		/// </summary>
		protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetLastViewedChannel(cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("includeInformation", includeInformation.ToString()), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetLastViewedChannel(includeInformation, cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("account", account.Id), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetLastViewedChannel(account, cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("account", account.ToString()), 
				new Tuple<string,string>("includeInformation", includeInformation.ToString()), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetLastViewedChannel(account, includeInformation, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Same pattern for the user-channel queries: the result type is a collection, and the
		/// tracer returns it unchanged in type.
		/// </summary>
		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetUserChannels(cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("includeInformation", includeInformation.ToString()), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetUserChannels(includeInformation, cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("account", account.Id), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetUserChannels(account, cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("account", account.ToString()), 
				new Tuple<string,string>("includeInformation", includeInformation.ToString()), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetUserChannels(account, includeInformation, cancellationToken), cancellationToken, parameters);
		}

		protected override Task<IDomainModelResult> SetLastViewedChannel(IChannel channel, CancellationToken? cancellationToken)
		{
			// The channel is recorded by its Id, so a null channel throws before tracing begins.
			var parameters = new []
			{
				new Tuple<string,string>("channel", channel.Id), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.SetLastViewedChannel(channel, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Both account and channel are dereferenced for their Ids, so either being null throws
		/// before the tracer runs.
		/// </summary>
		protected override Task<IDomainModelResult> SetLastViewedChannel(IAccount account, IChannel channel, CancellationToken? cancellationToken)
		{
			var parameters = new []
			{
				new Tuple<string,string>("account", account.Id), 
				new Tuple<string,string>("channel", channel.Id), 
				new Tuple<string,string>("cancellationToken", cancellationToken.ToString()), 
			};
			return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.SetLastViewedChannel(account, channel, cancellationToken), cancellationToken, parameters);
		}

		/// <summary>
		/// Must be called without an argument so that CallerMemberName fills in the calling
		/// override's name at compile time. Passing a value explicitly would replace the recorded
		/// name.
		/// </summary>
		private string GetCaller([CallerMemberName]string caller = "") => caller;
	
	}
}
