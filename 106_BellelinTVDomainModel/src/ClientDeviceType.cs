/*
 * Declares the client device types as EnumerationValue<string> instances, each with a name and a
 * value string, and gathers them in ClientDeviceTypes, whose parameterless constructor passes that
 * list to the Enumeration base.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.DomainModel
{
	public class ClientDeviceType : EnumerationValue<string>
	{
		public static readonly ClientDeviceType Undefined = null;
		public static readonly ClientDeviceType ChromeCast = new ClientDeviceType("ChromeCast", "Chromecast");
		public static readonly ClientDeviceType SwipeBox = new ClientDeviceType("SwipeBox", "Swipebox");
		public static readonly ClientDeviceType AirPlay = new ClientDeviceType("AirPlay", "AirPlay");
		/// <summary>
		/// Returns the same sequence as ClientDeviceTypes.Values; Undefined is null and is absent
		/// from it.
		/// </summary>
		[Obsolete("[2020/11/05]: Use the Bellelin.TV.DomainModel.ClientDeviceTypes.Values instead.")]
		public static IEnumerable<ClientDeviceType> Values => ClientDeviceTypes.Values;

		private ClientDeviceType(string name, string value) : base(name, value) { }
	}

	public class ClientDeviceTypes : Enumeration<ClientDeviceType>
	{
		public ClientDeviceTypes() : base(Values) { }

		public static readonly IEnumerable<ClientDeviceType> Values = new List<ClientDeviceType>
		{
			ClientDeviceType.ChromeCast,
			ClientDeviceType.SwipeBox,
			ClientDeviceType.AirPlay
		};
	}
}
