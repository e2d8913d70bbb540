/*
 * Reads the stored consents, picks out the ones not yet answered, and hands one ConsentResponse
 * per consent type to a caller-supplied callback that fills in the values. The returned answers
 * are checked before anything is written: every requested type must have a response, and every
 * response must carry a defined value. Only then is a set-consent parameter object built for each
 * response, and all SetConsent calls are issued concurrently. The steps run in a fixed order:
 * build the get parameters, call GetConsents, call the callback, run both checks, then write. When
 * no consent is unanswered, neither the callback nor SetConsent is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.BTA.Bridge.Commands
{
    public class ConsentRequestsAreAnsweredAssertion : ICommand
    {
        #region Fields

        protected virtual IConsentManagementService ConsentManagementService { get; }
        /// <summary>
        /// The callback is where answers come from; it gets the unanswered list and must return
        /// responses with Value set.
        /// </summary>
        protected virtual RequestConsentDelegate RequestConsentCallback { get; }
        protected virtual IFactory<GetConsentsRequestParameters> GetConsentsRequestParametersFactory { get; }
        protected virtual IFactory<SetConsentRequestParameters> SetConsentRequestParametersFactory { get; }

        #endregion

        #region Constructors

        public ConsentRequestsAreAnsweredAssertion(IConsentManagementService consentManagementService, RequestConsentDelegate requestConsentCallback, IFactory<GetConsentsRequestParameters> getConsentsRequestParametersFactory, IFactory<SetConsentRequestParameters> setConsentRequestParametersFactory)
        {
            ConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
            RequestConsentCallback = requestConsentCallback ?? throw new ArgumentNullException(nameof(requestConsentCallback));
            GetConsentsRequestParametersFactory = getConsentsRequestParametersFactory ?? throw new ArgumentNullException(nameof(getConsentsRequestParametersFactory));
            SetConsentRequestParametersFactory = setConsentRequestParametersFactory ?? throw new ArgumentNullException(nameof(setConsentRequestParametersFactory));
        }

        #endregion

        #region Methods

        protected virtual async Task Execute(CancellationToken? token)
        {
            var consentManagementService = ConsentManagementService;
            var getConsentsRequestParameters = await CreateGetConsentsRequestParameters(token).ConfigureAwait(false);
            var getConsentsResult = await consentManagementService.GetConsents(getConsentsRequestParameters).ConfigureAwait(false);
            // Only entries whose ConsentFeedback compares equal to false are collected; everything
            // else counts as already answered.
            var notAnsweredConsents = getConsentsResult.Response.BTAResponse.consentList.FindAll(o => o.ConsentFeedback == false);

            if (notAnsweredConsents.Any())
            {
                var notAnsweredConsentResponses = notAnsweredConsents.Select(o => new ConsentResponse(o.ConsentType)).ToList();
                // ToList enumerates the callback's result once, so both checks and the later
                // Select see the same items.
                var consentResponses = (await RequestConsentCallback(notAnsweredConsentResponses, token).ConfigureAwait(false)).ToList();

                // Both checks throw InvalidOperationException before any parameter object is built
                // or SetConsent call made, so a bad answer writes nothing.
                CheckMissingConsentResponses(notAnsweredConsentResponses, consentResponses);
                CheckNotAnsweredConsentResponses(consentResponses);

                // Parameter objects are created concurrently, one per returned response.
                var setConsentRequestsParameters = await Task.WhenAll(consentResponses.Select(o => CreateSetConsentRequestParameters(o, token))).ConfigureAwait(false);
                // WhenAll faults if any SetConsent fails, but the other calls may already have
                // completed by then.
                await Task.WhenAll(setConsentRequestsParameters.Select(consentManagementService.SetConsent)).ConfigureAwait(false);
            }
        }

        protected virtual void CheckMissingConsentResponses(IEnumerable<ConsentResponse> notAnsweredConsentResponses, IEnumerable<ConsentResponse> consentResponses)
        {
            // Matching is by Type only; for example, if A and B were requested and only A came
            // back, B finds no match and this throws.
            if (notAnsweredConsentResponses.Any(t => consentResponses.FirstOrDefault(r => r.Type == t.Type) == null)) throw new InvalidOperationException("Missing consent response");
        }

        protected virtual void CheckNotAnsweredConsentResponses(IEnumerable<ConsentResponse> consentResponses)
        {
            // Value starts as Undefined, so a response the callback never set fails here.
            if (consentResponses.Any(r => r.Value == null || r.Value == T_ConsentValue.Undefined)) throw new InvalidOperationException("Consent not answered");
        }

        protected virtual async Task<GetConsentsRequestParameters> CreateGetConsentsRequestParameters(CancellationToken? token)
        {
            var result = await GetConsentsRequestParametersFactory.Create(token).ConfigureAwait(false);
            return result;
        }

        protected virtual async Task<SetConsentRequestParameters> CreateSetConsentRequestParameters(ConsentResponse response, CancellationToken? token)
        {
            var result = await SetConsentRequestParametersFactory.Create(token).ConfigureAwait(false);
            // Whatever DocumentSetConsent the factory produced is replaced by a document holding
            // this single response's type and value.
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
        /// The explicit interface member forwards to the virtual method, so subclasses change
        /// behaviour by overriding Execute.
        /// </summary>
        Task ICommand.Execute(CancellationToken? token) => Execute(token);

        #endregion

        #region Inner types

        public class ConsentResponse
        {
            #region Properties

            public virtual string Type { get; }
            /// <summary>
            /// The setter is public so the callback can assign an answer, while only this assembly
            /// can read it back.
            /// </summary>
            public virtual T_ConsentValue Value { internal get; set; } = T_ConsentValue.Undefined;

            #endregion

            #region Constructors

            /// <summary>
            /// Only this assembly or derived types can construct responses, so callers fill in
            /// values on instances they are given.
            /// </summary>
            protected internal ConsentResponse(string type)
            {
                Type = type ?? throw new ArgumentNullException(nameof(type));
            }

            #endregion
        }

        public delegate Task<IEnumerable<ConsentResponse>> RequestConsentDelegate(IEnumerable<ConsentResponse> notAnsweredConsents, CancellationToken? token);

        #endregion
    }
}
