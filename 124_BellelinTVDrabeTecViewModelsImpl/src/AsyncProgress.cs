/*
 * Wraps an async delegate as an IAsyncProgress: each Report call runs the delegate with the
 * argument and returns the delegate's task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

#pragma warning disable 1591

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
	internal class AsyncProgress<T> : IAsyncProgress<T>
	{

		private readonly Func<T, Task> _DelegateFunction;

		public AsyncProgress(Func<T, Task> delegateFunction)
		{
			_DelegateFunction = delegateFunction ?? throw new ArgumentNullException(nameof(delegateFunction));
		}

		public Task Report(T argument, CancellationToken? token)
			=> _DelegateFunction(argument);
	}
}
