/*
 * Pairs a consent type with a nullable boolean value for that consent.
 */
using System;
using System.Annotations;

namespace Bellelin.TV.DomainModel
{
	public class Consent : IConsent
	{
		public EnumTypes.ConsentType Type { get; set; }

		public bool? Value { get; set; }
	}
}
