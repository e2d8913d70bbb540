namespace Bellelin.TV.DomainModel
{
	using EnumTypes;
	using System;

	/// <summary>
	///		Implementation of <see cref="IConsent"/>
	/// </summary>
	public class Consent : IConsent
	{
		/// <summary>
		///		Type of the concent
		/// </summary>
		public ConsentType Type { get; set; }

		/// <summary>
		///		Value of the consent
		/// </summary>
		public bool? Value { get; set; }
		
	}
}
