using System;
using Bellelin.BTA.Model;

namespace Bellelin.TV.BEPContentManagement
{
    /// <summary>
    /// Exception type indicating abnormal content returned by BTA,
    /// e.g. missing mandatory fields.
    /// </summary>
    public class BTADataException : Exception
    {
        public BTADataException(string message, BaseBTAResponse btaResponse) : base(message)
        {
            this.BTAResponse = btaResponse;
        }

        /// <summary>
        /// Uses the error description as the message. Throws if btaError is null.
        /// </summary>
        public BTADataException(Error btaError, BaseBTAResponse btaResponse)
            : this(btaError.Description, btaResponse)
        {
        }

        public BaseBTAResponse BTAResponse { get; }
    }
}
