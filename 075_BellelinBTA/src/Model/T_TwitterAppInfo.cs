/*
 * Holds a consumer key and secret pair as two optional strings, each with a text-name constant and
 * no checks.
 */
using System;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_TwitterAppInfo
    {
        internal const string PropertyConsumerKey = "ConsumerKey";
        internal const string PropertyConsumerSecret = "ConsumerSecret";

		[Optional]
		public string ConsumerKey { get; set; }

		[Optional]
		public string ConsumerSecret { get; set; }        
    }
}
