/*
 * Exposes three static Java methods of the class io/ktor/http/ContentTypesKt to C#. One reads a
 * Charset from a HeaderValueWithParameters, and two produce a ContentType from a ContentType and a
 * Charset. Each method packs its arguments into a stack-allocated JNI argument array and calls the
 * static method through the shared _members table, using a name-and-signature key. It then wraps
 * the returned local reference as a managed object and keeps its managed arguments alive until the
 * call returns. No state is held beyond _members.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace IO.Ktor.Http {
  [global::Android.Runtime.RegisterAttribute ("io/ktor/http/ContentTypesKt", DoNotGenerateAcw=true)]
  public sealed partial class ContentTypesKt : global::Java.Lang.Object {
    /// <summary>
    /// Reports the managed type recorded in _members for this peer.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override Type ThresholdType {
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      get {
        return _members.ManagedPeerType;
      }
    }
    /// <summary>
    /// JNI handle of the Java class as held by _members.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      get { return _members; }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      get { return _members.JniPeerType.PeerReference.Handle; }
    }
    /// <summary>
    /// Every static method lookup below resolves against the Java class named here, so this name
    /// has to stay in step with the RegisterAttribute name.
    /// </summary>
    static readonly JniPeerMembers _members =
        new XAPeerMembers ("io/ktor/http/ContentTypesKt", typeof (ContentTypesKt));
    /// <summary>
    /// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of the
    /// reference or leaves it with the caller.
    /// </summary>
    internal ContentTypesKt (IntPtr javaReference, JniHandleOwnership transfer) : 
        base (javaReference, transfer)
    {
      
    }
    [global::Android.Runtime.RegisterAttribute ("charset", "(Lio/ktor/http/HeaderValueWithParameters;)Ljava/nio/charset/Charset;", "")]
    public static unsafe global::Java.Nio.Charset.Charset Charset (global::IO.Ktor.Http.HeaderValueWithParameters? obj)
    {
      try {
        var __a = stackalloc JniArgumentValue [1];
        // A null obj is passed as IntPtr.Zero, which Java receives as null; how the Java method
        // treats that is decided on the Java side.
        __a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        // The key is the method name, a dot, then the JNI signature, and it must match the Java
        // method exactly for the lookup to succeed.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("charset.(Lio/ktor/http/HeaderValueWithParameters;)Ljava/nio/charset/Charset;", __a);
        // TransferLocalRef hands the returned local reference to the wrapper, which releases it,
        // so the caller has nothing to delete.
        return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      } finally {
        // Keeps obj reachable until the JNI call has finished, so its Java handle stays valid
        // while Java reads it.
        global::System.GC.KeepAlive (obj);
      }
    }

    [global::Android.Runtime.RegisterAttribute ("withCharset", "(Lio/ktor/http/ContentType;Ljava/nio/charset/Charset;)Lio/ktor/http/ContentType;", "")]
    public static unsafe global::IO.Ktor.Http.ContentType? WithCharset (global::IO.Ktor.Http.ContentType? obj, global::Java.Nio.Charset.Charset? charset)
    {
      try {
        var __a = stackalloc JniArgumentValue [2];
        __a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        __a [1] = new JniArgumentValue (charset == null ? IntPtr.Zero : ((global::Java.Lang.Object) charset).Handle);
        var __rm = _members.StaticMethods.InvokeObjectMethod ("withCharset.(Lio/ktor/http/ContentType;Ljava/nio/charset/Charset;)Lio/ktor/http/ContentType;", __a);
        return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      } finally {
        global::System.GC.KeepAlive (obj);
        global::System.GC.KeepAlive (charset);
      }
    }

    [global::Android.Runtime.RegisterAttribute ("withCharsetIfNeeded", "(Lio/ktor/http/ContentType;Ljava/nio/charset/Charset;)Lio/ktor/http/ContentType;", "")]
    public static unsafe global::IO.Ktor.Http.ContentType? WithCharsetIfNeeded (global::IO.Ktor.Http.ContentType? obj, global::Java.Nio.Charset.Charset? charset)
    {
      // Same marshalling and cleanup as WithCharset; only the invoked Java method differs.
      try {
        var __a = stackalloc JniArgumentValue [2];
        __a [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        __a [1] = new JniArgumentValue (charset == null ? IntPtr.Zero : ((global::Java.Lang.Object) charset).Handle);
        var __rm = _members.StaticMethods.InvokeObjectMethod ("withCharsetIfNeeded.(Lio/ktor/http/ContentType;Ljava/nio/charset/Charset;)Lio/ktor/http/ContentType;", __a);
        return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      } finally {
        global::System.GC.KeepAlive (obj);
        global::System.GC.KeepAlive (charset);
      }
    }
  }
}
