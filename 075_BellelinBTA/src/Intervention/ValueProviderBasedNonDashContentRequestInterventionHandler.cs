/*
 * Before each operation, asks a boolean provider whether non-DASH content is filtered out, and if
 * it is, adds the Nd code to the request's excluded extended rating codes. The request object is
 * changed in place and returned, and the provider is asked again on every call with the
 * operation's token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Intervention.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Intervention
{
    public class ValueProviderBasedNonDashContentRequestInterventionHandler<TRequestParameters> : BaseOnBeforeOperationInterventionHandler<TRequestParameters> where TRequestParameters : BTARequestParameters
    {
        public ValueProviderBasedNonDashContentRequestInterventionHandler(IValueProvider<Boolean> isNonDashContentFilteredOutProvider)
        {
            // A `null` provider is rejected at construction with `ArgumentNullException`.
            IsNonDashContentFilteredOutProvider = isNonDashContentFilteredOutProvider ?? throw new ArgumentNullException(nameof(isNonDashContentFilteredOutProvider));
        }

        protected virtual IValueProvider<Boolean> IsNonDashContentFilteredOutProvider { get; }

        protected override async Task<TRequestParameters> OnBeforeOperation(TRequestParameters contextAtMethodInvocation, CancellationToken? token)
        {
            if (await IsNonDashContentFilteredOutProvider.GetValue(token).ConfigureAwait(false))
            {
                // A missing list is replaced by a new one holding only Nd.
                if (contextAtMethodInvocation.ExcludeExtendedRatingCodes == null)
                {
                    contextAtMethodInvocation.ExcludeExtendedRatingCodes = new List<Fc_Exclude_ExtRatingCode> { Fc_Exclude_ExtRatingCode.Nd };
                }
                else
                {
                    // Nd is appended even if it is already present, so [Nd] becomes [Nd, Nd].
                    contextAtMethodInvocation.ExcludeExtendedRatingCodes.Add(Fc_Exclude_ExtRatingCode.Nd);
                }
            }

            return contextAtMethodInvocation;
        }
    }
}
