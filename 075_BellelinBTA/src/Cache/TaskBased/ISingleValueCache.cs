using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;

namespace Bellelin.BTA.Cache.TaskBased
{
	/// <summary>
	/// Can store and "consume" a value.
	/// Provides a way to define if this value is still valid.
	/// </summary>
	/// <typeparam name="TValueType"> Type of the value </typeparam>
	public interface ISingleValueCache<TValueType> : IValueProvider<TValueType>, IValueStorage<TValueType>
	{
		/// <summary>
		/// Lets a caller check freshness before consuming the stored value; the token may be null
		/// for no cancellation.
		/// </summary>
		Task<Boolean> IsValueStillValid(CancellationToken? token);
	}
}
