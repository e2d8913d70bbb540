/*
 * Exposes a Java marker object to C#: an angle in degrees, a display order, an icon URL, an id, a
 * MarkerPosition and a rotate flag. Every member forwards through JNI to a method on the Java
 * class, looked up by name and signature in the shared _members table. No constructor is public,
 * so C# code gets instances already built on the Java side, including the ones Copy returns. The
 * ComponentN accessors and copy follow Kotlin's naming pattern. Copy changes nothing on this
 * object; it builds a new marker from eight arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {
  /// <java-name>
  /// com/syrelor/velrevia/feature/player/model/ui/TimeWheelMarker
  /// </java-name>
  [global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/TimeWheelMarker", DoNotGenerateAcw=true)]
  public sealed class TimeWheelMarker : global::Java.Lang.Object {

    /// <summary>
    /// Handle of the Java class reference, read from _members. Other bindings in the assembly can
    /// use it to refer to this Java class.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Gives the base Java.Lang.Object this class's member table, so lookups through the base
    /// resolve against this Java class and not java.lang.Object.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }
    /// <summary>
    /// ThresholdClass and ThresholdType report this binding's Java class and managed type to the
    /// base runtime. Both come from the same _members, so they always describe the same pair.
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
    /// Wraps an existing Java object handle; transfer decides whether this wrapper takes over and
    /// releases the given reference. Being internal, it is reached through the runtime's object
    /// wrapping (GetObject) and not by `new` outside the assembly.
    /// </summary>
    internal TimeWheelMarker (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Member table shared by all instances. It is keyed by the JNI class name and caches method
    /// lookups per "name.signature" string, so each __id below is resolved once and reused.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members =
      new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/TimeWheelMarker", typeof (TimeWheelMarker));

    public unsafe float AngleDegrees {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='getAngleDegrees' and count(parameter)=0]"
      [Register ("getAngleDegrees", "()F", "")]
      get {
        // The id is the Java method name, a dot, and its JNI signature. For example "()F" means no
        // parameters and a float return, which is why InvokeNonvirtualSingleMethod is used.
        // Nonvirtual invocation calls exactly the method declared on this Java class.
        const string __id = "getAngleDegrees.()F";
        var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
        return __rm;
      }
    }

    public unsafe bool CanRotate {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='getCanRotate' and count(parameter)=0]"
      [Register ("getCanRotate", "()Z", "")]
      get {
        const string __id = "getCanRotate.()Z";
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        return __rm;
      }
    }

    public unsafe int DisplayOrder {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='getDisplayOrder' and count(parameter)=0]"
      [Register ("getDisplayOrder", "()I", "")]
      get {
        const string __id = "getDisplayOrder.()I";
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        return __rm;
      }
    }

    public unsafe string? IconUrl {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='getIconUrl' and count(parameter)=0]"
      [Register ("getIconUrl", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getIconUrl.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        // Converts the returned java.lang.String into a .NET string. TransferLocalRef lets the
        // conversion release the JNI local reference, so repeated reads do not build up local
        // refs.
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string? Id {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='getId' and count(parameter)=0]"
      [Register ("getId", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getId.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.MarkerPosition MarkerPosition {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='getMarkerPosition' and count(parameter)=0]"
      [Register ("getMarkerPosition", "()Lcom/syrelor/velrevia/feature/player/model/ui/MarkerPosition;", "")]
      get {
        const string __id = "getMarkerPosition.()Lcom/syrelor/velrevia/feature/player/model/ui/MarkerPosition;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        // Wraps the returned Java object in its C# binding type, taking ownership of the local
        // reference. The trailing ! only silences the nullable warning; no null check happens
        // here.
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.MarkerPosition> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='click' and count(parameter)=0]"
    [Register ("click", "()V", "")]
    public unsafe void Click ()
    {
      // Calls the Java click() method with no arguments; "()V" means it returns nothing. Whatever
      // it does happens entirely on the Java side.
      const string __id = "click.()V";
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='component1' and count(parameter)=0]"
    [Register ("component1", "()Ljava/lang/String;", "")]
    public unsafe string? Component1 ()
    {
      // Component1 to Component6 return values by position rather than by name: two strings, a
      // float, an int, a MarkerPosition and a boolean, in the same order as Copy's first six
      // parameters. Copy's marker and _onClick arguments have no accessor here.
      const string __id = "component1.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='component2' and count(parameter)=0]"
    [Register ("component2", "()Ljava/lang/String;", "")]
    public unsafe string? Component2 ()
    {
      const string __id = "component2.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='component3' and count(parameter)=0]"
    [Register ("component3", "()F", "")]
    public unsafe float Component3 ()
    {
      const string __id = "component3.()F";
      var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
      return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='component4' and count(parameter)=0]"
    [Register ("component4", "()I", "")]
    public unsafe int Component4 ()
    {
      const string __id = "component4.()I";
      var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
      return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='component5' and count(parameter)=0]"
    [Register ("component5", "()Lcom/syrelor/velrevia/feature/player/model/ui/MarkerPosition;", "")]
    public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.MarkerPosition Component5 ()
    {
      const string __id = "component5.()Lcom/syrelor/velrevia/feature/player/model/ui/MarkerPosition;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.MarkerPosition> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='component6' and count(parameter)=0]"
    [Register ("component6", "()Z", "")]
    public unsafe bool Component6 ()
    {
      const string __id = "component6.()Z";
      var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
      return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimeWheelMarker']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='com.syrelor.velrevia.feature.player.model.ui.MarkerPosition'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.Object'] and parameter[8][@type='kotlin.jvm.functions.Function2']]"
    [Register ("copy", "(Ljava/lang/String;Ljava/lang/String;FILcom/syrelor/velrevia/feature/player/model/ui/MarkerPosition;ZLjava/lang/Object;Lkotlin/jvm/functions/Function2;)Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelMarker;", "")]
    public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker Copy (string id, string iconUrl, float angleDegrees, int displayOrder, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.MarkerPosition markerPosition, bool canRotate, global::Java.Lang.Object marker, global::Kotlin.Jvm.Functions.IFunction2 _onClick)
    {
      // Each NewString creates a JNI local reference that must be deleted. The finally block below
      // does this, so the try starts right after both strings exist.
      IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
      IntPtr native_iconUrl = global::Android.Runtime.JNIEnv.NewString (iconUrl);
      try {
        // The eight slots must match the order of the JNI signature exactly: String, String, F, I,
        // MarkerPosition, Z, Object, Function2. Swapping two slots of different types passes wrong
        // data to Java.
        JniArgumentValue* __args = stackalloc JniArgumentValue [8];
        __args [0] = new JniArgumentValue (native_id);
        __args [1] = new JniArgumentValue (native_iconUrl);
        __args [2] = new JniArgumentValue (angleDegrees);
        __args [3] = new JniArgumentValue (displayOrder);
        // A null C# argument is passed as IntPtr.Zero, which Java receives as null; otherwise the
        // wrapper's handle is passed.
        __args [4] = new JniArgumentValue (markerPosition == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerPosition).Handle);
        __args [5] = new JniArgumentValue (canRotate);
        __args [6] = new JniArgumentValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
        __args [7] = new JniArgumentValue (_onClick == null ? IntPtr.Zero : ((global::Java.Lang.Object) _onClick).Handle);
        const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;FILcom/syrelor/velrevia/feature/player/model/ui/MarkerPosition;ZLjava/lang/Object;Lkotlin/jvm/functions/Function2;)Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelMarker;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        // The result is a separate Java object from this one, wrapped with ownership of the
        // returned local reference.
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelMarker> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
      } finally {
        // The finally runs whether or not the Java call throws, so the two string local references
        // are always released.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_iconUrl);
        // Only raw handles were placed in __args. KeepAlive keeps the three wrappers reachable
        // until the call has returned, so the garbage collector cannot free them, and the Java
        // objects they hold, while Java is still using those handles.
        global::System.GC.KeepAlive (markerPosition);
        global::System.GC.KeepAlive (marker);
        global::System.GC.KeepAlive (_onClick);
      }
    }

  }
}
