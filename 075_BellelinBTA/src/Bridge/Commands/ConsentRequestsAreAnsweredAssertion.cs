/*
 * Makes sure every pending consent is answered. It fetches the consent list and hands the
 * unanswered entries to a callback supplied by the caller. It then checks the callback's answers
 * and writes each answer back with a set-consent request. Parameter objects for both service calls
 * come from injected factories. The get request finishes before the callback runs. Both checks
 * must pass before any set request is sent, so a partial or incomplete answer throws without
 * writing anything.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Commands
{
    public class ConsentRequestsAreAnsweredAssertion : ICommand
    {
        protected virtual IConsentManagementService ConsentManagementService { get; }
        protected virtual RequestConsentDelegate RequestConsentCallback { get; }
        protected virtual IFactory<GetConsentsRequestParameters> GetConsentsRequestParametersFactory { get; }
        protected virtual IFactory<SetConsentRequestParameters> SetConsentRequestParametersFactory { get; }

        public ConsentRequestsAreAnsweredAssertion(IConsentManagementService consentManagementService, RequestConsentDelegate requestConsentCallback, IFactory<GetConsentsRequestParameters> getConsentsRequestParametersFactory, IFactory<SetConsentRequestParameters> setConsentRequestParametersFactory)
        {
            ConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
            RequestConsentCallback = requestConsentCallback ?? throw new ArgumentNullException(nameof(requestConsentCallback));
            GetConsentsRequestParametersFactory = getConsentsRequestParametersFactory ?? throw new ArgumentNullException(nameof(getConsentsRequestParametersFactory));
            SetConsentRequestParametersFactory = setConsentRequestParametersFactory ?? throw new ArgumentNullException(nameof(setConsentRequestParametersFactory));
        }

        protected virtual async Task Execute(CancellationToken? token)
        {
            var parameters = await CreateGetConsentsRequestParameters(token).ConfigureAwait(false);
            var getConsentsResult = await ConsentManagementService.GetConsents(parameters).ConfigureAwait(false);
            // Only consents whose ConsentFeedback equals false count as pending; when none are,
            // the method returns without calling the callback or the service again.
            var notAnsweredConsents = getConsentsResult.Response.BTAResponse.ConsentList.FindAll(c => c.ConsentFeedback == false);

            if (notAnsweredConsents.Any())
            {
                // Each pending consent becomes a ConsentResponse that carries only its type, with
                // Value left at T_ConsentValue.Undefined for the callback to fill in.
                var notAnsweredConsentResponses = notAnsweredConsents.Select(o => new ConsentResponse(o.ConsentType)).ToList();
                var consentResponses = (await RequestConsentCallback(notAnsweredConsentResponses, token).ConfigureAwait(false)).ToList();

                // Both checks run before any write and throw InvalidOperationException, so nothing
                // is sent when either fails.
                CheckMissingConsentResponses(notAnsweredConsentResponses, consentResponses);
                CheckNotAnsweredConsentResponses(consentResponses);

                // Parameter creation and the SetConsent calls each run concurrently over every
                // returned response, including any types that were not pending; a failing call
                // faults the awaited WhenAll.
                var setConsentParameters = await Task.WhenAll(consentResponses.Select(o => CreateSetConsentRequestParameters(o, token))).ConfigureAwait(false);

                await Task.WhenAll(setConsentParameters.Select(ConsentManagementService.SetConsent)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Matching is by Type only: for pending types A and B, a result holding just A throws
        /// here, while extra or duplicate entries pass.
        /// </summary>
        protected virtual void CheckMissingConsentResponses(IEnumerable<ConsentResponse> notAnsweredConsentResponses, IEnumerable<ConsentResponse> consentResponses)
        {
            if (notAnsweredConsentResponses.Any(t => consentResponses.FirstOrDefault(r => r.Type == t.Type) is null))
            {
                throw new InvalidOperationException("Missing consent response");
            }
        }

        protected virtual void CheckNotAnsweredConsentResponses(IEnumerable<ConsentResponse> consentResponses)
        {
            // Undefined is compared by reference, so a response whose Value the callback never
            // assigned still holds the initial Undefined instance and fails.
            if (consentResponses.Any(r => r.Value is null || ReferenceEquals(r.Value, T_ConsentValue.Undefined)))
            {
                throw new InvalidOperationException("Consent not answered");
            }
        }

        protected virtual async Task<GetConsentsRequestParameters> CreateGetConsentsRequestParameters(CancellationToken? token)
        {
            return await GetConsentsRequestParametersFactory.Create(token).ConfigureAwait(false);
        }

        protected virtual async Task<SetConsentRequestParameters> CreateSetConsentRequestParameters(ConsentResponse response, CancellationToken? token)
        {
            var result = await SetConsentRequestParametersFactory.Create(token).ConfigureAwait(false);
            result.DocumentSetConsent = new BTADocSetConsent
            {
                Consent = new T_SetConsent
                {
                    ConsentType = response.Type,
                    ConsentValue = response.Value
                }
            };
            return result;
        }

        /// <summary>
        /// The explicit interface member forwards to the protected virtual Execute, so subclasses
        /// can override the whole flow.
        /// </summary>
        async Task ICommand.Execute(CancellationToken? token) => await Execute(token).ConfigureAwait(false);

        /// <summary>
        /// Receives the pending consents with Value unset and returns responses with Value filled
        /// in; the returned sequence is read once into a list.
        /// </summary>
        public delegate Task<IEnumerable<ConsentResponse>> RequestConsentDelegate(IEnumerable<ConsentResponse> notAnsweredConsents, CancellationToken? token);

        public class ConsentResponse
        {
            public virtual string Type { get; }
            /// <summary>
            /// The getter is internal, so code outside this assembly can set an answer but cannot
            /// read it back.
            /// </summary>
            public virtual T_ConsentValue Value { internal get; set; } = T_ConsentValue.Undefined;

            protected internal ConsentResponse(string type)
            {
                Type = type ?? throw new ArgumentNullException(nameof(type));
            }
        }
    }
}
