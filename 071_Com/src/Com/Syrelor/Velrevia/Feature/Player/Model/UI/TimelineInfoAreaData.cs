/*
 * Exposes a Java type hierarchy to C#: an abstract base with two nested variants. Empty is reached
 * only through its static Instance field. Teams holds two TimelineChallengerInfo values. Each
 * nested class has its own _members table keyed by its own JNI name (the $-suffixed form), which
 * hides the outer table inside that class. Public constructors create the Java object in three
 * steps: start creation, bind the handle, finish the constructor. The internal invoker class gives
 * the runtime a concrete managed type to wrap Java objects that are typed only as the abstract
 * base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {
  /// <java-name>
  /// com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData
  /// </java-name>
  [global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData", DoNotGenerateAcw=true)]
  public abstract class TimelineInfoAreaData : global::Java.Lang.Object {

    /// <summary>
    /// Handle of the Java class for the abstract base, taken from its member table.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Makes base-class lookups use this type's member table, keyed to the abstract Java class.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }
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
    /// Wraps an existing Java object; nested variants and the invoker pass their handles up through
    /// this constructor.
    /// </summary>
    protected TimelineInfoAreaData (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Member table for the abstract base. Within Empty and Teams the same name refers to each
    /// class's own table instead.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members =
      new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData", typeof (TimelineInfoAreaData));

    /// <summary>
    /// Takes Kotlin's DefaultConstructorMarker argument, which is only a marker; passing null sends
    /// Java null. The base call starts with no handle and does not transfer ownership.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
    public unsafe TimelineInfoAreaData (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // If a Java peer is already bound to this object, creating another Java instance would give
      // the object two peers, so the constructor stops here.
      if (PeerReference.IsValid)
        return;
      try {
      
        // A single argument slot for the marker; a null marker becomes IntPtr.Zero.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
        // Creating the Java object uses this.GetType(), so a managed subclass gets its own Java
        // class rather than this abstract one.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
        // Binds the new handle to this object before the Java constructor runs. That way the
        // managed peer already exists if Java code calls back during construction.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        // Runs the Java constructor on the object bound above. It must come after SetHandle and
        // use the same signature as StartCreateInstance.
        _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
      } finally {
        // Keeps the marker wrapper alive until the Java constructor has finished with its raw
        // handle.
        global::System.GC.KeepAlive (_constructor_marker);
      }
    }

    /// <java-name>
    /// com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData$Empty
    /// </java-name>
    [global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData$Empty", DoNotGenerateAcw=true)]
    public sealed class Empty : global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData {

      /// <summary>
      /// Reads the Java static field INSTANCE, whose type descriptor follows the dot in the id. It
      /// wraps the result on every access; Empty's constructor is internal, so this property is the
      /// way C# code gets an Empty.
      /// </summary>
      [global::Android.Runtime.Register ("INSTANCE")]
      public static global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData.Empty Instance {
        get {
          const string __id = "INSTANCE.Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData$Empty;";
          // StaticFields reads the field from the Empty Java class, because _members here is
          // Empty's own table.
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData.Empty> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      internal new static IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
          return _members;
        }
      }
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
      /// Internal wrapping constructor; the runtime uses it when converting the INSTANCE handle in
      /// the property above.
      /// </summary>
      internal Empty (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Member table for the nested Empty class, keyed by the $-separated JNI name of the nested
      /// class.
      /// </summary>
      static readonly global::Java.Interop.JniPeerMembers _members =
        new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData$Empty", typeof (Empty));

    }

    /// <java-name>
    /// com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData$Teams
    /// </java-name>
    [global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData$Teams", DoNotGenerateAcw=true)]
    public sealed class Teams : global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData {

      internal new static IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
          return _members;
        }
      }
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
      /// Wraps an existing Teams Java object, for example the result of Copy.
      /// </summary>
      internal Teams (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Member table for Teams; all lookups in this class resolve against the
      /// TimelineInfoAreaData$Teams Java class.
      /// </summary>
      static readonly global::Java.Interop.JniPeerMembers _members =
        new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData$Teams", typeof (Teams));

      /// <summary>
      /// Creates a new Java Teams object from two optional challenger infos. It uses the same
      /// start, bind, finish sequence as the base constructor, and returns early if a peer already
      /// exists.
      /// </summary>
      [global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;)V", "")]
      public unsafe Teams (global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo? challengerIn, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo? challengerOut) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        if (PeerReference.IsValid)
          return;
        try {
        
          JniArgumentValue* __args = stackalloc JniArgumentValue [2];
          // Null challengers become IntPtr.Zero, that is, Java null; slot 0 is challengerIn and
          // slot 1 is challengerOut, matching the signature.
          __args [0] = new JniArgumentValue (challengerIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) challengerIn).Handle);
          __args [1] = new JniArgumentValue (challengerOut == null ? IntPtr.Zero : ((global::Java.Lang.Object) challengerOut).Handle);
          var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;)V", this.GetType (), __args);
          SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
          _members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;)V", this, __args);
        } finally {
          // Keeps both argument wrappers reachable until the Java constructor has returned.
          global::System.GC.KeepAlive (challengerIn);
          global::System.GC.KeepAlive (challengerOut);
        }
      }

      public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo? ChallengerIn {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimelineInfoAreaData.Teams']/method[@name='getChallengerIn' and count(parameter)=0]"
        [Register ("getChallengerIn", "()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;", "")]
        get {
          const string __id = "getChallengerIn.()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;";
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          // No ! follows GetObject here, so a null from Java can reach the caller as null, in line
          // with the nullable return type.
          return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo? ChallengerOut {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimelineInfoAreaData.Teams']/method[@name='getChallengerOut' and count(parameter)=0]"
        [Register ("getChallengerOut", "()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;", "")]
        get {
          const string __id = "getChallengerOut.()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;";
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimelineInfoAreaData.Teams']/method[@name='component1' and count(parameter)=0]"
      [Register ("component1", "()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;", "")]
      public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo? Component1 ()
      {
        // Component1 and Component2 both return TimelineChallengerInfo, so only their position
        // separates them. In Copy's parameter list, slot 1 is challengerIn and slot 2 is
        // challengerOut.
        const string __id = "component1.()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimelineInfoAreaData.Teams']/method[@name='component2' and count(parameter)=0]"
      [Register ("component2", "()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;", "")]
      public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo? Component2 ()
      {
        const string __id = "component2.()Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='TimelineInfoAreaData.Teams']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.feature.player.model.ui.TimelineChallengerInfo'] and parameter[2][@type='com.syrelor.velrevia.feature.player.model.ui.TimelineChallengerInfo']]"
      [Register ("copy", "(Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;)Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData$Teams;", "")]
      public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData.Teams? Copy (global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo? challengerIn, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineChallengerInfo? challengerOut)
      {
        // Both arguments are object handles, so no local references are created. The finally only
        // has to keep the wrappers alive.
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [2];
          __args [0] = new JniArgumentValue (challengerIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) challengerIn).Handle);
          __args [1] = new JniArgumentValue (challengerOut == null ? IntPtr.Zero : ((global::Java.Lang.Object) challengerOut).Handle);
          const string __id = "copy.(Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;Lcom/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo;)Lcom/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData$Teams;";
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
          // Returns a new Teams wrapper for the Java result, which may be null, and leaves this
          // object unchanged.
          return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimelineInfoAreaData.Teams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          global::System.GC.KeepAlive (challengerIn);
          global::System.GC.KeepAlive (challengerOut);
        }
      }

    }
  }

  /// <summary>
  /// Registered under the abstract Java class name, so the runtime can create this concrete type
  /// when it must wrap a Java object typed only as TimelineInfoAreaData.
  /// </summary>
  [global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData", DoNotGenerateAcw=true)]
  internal class TimelineInfoAreaDataInvoker : TimelineInfoAreaData {

    /// <summary>
    /// Public wrapping constructor, so the runtime can create the invoker from a handle; it adds no
    /// state of its own.
    /// </summary>
    public TimelineInfoAreaDataInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Member table keyed to the same Java class as the base but to the invoker's managed type, so
    /// ThresholdType reports the invoker.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/TimelineInfoAreaData", typeof (TimelineInfoAreaDataInvoker));
  }
}
