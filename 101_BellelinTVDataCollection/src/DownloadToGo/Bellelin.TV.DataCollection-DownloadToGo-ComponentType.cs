/*
 * Defines a closed set of component kinds, each carrying a string prefix. The constructor is
 * private, so only the static instances exist and they can be compared by reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
	public sealed class ComponentType
	{
		ComponentType(string value)
		{
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}


		internal string Value { get; }

		public static readonly ComponentType Undefined = null;
		public static readonly ComponentType BEP = new ComponentType("BEP_");
		public static readonly ComponentType Unipes = new ComponentType("UNIPES_");
		public static readonly ComponentType MicroService = new ComponentType("µSERVICE_");
		public static readonly ComponentType VMX = new ComponentType("VMX_");


		/// <summary>
		/// Must stay below the instance fields, because static initializers run in textual order
		/// and an earlier placement would fill the list with nulls. Undefined is left out.
		/// </summary>
		public static readonly IReadOnlyList<ComponentType> Values = new ReadOnlyCollection<ComponentType>(new[]
		{
			BEP,
			Unipes,
			MicroService,
			VMX
		});
	}
}
