/*
 * Wraps the Java class io/ktor/http/Cookie so C# can build a cookie, read each of its ten fields
 * and ask Java for a copy with new values. The constructor and Copy both turn the C# strings and
 * dictionary into JNI local references. They fill a ten-slot argument array in the exact order of
 * the Java signature, call into Java, and then delete those local references in a finally block.
 * Every getter and componentN method calls Java afresh through the shared _members table and
 * converts the result. Nothing is cached on the C# side.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic; 

namespace IO.Ktor.Http {
  [global::Android.Runtime.RegisterAttribute ("io/ktor/http/Cookie", DoNotGenerateAcw=true)]
  public sealed partial class Cookie : global::Java.Lang.Object {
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
    /// JNI handle of the io/ktor/http/Cookie class as held by _members.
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
    /// Every constructor, getter and method lookup below resolves against the Java class named
    /// here, so it must stay in step with the RegisterAttribute name.
    /// </summary>
    static readonly JniPeerMembers _members =
        new XAPeerMembers ("io/ktor/http/Cookie", typeof (Cookie));
    /// <summary>
    /// Wraps an existing Java Cookie reference; transfer says whether this wrapper takes ownership
    /// of that reference.
    /// </summary>
    internal Cookie (IntPtr javaReference, JniHandleOwnership transfer) : 
        base (javaReference, transfer)
    {
      
    }
    /// <summary>
    /// Creates a new Java Cookie: the base call starts with no handle, and the body creates the
    /// Java object and attaches it. Nullable parameters are accepted, but how the Java constructor
    /// treats null is decided on the Java side.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lio/ktor/http/CookieEncoding;ILio/ktor/util/date/GMTDate;Ljava/lang/String;Ljava/lang/String;ZZLjava/util/Map;)V", "")]
    public unsafe Cookie (string? name, string? value, global::IO.Ktor.Http.CookieEncoding? encoding, int maxAge, global::IO.Ktor.Util.Date.GMTDate? expires, string? domain, string? path, bool secure, bool httpOnly, global::System.Collections.Generic.IDictionary<string, string>? extensions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      
      // If a handle is already set, this wrapper already has its Java object, and creating a
      // second one would replace it.
      if (Handle != IntPtr.Zero)
        return;
      // Each string becomes a Java string local reference; a null string yields IntPtr.Zero, which
      // Java sees as null.
      IntPtr native_name = JNIEnv.NewString (name);
      IntPtr native_value = JNIEnv.NewString (value);
      IntPtr native_domain = JNIEnv.NewString (domain);
      IntPtr native_path = JNIEnv.NewString (path);
      // Local reference to a java.util.Map built from extensions; like the strings, it is deleted
      // in the finally block once the call is over.
      IntPtr __map = JavaDictionary<string, string>.ToLocalJniHandle (extensions);
      try {
        // Slot order must match the JNI signature exactly: name, value, encoding, maxAge as I,
        // expires, domain, path, secure and httpOnly as Z, then the map.
        var __ps = stackalloc JniArgumentValue [10];
        __ps [0] = new JniArgumentValue (native_name);
        __ps [1] = new JniArgumentValue (native_value);
        // Wrapper arguments pass their existing handle, or IntPtr.Zero when null; no new reference
        // is made for them, so none is deleted afterwards.
        __ps [2] = new JniArgumentValue (encoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) encoding).Handle);
        __ps [3] = new JniArgumentValue (maxAge);
        __ps [4] = new JniArgumentValue (expires == null ? IntPtr.Zero : ((global::Java.Lang.Object) expires).Handle);
        __ps [5] = new JniArgumentValue (native_domain);
        __ps [6] = new JniArgumentValue (native_path);
        __ps [7] = new JniArgumentValue (secure);
        __ps [8] = new JniArgumentValue (httpOnly);
        __ps [9] = new JniArgumentValue (__map);
        // Allocates the Java object for this.GetType(), which is always Cookie because the class
        // is sealed.
        var __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lio/ktor/http/CookieEncoding;ILio/ktor/util/date/GMTDate;Ljava/lang/String;Ljava/lang/String;ZZLjava/util/Map;)V", this.GetType (), __ps);
        // The handle must be attached before FinishCreateInstance, which runs the Java constructor
        // with __ps against this wrapper.
        SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lio/ktor/http/CookieEncoding;ILio/ktor/util/date/GMTDate;Ljava/lang/String;Ljava/lang/String;ZZLjava/util/Map;)V", this, __ps);
      } finally {
        // The local references are only needed for the call itself; deleting them here frees JNI
        // local slots whether or not construction threw.
        JNIEnv.DeleteLocalRef (native_name);
        JNIEnv.DeleteLocalRef (native_value);
        JNIEnv.DeleteLocalRef (native_domain);
        JNIEnv.DeleteLocalRef (native_path);
        JNIEnv.DeleteLocalRef (__map);
        // Holds encoding, expires and extensions reachable until the Java call has finished, so
        // their handles stay valid while Java reads them.
        global::System.GC.KeepAlive (encoding);
        global::System.GC.KeepAlive (expires);
        global::System.GC.KeepAlive (extensions);
      }
    }

    /// <summary>
    /// Asks Java on every read; GetString turns the returned local reference into a C# string and
    /// releases it.
    /// </summary>
    public unsafe string? Domain {
      [global::Android.Runtime.RegisterAttribute ("getDomain", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getDomain.()Ljava/lang/String;";
        // Nonvirtual call to the Java getDomain, with no arguments (null).
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Converts the returned reference to a CookieEncoding wrapper; TransferLocalRef passes the
    /// local reference to that wrapper.
    /// </summary>
    public unsafe global::IO.Ktor.Http.CookieEncoding Encoding {
      [global::Android.Runtime.RegisterAttribute ("getEncoding", "()Lio/ktor/http/CookieEncoding;", "")]
      get {
        const string __id = "getEncoding.()Lio/ktor/http/CookieEncoding;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.CookieEncoding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    public unsafe global::IO.Ktor.Util.Date.GMTDate Expires {
      [global::Android.Runtime.RegisterAttribute ("getExpires", "()Lio/ktor/util/date/GMTDate;", "")]
      get {
        const string __id = "getExpires.()Lio/ktor/util/date/GMTDate;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::IO.Ktor.Util.Date.GMTDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    /// <summary>
    /// Wraps the Java Map returned by getExtensions as an IDictionary&lt;string, string&gt; through
    /// JavaDictionary.
    /// </summary>
    public unsafe global::System.Collections.Generic.IDictionary<string, string> Extensions {
      [global::Android.Runtime.RegisterAttribute ("getExtensions", "()Ljava/util/Map;", "")]
      get {
        const string __id = "getExtensions.()Ljava/util/Map;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    /// <summary>
    /// Primitive results such as this boolean come back by value, so there is no reference to
    /// release.
    /// </summary>
    public unsafe bool HttpOnly {
      [global::Android.Runtime.RegisterAttribute ("getHttpOnly", "()Z", "")]
      get {
        const string __id = "getHttpOnly.()Z";
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        return __rm;
      }
    }

    /// <summary>
    /// Returns whatever Java holds for maxAge; this wrapper applies no range check or unit
    /// conversion.
    /// </summary>
    public unsafe int MaxAgeInt {
      [global::Android.Runtime.RegisterAttribute ("getMaxAgeInt", "()I", "")]
      get {
        const string __id = "getMaxAgeInt.()I";
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        return __rm;
      }
    }

    public unsafe string? Name {
      [global::Android.Runtime.RegisterAttribute ("getName", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getName.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe string? Path {
      [global::Android.Runtime.RegisterAttribute ("getPath", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getPath.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe bool Secure {
      [global::Android.Runtime.RegisterAttribute ("getSecure", "()Z", "")]
      get {
        const string __id = "getSecure.()Z";
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        return __rm;
      }
    }

    public unsafe string? Value {
      [global::Android.Runtime.RegisterAttribute ("getValue", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getValue.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// component1 to component10 are Kotlin's positional accessors in constructor order. By return
    /// type, 1 is name, 2 value, 3 encoding, 4 maxAge, 5 expires, 6 domain, 7 path, 8 secure, 9
    /// httpOnly and 10 extensions.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
    public unsafe string? Component1 ()
    {
      const string __id = "component1.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Placed before Component2, but it maps to the tenth constructor slot, the extensions Map.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component10", "()Ljava/util/Map;", "")]
    public unsafe global::System.Collections.Generic.IDictionary<string, string> Component10 ()
    {
      const string __id = "component10.()Ljava/util/Map;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Second constructor slot, the cookie value.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
    public unsafe string? Component2 ()
    {
      const string __id = "component2.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [global::Android.Runtime.RegisterAttribute ("component3", "()Lio/ktor/http/CookieEncoding;", "")]
    public unsafe global::IO.Ktor.Http.CookieEncoding Component3 ()
    {
      const string __id = "component3.()Lio/ktor/http/CookieEncoding;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.CookieEncoding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Fourth slot, the int maxAge, read by value like MaxAgeInt.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component4", "()I", "")]
    public unsafe int Component4 ()
    {
      const string __id = "component4.()I";
      var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
      return __rm;
    }

    [global::Android.Runtime.RegisterAttribute ("component5", "()Lio/ktor/util/date/GMTDate;", "")]
    public unsafe global::IO.Ktor.Util.Date.GMTDate Component5 ()
    {
      const string __id = "component5.()Lio/ktor/util/date/GMTDate;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Java.Lang.Object.GetObject<global::IO.Ktor.Util.Date.GMTDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [global::Android.Runtime.RegisterAttribute ("component6", "()Ljava/lang/String;", "")]
    public unsafe string? Component6 ()
    {
      const string __id = "component6.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [global::Android.Runtime.RegisterAttribute ("component7", "()Ljava/lang/String;", "")]
    public unsafe string? Component7 ()
    {
      const string __id = "component7.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Component8 and Component9 return the two booleans in constructor order, secure then
    /// httpOnly.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component8", "()Z", "")]
    public unsafe bool Component8 ()
    {
      const string __id = "component8.()Z";
      var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
      return __rm;
    }

    [global::Android.Runtime.RegisterAttribute ("component9", "()Z", "")]
    public unsafe bool Component9 ()
    {
      const string __id = "component9.()Z";
      var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
      return __rm;
    }

    /// <summary>
    /// Asks Java for another Cookie built from the ten given values and wraps the result. Arguments
    /// are marshalled exactly as in the constructor, including null becoming IntPtr.Zero.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;Lio/ktor/http/CookieEncoding;ILio/ktor/util/date/GMTDate;Ljava/lang/String;Ljava/lang/String;ZZLjava/util/Map;)Lio/ktor/http/Cookie;", "")]
    public unsafe global::IO.Ktor.Http.Cookie Copy (string? name, string? value, global::IO.Ktor.Http.CookieEncoding? encoding, int maxAge, global::IO.Ktor.Util.Date.GMTDate? expires, string? domain, string? path, bool secure, bool httpOnly, global::System.Collections.Generic.IDictionary<string, string>? extensions)
    {
      const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lio/ktor/http/CookieEncoding;ILio/ktor/util/date/GMTDate;Ljava/lang/String;Ljava/lang/String;ZZLjava/util/Map;)Lio/ktor/http/Cookie;";
      IntPtr native_name = JNIEnv.NewString (name);
      IntPtr native_value = JNIEnv.NewString (value);
      IntPtr native_domain = JNIEnv.NewString (domain);
      IntPtr native_path = JNIEnv.NewString (path);
      IntPtr __map = JavaDictionary<string, string>.ToLocalJniHandle (extensions);
      try {
        // Same ten-slot layout as the constructor; a change to the Java signature must be made in
        // both places and in __id.
        JniArgumentValue* __args = stackalloc JniArgumentValue [10];
        __args [0] = new JniArgumentValue (native_name);
        __args [1] = new JniArgumentValue (native_value);
        __args [2] = new JniArgumentValue (encoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) encoding).Handle);
        __args [3] = new JniArgumentValue (maxAge);
        __args [4] = new JniArgumentValue (expires == null ? IntPtr.Zero : ((global::Java.Lang.Object) expires).Handle);
        __args [5] = new JniArgumentValue (native_domain);
        __args [6] = new JniArgumentValue (native_path);
        __args [7] = new JniArgumentValue (secure);
        __args [8] = new JniArgumentValue (httpOnly);
        __args [9] = new JniArgumentValue (__map);
        // Unlike the constructor, this is an ordinary instance call on this Java object, passing
        // __args and returning a Cookie reference.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        // TransferLocalRef passes the returned local reference to the Cookie wrapper.
        return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.Cookie> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      } finally {
        // Cleanup mirrors the constructor: the four strings and the map are deleted, and the
        // wrapper arguments are kept alive until the call has ended.
        JNIEnv.DeleteLocalRef (native_name);
        JNIEnv.DeleteLocalRef (native_value);
        JNIEnv.DeleteLocalRef (native_domain);
        JNIEnv.DeleteLocalRef (native_path);
        JNIEnv.DeleteLocalRef (__map);
        global::System.GC.KeepAlive (encoding);
        global::System.GC.KeepAlive (expires);
        global::System.GC.KeepAlive (extensions);
      }
    }

  }
}
