namespace Bellelin.TV.UserProfile.Implementation.Http.Headers
{
    using System;

    using Bellelin.Core.HTTP1_1;

    /// <summary>
    /// HttpHeader indicating the intervals for exponential backoff.
    /// </summary>
    public class XBaseIntervalHeader : HttpHeader
    {
        /// <summary>
        /// The name of the header.
        /// </summary>
        public static readonly string HeaderName = "X-BASE-INTERVAL";

        /// <summary>
        /// Creates a new instance of the <see cref="XBaseIntervalHeader"/> class for the given intervals usable for the retry to complete behavior.
        /// </summary>
        /// <param name="fieldValue">Value</param>
        public XBaseIntervalHeader(string fieldValue) : base(HeaderName, fieldValue)
        {
            // The base constructor receives the value before this check runs, so a null reaches
            // HttpHeader before this exception is thrown.
            if (fieldValue == null)
            {
                throw new ArgumentNullException(nameof(fieldValue));
            }
        }
    }
}
