/*
 * Wraps a Java value class that holds six strings, a name, a logo and a score for each of the home
 * and away teams. A caller passes all six to the constructor, then reads them back through the
 * properties or the numbered component methods, or gets another instance through Copy. Each call
 * goes through the _members table by Java method name and JNI signature. String arguments become
 * Java local references for the length of one call and are deleted in finally blocks. Results come
 * back as new managed strings or wrapped objects.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities {
  [global::Android.Runtime.RegisterAttribute ("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsTeamScoreUI", DoNotGenerateAcw=true)]
  public sealed class StatsTeamScoreUI : global::Java.Lang.Object {
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Every Java lookup in this class goes through this table, so the class name here must match
    /// the Java class exactly, or no method will be found.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members =
      new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsTeamScoreUI", typeof (StatsTeamScoreUI));

    /// <summary>
    /// Only wraps a Java reference that already exists; no Java constructor runs, and transfer
    /// decides whether the peer takes over the reference.
    /// </summary>
    internal StatsTeamScoreUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {}

    [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
    public unsafe StatsTeamScoreUI (string homeTeamName, string homeTeamLogo, string homeTeamScore, string awayTeamName, string awayTeamLogo, string awayTeamScore)
      : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A handle that is already set means a Java object is bound, so construction stops here
      // rather than making a second one.
      if (Handle != IntPtr.Zero)
        return;

      // All six strings are turned into Java local references before the try block. After that
      // each one is deleted once, in the finally block below.
      IntPtr native_homeTeamName = JNIEnv.NewString (homeTeamName);
      IntPtr native_homeTeamLogo = JNIEnv.NewString (homeTeamLogo);
      IntPtr native_homeTeamScore = JNIEnv.NewString (homeTeamScore);
      IntPtr native_awayTeamName = JNIEnv.NewString (awayTeamName);
      IntPtr native_awayTeamLogo = JNIEnv.NewString (awayTeamLogo);
      IntPtr native_awayTeamScore = JNIEnv.NewString (awayTeamScore);
      // The try/finally pairing keeps all six local references from piling up in the JNI local
      // reference table if creation throws.
      try {
        // Six stack slots, one for each parameter, in signature order: home name, home logo, home
        // score, then away name, away logo, away score. Because every parameter is a string, a
        // wrong order compiles and runs but swaps fields.
        var __args = stackalloc JniArgumentValue [6];
        __args [0] = new JniArgumentValue (native_homeTeamName);
        __args [1] = new JniArgumentValue (native_homeTeamLogo);
        __args [2] = new JniArgumentValue (native_homeTeamScore);
        __args [3] = new JniArgumentValue (native_awayTeamName);
        __args [4] = new JniArgumentValue (native_awayTeamLogo);
        __args [5] = new JniArgumentValue (native_awayTeamScore);
        // The object is first obtained for the runtime type, then bound to this peer through
        // SetHandle, and only then finished with the six-string constructor; FinishCreateInstance
        // needs the handle that SetHandle sets.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
      } finally {
        // Once the Java constructor has taken the values, these references to the six argument
        // strings are no longer needed and are released.
        JNIEnv.DeleteLocalRef (native_homeTeamName);
        JNIEnv.DeleteLocalRef (native_homeTeamLogo);
        JNIEnv.DeleteLocalRef (native_homeTeamScore);
        JNIEnv.DeleteLocalRef (native_awayTeamName);
        JNIEnv.DeleteLocalRef (native_awayTeamLogo);
        JNIEnv.DeleteLocalRef (native_awayTeamScore);
      }
    }

    /// <summary>
    /// Each property getter calls the matching Java getter without virtual dispatch and converts
    /// the returned Java string, giving the caller a new managed string each time it reads.
    /// </summary>
    public unsafe string AwayTeamLogo {
      [global::Android.Runtime.RegisterAttribute ("getAwayTeamLogo", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAwayTeamLogo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string AwayTeamName {
      [global::Android.Runtime.RegisterAttribute ("getAwayTeamName", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAwayTeamName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string AwayTeamScore {
      [global::Android.Runtime.RegisterAttribute ("getAwayTeamScore", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAwayTeamScore.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string HomeTeamLogo {
      [global::Android.Runtime.RegisterAttribute ("getHomeTeamLogo", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHomeTeamLogo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string HomeTeamName {
      [global::Android.Runtime.RegisterAttribute ("getHomeTeamName", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHomeTeamName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string HomeTeamScore {
      [global::Android.Runtime.RegisterAttribute ("getHomeTeamScore", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHomeTeamScore.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Wraps the Java component1 method directly. This wrapper does not map the component numbers
    /// to fields; the Java class decides which value each one returns.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
    public unsafe string Component1 ()
    {
      return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
    public unsafe string Component2 ()
    {
      return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [global::Android.Runtime.RegisterAttribute ("component3", "()Ljava/lang/String;", "")]
    public unsafe string Component3 ()
    {
      return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [global::Android.Runtime.RegisterAttribute ("component4", "()Ljava/lang/String;", "")]
    public unsafe string Component4 ()
    {
      return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// component5 and component6 exist here because the class holds six values.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component5", "()Ljava/lang/String;", "")]
    public unsafe string Component5 ()
    {
      return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [global::Android.Runtime.RegisterAttribute ("component6", "()Ljava/lang/String;", "")]
    public unsafe string Component6 ()
    {
      return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Builds the result only from the six arguments given. Nothing from this instance is passed to
    /// Java beyond the object reference the call is made on.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsTeamScoreUI;", "")]
    public unsafe StatsTeamScoreUI Copy (string homeTeamName, string homeTeamLogo, string homeTeamScore, string awayTeamName, string awayTeamLogo, string awayTeamScore)
    {
      // Same conversion as in the constructor. Each reference must be released in the finally
      // block below.
      IntPtr native_homeTeamName = JNIEnv.NewString (homeTeamName);
      IntPtr native_homeTeamLogo = JNIEnv.NewString (homeTeamLogo);
      IntPtr native_homeTeamScore = JNIEnv.NewString (homeTeamScore);
      IntPtr native_awayTeamName = JNIEnv.NewString (awayTeamName);
      IntPtr native_awayTeamLogo = JNIEnv.NewString (awayTeamLogo);
      IntPtr native_awayTeamScore = JNIEnv.NewString (awayTeamScore);
      try {
        // The argument order must follow the copy signature, which lists its six strings in the
        // same order as the constructor.
        var __args = stackalloc JniArgumentValue [6];
        __args [0] = new JniArgumentValue (native_homeTeamName);
        __args [1] = new JniArgumentValue (native_homeTeamLogo);
        __args [2] = new JniArgumentValue (native_homeTeamScore);
        __args [3] = new JniArgumentValue (native_awayTeamName);
        __args [4] = new JniArgumentValue (native_awayTeamLogo);
        __args [5] = new JniArgumentValue (native_awayTeamScore);
        // A nonvirtual call runs this class's own Java copy method and returns a local reference
        // to its result.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsTeamScoreUI;", this, __args);
        // TransferLocalRef lets the wrapper take over the returned local reference and free it.
        return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsTeamScoreUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // These deletes run after the result is wrapped, and also when the Java call throws.
        JNIEnv.DeleteLocalRef (native_homeTeamName);
        JNIEnv.DeleteLocalRef (native_homeTeamLogo);
        JNIEnv.DeleteLocalRef (native_homeTeamScore);
        JNIEnv.DeleteLocalRef (native_awayTeamName);
        JNIEnv.DeleteLocalRef (native_awayTeamLogo);
        JNIEnv.DeleteLocalRef (native_awayTeamScore);
      }
    }
  }
}
