/*
 * Holds two integer batch limits and the XML names they map to.
 */
using System;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class T_BTABatchLimitsList
	{
		internal const string PropertyMaxCountBatchRequests				= "MaxCountBatchRequests";
		internal const string PropertyMaxCountRequestLimited			= "MaxCountRequestLimited";

		public Int32 MaxCountBatchRequests { get; set; }
		public Int32 MaxCountRequestLimited { get; set; }
	}
}
