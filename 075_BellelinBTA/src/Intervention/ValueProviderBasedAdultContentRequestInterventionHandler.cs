/*
 * Before each operation, asks a boolean provider whether adult content is filtered out, and if it
 * is, adds the Sc and Ac codes to the request's excluded extended rating codes. The same request
 * object is changed in place and returned, so the caller's parameters carry the exclusions
 * afterwards. The provider is asked again on every call, with the operation's token.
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
    public class ValueProviderBasedAdultContentRequestInterventionHandler<TRequestParameters> : BaseOnBeforeOperationInterventionHandler<TRequestParameters> where TRequestParameters : BTARequestParameters
    {
        public ValueProviderBasedAdultContentRequestInterventionHandler(IValueProvider<Boolean> isAdultContentFilteredOutProvider)
        {
            // A `null` provider throws at construction rather than failing later when the first
            // operation runs.
            IsAdultContentFilteredOutProvider = isAdultContentFilteredOutProvider ?? throw new ArgumentNullException(nameof(isAdultContentFilteredOutProvider));
        }

        protected virtual IValueProvider<Boolean> IsAdultContentFilteredOutProvider { get; }

        protected override async Task<TRequestParameters> OnBeforeOperation(TRequestParameters contextAtMethodInvocation, CancellationToken? token)
        {
            if (await IsAdultContentFilteredOutProvider.GetValue(token).ConfigureAwait(false))
            {
                var newExcludedExtendedRatingCodes = new List<Fc_Exclude_ExtRatingCode>
                {
                    Fc_Exclude_ExtRatingCode.Sc,
                    Fc_Exclude_ExtRatingCode.Ac
                };

                // When no exclusion list exists yet, the new list becomes the request's list.
                if (contextAtMethodInvocation.ExcludeExtendedRatingCodes == null)
                {
                    contextAtMethodInvocation.ExcludeExtendedRatingCodes = newExcludedExtendedRatingCodes;
                }
                else
                {
                    // `AddRange` does not remove duplicates, so a list already holding [Sc]
                    // becomes [Sc, Sc, Ac].
                    contextAtMethodInvocation.ExcludeExtendedRatingCodes.AddRange(newExcludedExtendedRatingCodes);
                }
            }

            return contextAtMethodInvocation;
        }
    }
}
