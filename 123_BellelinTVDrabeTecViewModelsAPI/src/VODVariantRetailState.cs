using System;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Defines the current state of a VOD entry variant, and its commercial entitlements.
	/// </summary>
	public sealed class VODVariantRetailState
	{
		/// <summary>
		/// No member reads this value, so states compare only by reference to the static fields.
		/// </summary>
		private string _Value;

		/// <summary>
		/// A private constructor to initialize a retail state with the specified value.
		/// </summary>
		/// <param name="value">The string value representing the retail state.</param>
		/// <exception cref="ArgumentNullException">Thrown when the value is null.</exception>
		private VODVariantRetailState(string value)
		{
			// Null is rejected, so every constructed state carries a name.
			_Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// VOD variant retail status is unknown.
		/// </summary>
		public static readonly VODVariantRetailState None;

		/// <summary>
		/// The VOD variant can be rented by the customer.
		/// </summary>
		public static readonly VODVariantRetailState Rentable = new VODVariantRetailState("Rentable");

		/// <summary>
		/// The VOD variant has been rented by the customer.
		/// </summary>
		public static readonly VODVariantRetailState Rented = new VODVariantRetailState("Rented");

		/// <summary>
		/// The VOD variant has been subscribed to by the customer.
		/// </summary>
		public static readonly VODVariantRetailState Subscribed = new VODVariantRetailState("Subscribed");
	}
}
