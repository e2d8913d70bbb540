/*
 * Exposes a Java period object to C#: an id, start and end angles in degrees, and start and end
 * minutes. Every getter, ComponentN accessor and Copy resolves a Java method through the shared
 * _members table by its "name.signature" id and calls it nonvirtually. No constructor is public,
 * so C# code gets instances from the Java side, for example as the result of Copy. Copy leaves
 * this object unchanged and returns a new period built from five values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {
  /// <java-name>
  /// com/syrelor/velrevia/feature/player/model/ui/TimeWheelPeriod
  /// </java-name>
  [global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/TimeWheelPeriod", DoNotGenerateAcw=true)]
  public sealed class TimeWheelPeriod : global::Java.Lang.Object {

    /// <summary>
    /// JNI handle of the Java class this binding targets, taken from the shared member table.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Points the base Java.Lang.Object at this class's member table, so base lookups resolve
    /// against the Java period class.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }
    /// <summary>
    /// Reports the Java class handle to the base runtime; it comes from the same _members as
    /// ThresholdType.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java handle, with transfer deciding who owns the reference. As an internal
    /// constructor, it is used by the runtime when wrapping results such as Copy's return value.
    /// </summary>
    internal TimeWheelPeriod (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// One member table for the class. It is keyed by the JNI class name and caches each
    /// "name.signature" lookup after the first call.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members =
      new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/TimeWheelPeriod", typeof (TimeWheelPeriod));

    public unsafe float EndAngleDegrees {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='getEndAngleDegrees' and count(parameter)=0]"
      [Register ("getEndAngleDegrees", "()F", "")]
      get {
        // "()F" marks a no-argument method returning a float, matched here by
        // InvokeNonvirtualSingleMethod; the int getters use "()I" with the Int32 variant.
        const string __id = "getEndAngleDegrees.()F";
        var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
        return __rm;
      }
    }

    public unsafe int EndMinute {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='getEndMinute' and count(parameter)=0]"
      [Register ("getEndMinute", "()I", "")]
      get {
        const string __id = "getEndMinute.()I";
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        return __rm;
      }
    }

    public unsafe string? Id {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='getId' and count(parameter)=0]"
      [Register ("getId", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getId.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        // Converts the returned Java string to .NET and releases the local reference in the same
        // step, via TransferLocalRef.
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe float StartAngleDegrees {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='getStartAngleDegrees' and count(parameter)=0]"
      [Register ("getStartAngleDegrees", "()F", "")]
      get {
        const string __id = "getStartAngleDegrees.()F";
        var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
        return __rm;
      }
    }

    public unsafe int StartMinute {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='getStartMinute' and count(parameter)=0]"
      [Register ("getStartMinute", "()I", "")]
      get {
        const string __id = "getStartMinute.()I";
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        return __rm;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='component1' and count(parameter)=0]"
    [Register ("component1", "()Ljava/lang/String;", "")]
    public unsafe string? Component1 ()
    {
      const string __id = "component1.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='component2' and count(parameter)=0]"
    [Register ("component2", "()F", "")]
    public unsafe float Component2 ()
    {
      // Component2 and Component3 both return float, so only their position tells them apart. Copy
      // lists startAngleDegrees then endAngleDegrees in those same positions; Component4 and
      // Component5 are the two int slots, matching startMinute and endMinute.
      const string __id = "component2.()F";
      var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
      return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='component3' and count(parameter)=0]"
    [Register ("component3", "()F", "")]
    public unsafe float Component3 ()
    {
      const string __id = "component3.()F";
      var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
      return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='component4' and count(parameter)=0]"
    [Register ("component4", "()I", "")]
    public unsafe int Component4 ()
    {
      const string __id = "component4.()I";
      var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
      return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='component5' and count(parameter)=0]"
    [Register ("component5", "()I", "")]
    public unsafe int Component5 ()
    {
      const string __id = "component5.()I";
      var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
      return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelPeriod']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
    [Register ("copy", "(Ljava/lang/String;FFII)Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelPeriod;", "")]
    public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod Copy (string id, float startAngleDegrees, float endAngleDegrees, int startMinute, int endMinute)
    {
      // Only the id needs a JNI local reference; the other four arguments are primitives copied by
      // value into the argument slots.
      IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
      try {
        // Five slots, in the order of the signature "(Ljava/lang/String;FFII)": string, float,
        // float, int, int. The two floats and the two ints can be swapped without any type error,
        // so the order must be kept by hand.
        JniArgumentValue* __args = stackalloc JniArgumentValue [5];
        __args [0] = new JniArgumentValue (native_id);
        __args [1] = new JniArgumentValue (startAngleDegrees);
        __args [2] = new JniArgumentValue (endAngleDegrees);
        __args [3] = new JniArgumentValue (startMinute);
        __args [4] = new JniArgumentValue (endMinute);
        const string __id = "copy.(Ljava/lang/String;FFII)Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelPeriod;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        // Wraps the newly returned Java period, taking ownership of its local reference.
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelPeriod> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
      } finally {
        // Frees the id string's local reference even if the Java call throws. Primitives need no
        // cleanup and no KeepAlive.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
      }
    }

  }
}
