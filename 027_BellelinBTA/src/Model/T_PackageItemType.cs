/*
 * A closed set of package item types keyed by name, built the same way as the subtype set.
 * Instances come from field initializers, the static constructor builds a fixed-order list, Values
 * returns copies and ToString returns the bare name.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public sealed class T_PackageItemType : BaseEnumeration
	{
		/// <summary>
		/// Null, so an absent type equals Undefined and never appears in Values.
		/// </summary>
		public static readonly T_PackageItemType Undefined = null;

		/// <summary>
		/// Several names here, such as "DTV" and "VOD", are also subtype names, but these instances
		/// belong to a different class from the subtype instances.
		/// </summary>
		public static readonly T_PackageItemType DTV = new T_PackageItemType("DTV");

		public static readonly T_PackageItemType VOD = new T_PackageItemType("VOD");

		public static readonly T_PackageItemType WWW = new T_PackageItemType("WWW");

		public static readonly T_PackageItemType PVR = new T_PackageItemType("PVR");

		public static readonly T_PackageItemType TELE = new T_PackageItemType("TELE");

		public static readonly T_PackageItemType IPG = new T_PackageItemType("IPG");

		public static readonly T_PackageItemType PCA = new T_PackageItemType("PCA");

		public static readonly T_PackageItemType EPR = new T_PackageItemType("EPR");

		public static readonly T_PackageItemType CLUI = new T_PackageItemType("CLUI");

		private static List<T_PackageItemType> _Values;

		static T_PackageItemType()
		{
			List<T_PackageItemType> packageItemTypes = new List<T_PackageItemType>();
			packageItemTypes.Add(DTV);
			packageItemTypes.Add(VOD);
			packageItemTypes.Add(WWW);
			packageItemTypes.Add(PVR);
			packageItemTypes.Add(TELE);
			packageItemTypes.Add(IPG);
			packageItemTypes.Add(PCA);
			packageItemTypes.Add(EPR);
			packageItemTypes.Add(CLUI);
			_Values = packageItemTypes;
		}

		public static IEnumerable<T_PackageItemType> Values
		{
			get
			{
				// Returns a new array on each call, leaving the shared list untouched.
				T_PackageItemType[] array = _Values.ToArray();
				return array;
			}
		}

		private T_PackageItemType(string name) : base(name)
		{
		}

		/// <summary>
		/// Gives the name alone, for example "PVR".
		/// </summary>
		public override string ToString()
		{
			string name = base.Name;
			return name;
		}
	}
}
