/*
 * Before a request is sent, this adds the Nd extended rating code to the request's exclusion list
 * when the provider given at construction returns true. The provider is awaited on each call with
 * the caller's token. A false result returns the parameters unchanged. Otherwise the same instance
 * is modified in place and returned.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Intervention.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Intervention
{
    public class ValueProviderBasedNonDashContentRequestInterventionHandler<TRequestParameters> : BaseOnBeforeOperationInterventionHandler<TRequestParameters>
        where TRequestParameters : BTARequestParameters
    {
        public ValueProviderBasedNonDashContentRequestInterventionHandler(IValueProvider<bool> isNonDashContentFilteredOutProvider)
        {
            IsNonDashContentFilteredOutProvider = isNonDashContentFilteredOutProvider ?? throw new System.ArgumentNullException(nameof(isNonDashContentFilteredOutProvider));
        }
        protected virtual IValueProvider<bool> IsNonDashContentFilteredOutProvider
        {
            get;
        }

        protected override async Task<TRequestParameters> OnBeforeOperation(TRequestParameters contextAtMethodInvocation, CancellationToken? token)
        {
            var isNonDashContentFilteredOutProvider = await IsNonDashContentFilteredOutProvider.GetValue(token).ConfigureAwait(false);

            if (isNonDashContentFilteredOutProvider == false)
            {
                return contextAtMethodInvocation;
            }

            // A null list is replaced by a new list that holds only Nd. Otherwise Nd is appended
            // after the existing entries, so [Sc, Oc] becomes [Sc, Oc, Nd].
            if (contextAtMethodInvocation.ExcludeExtendedRatingCodes == null)
            {
                 contextAtMethodInvocation.ExcludeExtendedRatingCodes = new List<Fc_Exclude_ExtRatingCode> { Fc_Exclude_ExtRatingCode.Nd };
            }
            else
            {
                contextAtMethodInvocation.ExcludeExtendedRatingCodes.Add(Fc_Exclude_ExtRatingCode.Nd);
            }
            
            return contextAtMethodInvocation;
        }
    }
}
