/*
 * Wraps a registered device record as a client identifier whose equality and hash depend only on
 * its DeviceId, and exposes the record through the container interface.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;
using System;

namespace Bellelin.TV.Model.BEP
{
	public sealed class BEPClientIdentifier : ClientIdentifier, IContainer<T_RegisteredDevice2>, IEquatable<BEPClientIdentifier>
	{
		private readonly T_RegisteredDevice2 _RegisteredDeviceContainedData;

		internal BEPClientIdentifier(T_RegisteredDevice2 registeredDevice)
		{
			this._RegisteredDeviceContainedData = registeredDevice ?? throw new ArgumentNullException(nameof(registeredDevice));
		}

		/// <summary>
		/// Null or non-BEP identifiers compare unequal; otherwise the two DeviceId strings are
		/// compared with string.Equals, which is ordinal and case-sensitive.
		/// </summary>
		protected override bool Equals(ClientIdentifier other)
		{
			var equals = false;

			var maybeBepStreamAccessIdentifier = other as BEPClientIdentifier;

			if (maybeBepStreamAccessIdentifier != null)
			{
				equals = (GetDeviceIdentifier(this))
				         .Equals(GetDeviceIdentifier(maybeBepStreamAccessIdentifier));
			}

			return equals;
		}

		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(
				GetDeviceIdentifier(this)
			);
		}

		/// <summary>
		/// The same key feeds Equals and GetHashCode, so equal identifiers get equal hashes.
		/// </summary>
		private static string GetDeviceIdentifier(BEPClientIdentifier bepClientIdentifier)
		{
			return bepClientIdentifier._RegisteredDeviceContainedData.DeviceId;
		}

		T_RegisteredDevice2 IContainer<T_RegisteredDevice2>.ContainedItem
		{
			get
			{
				return this._RegisteredDeviceContainedData;
			}
		}

		bool IEquatable<BEPClientIdentifier>.Equals(BEPClientIdentifier other)
		{
			return Equals(((ClientIdentifier)other));
		}
	}
}
