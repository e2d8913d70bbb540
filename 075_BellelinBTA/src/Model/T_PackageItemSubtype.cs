namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Diagnostics;
  using Bellelin.Core;

  /// <summary>
  /// Represents a T_PackageItemSubtype state from BTAPI domain.
  /// The type of T_PackageItemSubtype is a string.
  /// Instances are to be used when one of the pre-defined values are wanted.
  /// Allowed values: 
  /// { BARK, DTV, PPV, MUS, VC, VOD, KOD, TVoY, WWW, WG, PAUSE, CPVR, NPVR, LTnPVR, CshPVR, CLINK, NLINK, CshLINK, CID, IPG, PREM, 
  /// HMS_0, HMS_1, HMS_2, HMS_3, PCC_0, PCC_1, PCC_2, PCC_3, OPA, CUTV, extCU, AdSkp, IP, DVBTV, DVBTM, IBS, APP, MENU, TVE, EPR, N2SL,
  /// TPRewind, TPFastFWD}.
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_PackageItemSubtype
  {
    // Do not change order of these declarations to ensure a sequential initialization order.

    /// <summary>
    /// The Undefined state.
    /// </summary>
    public static readonly T_PackageItemSubtype Undefined = null;

    /// <summary>
    /// The type <c>BARK</c>
    /// </summary>
    public static readonly T_PackageItemSubtype BARK = new T_PackageItemSubtype("BARK", "BARK");

    /// <summary>
    /// The type <c>DTV</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype DTV = new T_PackageItemSubtype("DTV", "DTV");

    /// <summary>
    /// The type <c>PPV</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype PPV = new T_PackageItemSubtype("PPV", "PPV");

    /// <summary>
    /// The type MUS.
    /// </summary>
    public static readonly T_PackageItemSubtype MUS = new T_PackageItemSubtype("MUS", "MUS");

    /// <summary>
    /// The type <c>VC</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype VC = new T_PackageItemSubtype("VC", "VC");

    /// <summary>
    /// The type <c>VOD</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype VOD = new T_PackageItemSubtype("VOD", "VOD");

    /// <summary>
    /// The type <c>KOD</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype KOD = new T_PackageItemSubtype("KOD", "KOD");

    /// <summary>
    /// The type <c>TVoY</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype TVoY = new T_PackageItemSubtype("TVoY", "TVoY");

    /// <summary>
    /// The type <c>WWW</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype WWW = new T_PackageItemSubtype("WWW", "WWW");

    /// <summary>
    /// The type <c>WG</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype WG = new T_PackageItemSubtype("WG", "WG");

    /// <summary>
    /// The type <c>PAUSE</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype PAUSE = new T_PackageItemSubtype("PAUSE", "PAUSE");

    /// <summary>
    /// The type <c>CPVR</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype CPVR = new T_PackageItemSubtype("CPVR", "CPVR");

    /// <summary>
    /// The type <c>NPVR</c> Network Personal Video Recorder.
    /// </summary>
    public static readonly T_PackageItemSubtype NPVR = new T_PackageItemSubtype("NPVR", "NPVR");

    /// <summary>
    /// The type <c>LTnPVR</c> Network Personal Video Recorder.
    /// </summary>
    public static readonly T_PackageItemSubtype LTNPVR = new T_PackageItemSubtype("LTNPVR", "LTnPVR");

    /// <summary>
    /// <para>Obsolete; former value <c>CshPVR</c>: "Personal Video Recorder Package utilizing Cash Package Interface."</para>
    /// </summary>
    [Obsolete]
    public static readonly T_PackageItemSubtype CshPVR = new T_PackageItemSubtype("CshPVR", "CshPVR");

    /// <summary>
    /// The type <c>CLINK</c> Personal Video Recorder.
    /// </summary>
    public static readonly T_PackageItemSubtype CLINK = new T_PackageItemSubtype("CLINK", "CLINK");

    /// <summary>
    /// The type <c>NLINK</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype NLINK = new T_PackageItemSubtype("NLINK", "NLINK");

    /// <summary>
    /// <para>Obsolete; former value <c>CshLINK</c>: "Linear Package."</para>
    /// </summary>
    [Obsolete]
    public static readonly T_PackageItemSubtype CshLINK = new T_PackageItemSubtype("CshLINK", "CshLINK");

    /// <summary>
    /// The type <c>CID</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype CID = new T_PackageItemSubtype("CID", "CID");

    /// <summary>
    /// The type <c>IPG</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype IPG = new T_PackageItemSubtype("IPG", "IPG");

    /// <summary>
    /// The type <c>PREM</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype PREM = new T_PackageItemSubtype("PREM", "PREM");

    /// <summary>
    /// The type <c>HMS_0</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype HMS_0 = new T_PackageItemSubtype("HMS_0", "HMS_0");

    /// <summary>
    /// The type <c>HMS_1</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype HMS_1 = new T_PackageItemSubtype("HMS_1", "HMS_1");

    /// <summary>
    /// The type <c>HMS_2</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype HMS_2 = new T_PackageItemSubtype("HMS_2", "HMS_2");

    /// <summary>
    /// The type <c>HMS_3</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype HMS_3 = new T_PackageItemSubtype("HMS_3", "HMS_3");

    /// <summary>
    /// The type <c>PCC_0</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype PCC_0 = new T_PackageItemSubtype("PCC_0", "PCC_0");

    /// <summary>
    /// The type <c>PCC_1</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype PCC_1 = new T_PackageItemSubtype("PCC_1", "PCC_1");

    /// <summary>
    /// The type <c>PCC_2</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype PCC_2 = new T_PackageItemSubtype("PCC_2", "PCC_2");

    /// <summary>
    /// The type <c>PCC_3</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype PCC_3 = new T_PackageItemSubtype("PCC_3", "PCC_3");

    /// <summary>
    /// The type <c>OPA</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype OPA = new T_PackageItemSubtype("OPA", "OPA");

    /// <summary>
    /// The type <c>CUTV</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype CUTV = new T_PackageItemSubtype("CUTV", "CUTV");

    /// <summary>
    /// The type <c>extCU</c>
    /// </summary>
    public static readonly T_PackageItemSubtype extCU = new T_PackageItemSubtype("extCU", "extCU");

    /// <summary>
    /// The type <c>AdSkp</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype AdSkp = new T_PackageItemSubtype("AdSkp", "AdSkp");

    /// <summary>
    /// The type <c>IP</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype IP = new T_PackageItemSubtype("IP", "IP");

    /// <summary>
    /// The type <c>DVBTV</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype DVBTV = new T_PackageItemSubtype("DVBTV", "DVBTV");

    /// <summary>
    /// The type <c>DVBTM</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype DVBTM = new T_PackageItemSubtype("DVBTM", "DVBTM");

    /// <summary>
    /// The type <c>IBS</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype IBS = new T_PackageItemSubtype("IBS", "IBS");

    /// <summary>
    /// The type <c>APP</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype APP = new T_PackageItemSubtype("APP", "APP");

    /// <summary>
    /// The type <c>MENU</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype MENU = new T_PackageItemSubtype("MENU", "MENU");

    /// <summary>
    /// The type <c>TVE</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype TVE = new T_PackageItemSubtype("TVE", "TVE");

    /// <summary>
    /// The type <c>EPR</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype EPR = new T_PackageItemSubtype("EPR", "EPR");

    /// <summary>
    /// The type <c>N2SL</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype N2SL = new T_PackageItemSubtype("N2SL", "N2SL");

    /// <summary>
    /// The type <c>TPRewind</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype TPRewind = new T_PackageItemSubtype("TPRewind", "TPRewind");

    /// <summary>
    /// The type <c>TPFastFWD</c>.
    /// </summary>
    public static readonly T_PackageItemSubtype TPFastFWD = new T_PackageItemSubtype("TPFastFWD", "TPFastFWD");

    /// <summary>
    /// Gets all the values of the range.
    /// </summary>
    public static IEnumerable<T_PackageItemSubtype> Values = new ReadOnlyCollection<T_PackageItemSubtype>(new[] 
    {
      BARK, DTV, PPV, MUS, VC, VOD, KOD, TVoY, WWW, WG, PAUSE, CPVR, NPVR, LTNPVR, CshPVR, CLINK, NLINK, CshLINK, CID, IPG, PREM, 
      HMS_0, HMS_1, HMS_2, HMS_3, PCC_0, PCC_1, PCC_2, PCC_3, OPA, CUTV, extCU, AdSkp, IP, DVBTV, DVBTM, IBS, APP, MENU, TVE, EPR, N2SL,
      TPRewind, TPFastFWD
    });

    /// <summary>
    /// Initializes a new instance of the <see cref="T_PackageItemSubtype"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The value.</param>
    private T_PackageItemSubtype(string name, string value)
    {
      // Static field initializers run in textual order. Values is declared last and reads every
      // field above it, so moving Values higher, or inserting a new member below it, would leave
      // null entries in that array. A new subtype must be declared above Values and also added to
      // its list, or enumeration will not include it. Values is not readonly, so it can be
      // reassigned, although the collection it holds is read-only. The obsolete CshPVR and CshLINK
      // are still in Values, so code enumerating every subtype will meet them. Referencing them
      // inside Values is also why the list itself compiles with obsolete-member warnings.
      this.Name = name ?? throw new ArgumentNullException(nameof(name));
      // Value is the exact string exchanged with the service and can differ in case from Name.
      // LTNPVR has Name "LTNPVR" but Value "LTnPVR", so wire matching must use Value, and a
      // case-sensitive comparison on Name would miss it. extCU, TVoY, AdSkp, TPRewind and
      // TPFastFWD keep mixed case in both strings. Only null is rejected here. Because every call
      // passes literals, a failure would surface as a type initialization error on first access to
      // any member.
      this.Value = value ?? throw new ArgumentNullException(nameof(value));
    }  // constructor

    /// <summary>
    /// Gets the value.
    /// </summary>
    /// <value>The value.</value>
    internal string Value { get; }

     /// <summary>
    /// Gets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; }

    /// <summary>
    /// Returns a <see cref="string"/> that represents this instance.
    /// </summary>
    /// <returns>A <see cref="string"/> that represents this instance.</returns>
    public override string ToString()
    {
      // The result is built from Name. LTNPVR prints as "T_PackageItemSubtype.LTNPVR", not
      // "LTnPVR", so this string is neither the wire value nor reliably parseable back into a
      // member. Use it for logs and debugging only.
      return nameof(T_PackageItemSubtype) + "." + this.Name;
    }  // ToString()
  }  // class T_PackageItemSubtype
}  // namespace
