/*
 * A closed set of package item subtypes, each identified by its name string. Static field
 * initializers create the instances before the static constructor runs. That constructor then
 * copies the listed instances into _Values in a fixed order. Values hands out a copy of that list,
 * and ToString gives the plain name.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public sealed class T_PackageItemSubtype : BaseEnumeration
	{
		/// <summary>
		/// Undefined is null, so it is not in Values, and code comparing against it is doing a null
		/// check.
		/// </summary>
		public static readonly T_PackageItemSubtype Undefined = null;

		public static readonly T_PackageItemSubtype BARK = new T_PackageItemSubtype("BARK");

		public static readonly T_PackageItemSubtype DTV = new T_PackageItemSubtype("DTV");

		public static readonly T_PackageItemSubtype PPV = new T_PackageItemSubtype("PPV");

		public static readonly T_PackageItemSubtype MUS = new T_PackageItemSubtype("MUS");

		public static readonly T_PackageItemSubtype VC = new T_PackageItemSubtype("VC");

		public static readonly T_PackageItemSubtype VOD = new T_PackageItemSubtype("VOD");

		public static readonly T_PackageItemSubtype KOD = new T_PackageItemSubtype("KOD");

		public static readonly T_PackageItemSubtype TVoY = new T_PackageItemSubtype("TVoY");

		public static readonly T_PackageItemSubtype WWW = new T_PackageItemSubtype("WWW");

		public static readonly T_PackageItemSubtype WG = new T_PackageItemSubtype("WG");

		public static readonly T_PackageItemSubtype PAUSE = new T_PackageItemSubtype("PAUSE");

		public static readonly T_PackageItemSubtype CPVR = new T_PackageItemSubtype("CPVR");

		public static readonly T_PackageItemSubtype NPVR = new T_PackageItemSubtype("NPVR");

		/// <summary>
		/// The member is LTNPVR but its name text is "LTnPVR", so name lookups must use that exact
		/// casing.
		/// </summary>
		public static readonly T_PackageItemSubtype LTNPVR = new T_PackageItemSubtype("LTnPVR");

		public static readonly T_PackageItemSubtype CshPVR = new T_PackageItemSubtype("CshPVR");

		public static readonly T_PackageItemSubtype CLINK = new T_PackageItemSubtype("CLINK");

		public static readonly T_PackageItemSubtype NLINK = new T_PackageItemSubtype("NLINK");

		public static readonly T_PackageItemSubtype CshLINK = new T_PackageItemSubtype("CshLINK");

		public static readonly T_PackageItemSubtype CID = new T_PackageItemSubtype("CID");

		public static readonly T_PackageItemSubtype IPG = new T_PackageItemSubtype("IPG");

		public static readonly T_PackageItemSubtype PREM = new T_PackageItemSubtype("PREM");

		/// <summary>
		/// The HMS_ and PCC_ groups each run from 0 to 3 and are added to Values in that numeric
		/// order.
		/// </summary>
		public static readonly T_PackageItemSubtype HMS_0 = new T_PackageItemSubtype("HMS_0");

		public static readonly T_PackageItemSubtype HMS_1 = new T_PackageItemSubtype("HMS_1");

		public static readonly T_PackageItemSubtype HMS_2 = new T_PackageItemSubtype("HMS_2");

		public static readonly T_PackageItemSubtype HMS_3 = new T_PackageItemSubtype("HMS_3");

		public static readonly T_PackageItemSubtype PCC_0 = new T_PackageItemSubtype("PCC_0");

		public static readonly T_PackageItemSubtype PCC_1 = new T_PackageItemSubtype("PCC_1");

		public static readonly T_PackageItemSubtype PCC_2 = new T_PackageItemSubtype("PCC_2");

		public static readonly T_PackageItemSubtype PCC_3 = new T_PackageItemSubtype("PCC_3");

		public static readonly T_PackageItemSubtype OPA = new T_PackageItemSubtype("OPA");

		public static readonly T_PackageItemSubtype CUTV = new T_PackageItemSubtype("CUTV");

		public static readonly T_PackageItemSubtype extCU = new T_PackageItemSubtype("extCU");

		public static readonly T_PackageItemSubtype AdSkp = new T_PackageItemSubtype("AdSkp");

		public static readonly T_PackageItemSubtype IP = new T_PackageItemSubtype("IP");

		public static readonly T_PackageItemSubtype DVBTV = new T_PackageItemSubtype("DVBTV");

		public static readonly T_PackageItemSubtype DVBTM = new T_PackageItemSubtype("DVBTM");

		public static readonly T_PackageItemSubtype IBS = new T_PackageItemSubtype("IBS");

		public static readonly T_PackageItemSubtype APP = new T_PackageItemSubtype("APP");

		public static readonly T_PackageItemSubtype MENU = new T_PackageItemSubtype("MENU");

        public static readonly T_PackageItemSubtype TVE = new T_PackageItemSubtype("TVE");

        public static readonly T_PackageItemSubtype EPR = new T_PackageItemSubtype("EPR");

        public static readonly T_PackageItemSubtype N2SL = new T_PackageItemSubtype("N2SL");

        /// <summary>
        /// Assigned only in the static constructor; nothing in this class changes the list after
        /// that.
        /// </summary>
        private static List<T_PackageItemSubtype> _Values;

		static T_PackageItemSubtype()
		{
			// Built in a local and assigned at the end, so _Values is only set once the list is
			// complete.
			List<T_PackageItemSubtype> packageItemSubtypes = new List<T_PackageItemSubtype>();
			// The order of these Add calls is the order that Values returns.
			packageItemSubtypes.Add(BARK);
			packageItemSubtypes.Add(DTV);
			packageItemSubtypes.Add(PPV);
			packageItemSubtypes.Add(MUS);
			packageItemSubtypes.Add(VC);
			packageItemSubtypes.Add(VOD);
			packageItemSubtypes.Add(KOD);
			packageItemSubtypes.Add(TVoY);
			packageItemSubtypes.Add(WWW);
			packageItemSubtypes.Add(WG);
			packageItemSubtypes.Add(PAUSE);
			packageItemSubtypes.Add(CPVR);
			packageItemSubtypes.Add(NPVR);
			packageItemSubtypes.Add(LTNPVR);
			packageItemSubtypes.Add(CshPVR);
			packageItemSubtypes.Add(CLINK);
			packageItemSubtypes.Add(NLINK);
			packageItemSubtypes.Add(CshLINK);
			packageItemSubtypes.Add(CID);
			packageItemSubtypes.Add(IPG);
			packageItemSubtypes.Add(PREM);
			packageItemSubtypes.Add(HMS_0);
			packageItemSubtypes.Add(HMS_1);
			packageItemSubtypes.Add(HMS_2);
			packageItemSubtypes.Add(HMS_3);
			packageItemSubtypes.Add(PCC_0);
			packageItemSubtypes.Add(PCC_1);
			packageItemSubtypes.Add(PCC_2);
			packageItemSubtypes.Add(PCC_3);
			packageItemSubtypes.Add(OPA);
			packageItemSubtypes.Add(CUTV);
			packageItemSubtypes.Add(extCU);
			packageItemSubtypes.Add(AdSkp);
			packageItemSubtypes.Add(IP);
			packageItemSubtypes.Add(DVBTV);
			packageItemSubtypes.Add(DVBTM);
			packageItemSubtypes.Add(IBS);
			packageItemSubtypes.Add(APP);
			packageItemSubtypes.Add(MENU);
			packageItemSubtypes.Add(TVE);
			packageItemSubtypes.Add(N2SL);
			_Values = packageItemSubtypes;
		}

		public static IEnumerable<T_PackageItemSubtype> Values
		{
			get
			{
				// Each read copies the list into a new array, so callers may change the result
				// without affecting later reads.
				T_PackageItemSubtype[] array = _Values.ToArray();
				return array;
			}
		}

		private T_PackageItemSubtype(string name) : base(name)
		{
		}

		/// <summary>
		/// Returns just the name, for example "CshPVR" for CshPVR, so instances can be written
		/// straight into text.
		/// </summary>
		public override string ToString()
		{
			string name = base.Name;
			return name;
		}
	}
}
