namespace Com.Solvitro.Otpublishers.Headless.Public {
	/// <summary>
	/// Names of the vendor-mode string constants that the StringDef attributes on
	/// OTPublishersHeadlessSDK.UpdateVendorConsent / UpdateVendorLegitInterest list (a StringDef
	/// carries field names, as the generated IntDef/StringDef attributes elsewhere do).
	/// </summary>
	internal static class AndroidTools {
		public const string LEGTIMATE_INTEREST = "LEGTIMATE_INTEREST";
		public const string CONSENT = "CONSENT";
		public const string LI_AND_CONSENT = "LI_AND_CONSENT";
	}
}
