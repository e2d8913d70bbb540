/*
 * Before a request is sent, this adds the Sc and Oc extended rating codes to the request's
 * exclusion list when the provider given at construction returns true. The provider is awaited on
 * every call with the caller's token. When it returns false, the parameters pass through
 * untouched. Otherwise the same parameters instance is modified in place and returned.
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
    public class ValueProviderBasedAdultContentRequestInterventionHandler<TRequestParameters> : BaseOnBeforeOperationInterventionHandler<TRequestParameters>
        where TRequestParameters : BTARequestParameters
    {
        public ValueProviderBasedAdultContentRequestInterventionHandler(IValueProvider<bool> isAdultContentFilteredOutProvider)
        {
            IsAdultContentFilteredOutProvider = isAdultContentFilteredOutProvider ?? throw new System.ArgumentNullException(nameof(isAdultContentFilteredOutProvider));
        }
        protected virtual IValueProvider<bool> IsAdultContentFilteredOutProvider
        {
            get;
        }

        /// <summary>
        /// The cancellation token only reaches the provider, and nothing after the provider call
        /// awaits or checks it.
        /// </summary>
        protected override async Task<TRequestParameters> OnBeforeOperation(TRequestParameters contextAtMethodInvocation, CancellationToken? token)
        {
            var isAdultContentFilteredOutProvider = await IsAdultContentFilteredOutProvider.GetValue(token).ConfigureAwait(false);

            if (isAdultContentFilteredOutProvider == false)
            {
                return contextAtMethodInvocation;
            }

            // A null list is replaced by this new list. An existing list keeps its entries and
            // gains Sc and Oc after them, for example [Nd] becomes [Nd, Sc, Oc].
            List<Fc_Exclude_ExtRatingCode> extendedRatingCodesToBeExcluded = new List<Fc_Exclude_ExtRatingCode>();
            extendedRatingCodesToBeExcluded.Add(Fc_Exclude_ExtRatingCode.Sc);
            extendedRatingCodesToBeExcluded.Add(Fc_Exclude_ExtRatingCode.Oc);

            if (contextAtMethodInvocation.ExcludeExtendedRatingCodes == null)
            {
                contextAtMethodInvocation.ExcludeExtendedRatingCodes = extendedRatingCodesToBeExcluded;
            }
            else
            {
                contextAtMethodInvocation.ExcludeExtendedRatingCodes.AddRange(extendedRatingCodesToBeExcluded);
            }

            return contextAtMethodInvocation;
        }
    }
}
