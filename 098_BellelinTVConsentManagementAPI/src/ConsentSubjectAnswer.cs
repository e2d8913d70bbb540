/*
 * Pairs a consent subject with its answer state. Both are required, so an answer can never carry
 * the null ConsentAnswerState.Undefined, and only derived types can construct one.
 */
using System;

namespace Bellelin.TV.ConsentManagement.API
{
    public class ConsentSubjectAnswer
    {
        protected ConsentSubjectAnswer(ConsentSubject consentSubject, ConsentAnswerState answerState)
        {
            ConsentSubject = consentSubject ?? throw new ArgumentNullException(nameof(consentSubject));
            AnswerState    = answerState    ?? throw new ArgumentNullException(nameof(answerState));
        }

        public ConsentSubject     ConsentSubject { get; }
        public ConsentAnswerState AnswerState    { get; }
    }
}
