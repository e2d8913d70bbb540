/*
 * Wraps an operation so that, once its result is available, the result is checked for one specific
 * error code and, on a match, a caller-supplied asynchronous callback runs before that same result
 * is returned unchanged. The callback is fixed at construction and may not be null.
 */
#region Using Directives

using Bellelin.BTA.Services;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Bellelin.BTA.SDK.Intervention.Handlers
{
	public class MissingOrInactiveAccountReponseInterventionHandler<TRequestParams, TRequestResult, TResultParams> : BaseInterventionHandler<TRequestParams, TRequestResult>
		where TRequestResult : RequestResult<TResultParams>
		where TResultParams : BTABaseHttpResponse
	{
		public MissingOrInactiveAccountReponseInterventionHandler ( Func<CancellationToken?, Task> missingOrInactiveAccountHandler )
		{
			MissingOrInactiveAccountHandler = missingOrInactiveAccountHandler ?? throw new ArgumentNullException ( nameof ( missingOrInactiveAccountHandler ) );
		}

		protected Func<CancellationToken?, Task> MissingOrInactiveAccountHandler { get; }

		protected override IValueProvider<TRequestResult> OnAfterOperation ( TRequestParams contextAtMethodInvocation, Bellelin.Core.Providers.TaskBased.IValueProvider<TRequestParams> onBeforeOperation, Bellelin.Core.Providers.TaskBased.IValueProvider<TRequestResult> operation, Task onOperation )
		{
			// The callback is awaited before the result is returned, so the caller gets the result
			// only after the callback completes, and an exception from the callback surfaces
			// instead of the result.
			return new ValueProvider<TRequestResult> ( async cToken =>
			{
				TRequestResult result = await operation.GetValue ( cToken ).ConfigureAwait ( continueOnCapturedContext: false );
				if ( IsMissingOrInactiveResponse ( result ) )
				{
					await MissingOrInactiveAccountHandler ( cToken ).ConfigureAwait ( continueOnCapturedContext: false );
				}
				return result;
			} );
		}

		private Boolean IsMissingOrInactiveResponse ( TRequestResult responseResult )
		{
			Boolean isMissingOrInactive = false;

			// Any null along Response.Error.Code counts as "no error code", so the method returns
			// false instead of throwing.
			String responseErrorCode = responseResult?.Response?.Error?.Code;

			if ( responseErrorCode != null )
			{
				// The comparison ignores case, so upper-case hex digits in the returned code also
				// match.
				if ( String.Compare ( responseErrorCode, "0xbe100729", StringComparison.OrdinalIgnoreCase ) == 0 )
				{
					isMissingOrInactive = true;
				}
			}

			return isMissingOrInactive;
		}
	}
}
