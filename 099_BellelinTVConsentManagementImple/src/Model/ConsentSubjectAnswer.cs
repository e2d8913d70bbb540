/*
 * Concrete answer type that pairs a consent subject with its answer state, passing both unchanged
 * to the API base class.
 */
using Bellelin.TV.ConsentManagement.API;

namespace Bellelin.TV.ConsentManagement.Implementation.Model
{
    internal class ConsentSubjectAnswer : API.ConsentSubjectAnswer
    {
        public ConsentSubjectAnswer(API.ConsentSubject consentSubject, API.ConsentAnswerState consentAnswerState) : base(consentSubject, consentAnswerState)
        {
        }
    }
}
