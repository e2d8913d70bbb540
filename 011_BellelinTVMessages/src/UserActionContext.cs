/*
 * Pairs the acting user with a free-form property bag describing a user action.
 */
using Bellelin.Core;
using Bellelin.TV.Messages.Model;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bellelin.TV.Messages
{
    public class UserActionContext
    {
        [PrivateData]
        public IUser User { get; set; }

        /// <summary>
        /// Created empty per instance; callers add entries rather than assign a new dictionary.
        /// </summary>
        [DisplayName("Other")]
        public Dictionary<string, object> OtherProperties { get; } = new Dictionary<string, object>();
    }
}
