/*
 * Wraps a Java value class that holds four strings: the total and on-target shots for the home
 * side and the away side. A caller creates one through the four-string constructor, then reads the
 * values back through the properties or the component methods, or gets a variant through Copy.
 * Each call crosses into Java by method name and JNI signature through the shared _members table.
 * Each string argument becomes a Java local reference that is deleted in a finally block. Each
 * getter returns a new managed string converted from Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities {
  [global::Android.Runtime.RegisterAttribute ("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsShotsUI", DoNotGenerateAcw=true)]
  public sealed class StatsShotsUI : global::Java.Lang.Object {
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
    /// Every constructor, getter and Copy call looks up its Java method through this table. The
    /// class name must therefore match the Java class exactly.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members =
      new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsShotsUI", typeof (StatsShotsUI));

    /// <summary>
    /// Used when a Java object already exists and only needs a managed wrapper. No Java constructor
    /// runs on this path.
    /// </summary>
    internal StatsShotsUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {}

    [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
    public unsafe StatsShotsUI (string homeTotal, string homeOnTarget, string awayTotal, string awayOnTarget)
      : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A handle that is already set means the Java side made this object, so creating another one
      // here would give the peer two Java objects.
      if (Handle != IntPtr.Zero)
        return;

      // Each managed string is copied into a new Java string local reference. The four references
      // stay alive until the finally block, after the Java constructor has taken the values.
      IntPtr native_homeTotal = JNIEnv.NewString (homeTotal);
      IntPtr native_homeOnTarget = JNIEnv.NewString (homeOnTarget);
      IntPtr native_awayTotal = JNIEnv.NewString (awayTotal);
      IntPtr native_awayOnTarget = JNIEnv.NewString (awayOnTarget);
      // The finally block runs whether creation succeeds or throws, so the four local references
      // never outlive this call.
      try {
        // The argument slots live on the stack and their order must follow the signature: home
        // total, home on target, away total, away on target. Swapping two entries would put the
        // away figures in the home fields without any error.
        var __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_homeTotal);
        __args [1] = new JniArgumentValue (native_homeOnTarget);
        __args [2] = new JniArgumentValue (native_awayTotal);
        __args [3] = new JniArgumentValue (native_awayOnTarget);
        // StartCreateInstance gets the Java object for the runtime type, SetHandle gives this peer
        // ownership of its local reference, and FinishCreateInstance then runs the four-string
        // constructor with the same arguments.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
      } finally {
        // Deleting the references here frees only this method's handles to the strings, not the
        // values the Java object keeps.
        JNIEnv.DeleteLocalRef (native_homeTotal);
        JNIEnv.DeleteLocalRef (native_homeOnTarget);
        JNIEnv.DeleteLocalRef (native_awayTotal);
        JNIEnv.DeleteLocalRef (native_awayOnTarget);
      }
    }

    /// <summary>
    /// Every read makes a fresh nonvirtual call into Java and turns the result into a new managed
    /// string, so reading the same property twice crosses into Java twice.
    /// </summary>
    public unsafe string AwayOnTarget {
      [global::Android.Runtime.RegisterAttribute ("getAwayOnTarget", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAwayOnTarget.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string AwayTotal {
      [global::Android.Runtime.RegisterAttribute ("getAwayTotal", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAwayTotal.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string HomeOnTarget {
      [global::Android.Runtime.RegisterAttribute ("getHomeOnTarget", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHomeOnTarget.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string HomeTotal {
      [global::Android.Runtime.RegisterAttribute ("getHomeTotal", "()Ljava/lang/String;", "")]
      get {
        return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHomeTotal.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Returns whatever the Java component1 method returns. Which of the four values that is
    /// depends on the Java class, not on this wrapper.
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
    /// Sends the four given strings to the Java copy method and wraps the StatsShotsUI object it
    /// returns; this instance's own values are not passed along.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsShotsUI;", "")]
    public unsafe StatsShotsUI Copy (string homeTotal, string homeOnTarget, string awayTotal, string awayOnTarget)
    {
      IntPtr native_homeTotal = JNIEnv.NewString (homeTotal);
      IntPtr native_homeOnTarget = JNIEnv.NewString (homeOnTarget);
      IntPtr native_awayTotal = JNIEnv.NewString (awayTotal);
      IntPtr native_awayOnTarget = JNIEnv.NewString (awayOnTarget);
      try {
        // The slot order follows the copy signature, just as it does in the constructor.
        var __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_homeTotal);
        __args [1] = new JniArgumentValue (native_homeOnTarget);
        __args [2] = new JniArgumentValue (native_awayTotal);
        __args [3] = new JniArgumentValue (native_awayOnTarget);
        // The call is nonvirtual, so this class's own Java copy method runs.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsShotsUI;", this, __args);
        // The wrapper takes ownership of the returned local reference and frees it itself.
        return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsShotsUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // These deletes run after the result is already wrapped, and also if the call throws.
        JNIEnv.DeleteLocalRef (native_homeTotal);
        JNIEnv.DeleteLocalRef (native_homeOnTarget);
        JNIEnv.DeleteLocalRef (native_awayTotal);
        JNIEnv.DeleteLocalRef (native_awayOnTarget);
      }
    }
  }
}
