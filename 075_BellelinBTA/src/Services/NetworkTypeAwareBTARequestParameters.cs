using Bellelin.BTA.Model;
using Bellelin.Core;
using System;

namespace Bellelin.BTA.Services
{
	/// <summary>
	/// <see cref="RequestParametersFactory"/>
	/// </summary>
	[Obsolete("2019/08/29: Parameters should no longer inherit from NetworkTypeAwareBTARequestParameters. Instead use the RequestParametersFactory to create parameters with the needed parameters filled in.")]
	public abstract class NetworkTypeAwareBTARequestParameters : BTARequestParameters
	{
		/// <summary>
		/// Leaves NetworkTypeSpecificRequestParameters null, so ToQueryString skips adding values.
		/// </summary>
		protected NetworkTypeAwareBTARequestParameters()
		{
		}

		protected NetworkTypeAwareBTARequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
		{
			this.NetworkTypeSpecificRequestParameters = networkTypeSpecificRequestParameters ?? throw new ArgumentNullException(nameof(networkTypeSpecificRequestParameters));
		}

		/// <summary>
		/// Contains properties that are necessary based on the BTA.
		/// <seealso cref="INetworkTypeSpecificRequestParameters"/> 
		/// </summary>
		public virtual INetworkTypeSpecificRequestParameters NetworkTypeSpecificRequestParameters { get; }

		/// <summary>
		/// Gets the query string from the property values.
		/// </summary>
		/// <returns></returns>
		public override string ToQueryString()
		{
			// Must run before the base builds the string so the added values appear. It runs on
			// every call, so adding must be repeatable.
			this.NetworkTypeSpecificRequestParameters?.AddRequestParameters(this);

			return base.ToQueryString();
		}
	}
}
