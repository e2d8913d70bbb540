/*
 * Wraps the Java class io/ktor/http/CacheControl so .NET code can create and query its instances
 * through JNI. One static member table, keyed to the Java class name, resolves the constructor and
 * the visibility getter by their JNI signatures, and the class-handle and type properties all read
 * from that table. A constructor call creates the Java object first and binds it to this wrapper.
 * After that, GetVisibility calls straight into the Java getter and wraps whatever it returns.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

/// <summary>
/// <para>Controls caching headers in a <see cref="T:IO.Ktor.Http.HttpResponse" />. <br /><docdigest> Specifies caching headers <a href="https://www.rfc-editor.org/rfc/rfc9111">HTTP/1.1 cache directives</a> </docdigest></para>
/// </summary>
/// <remarks>
///   <para>Controls caching headers in a [HttpResponse]. </para>
///   <para>For instance: <br /><code lang="Kotlin">get("/cached-response") {
///     call.response.cacheControl(
///         CacheControl.MaxAge(maxAgeSeconds = 10.minutes.inWholeSeconds.toInt())
///     )
///     fetchNews()?.let { call.respond(it) } ?: call.respond(HttpStatusCode.NotFound)
///}
/// </code></para>
/// </remarks>
[Register("io/ktor/http/CacheControl", DoNotGenerateAcw=true)]
public abstract partial class CacheControl : Java.Lang.Object {

	/// <summary>
	/// Every JNI lookup in this class goes through this table, so the Java class name must match
	/// the Java type exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/CacheControl", typeof (CacheControl));

	internal static new IntPtr class_ref {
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
	/// Wraps a Java reference that already exists; transfer tells the wrapper whether it takes
	/// ownership of that reference.
	/// </summary>
	protected CacheControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The DefaultConstructorMarker parameter matches the Kotlin constructor's extra marker
	/// argument in the JNI signature.
	/// </summary>
	[Register (".ctor", "(Lio/ktor/http/CacheControl$Visibility;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe CacheControl (CacheControl.Visibility? visibility, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when an existing Java object is being wrapped, so a second Java
		// instance must not be created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is sent to Java as a null reference.
			__args [0] = new JniArgumentValue (visibility == null ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
			__args [1] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
			// StartCreateInstance returns a local reference to the new object; SetHandle takes
			// ownership of it before FinishCreateInstance completes construction with the same
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/ktor/http/CacheControl$Visibility;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lio/ktor/http/CacheControl$Visibility;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
		} finally {
			// Keeps the arguments alive until JNI has finished using their raw handles.
			GC.KeepAlive (visibility);
			GC.KeepAlive (_constructor_marker);
		}
	}

	[Register ("getVisibility", "()Lio/ktor/http/CacheControl$Visibility;", "")]
	public unsafe global::IO.Ktor.Http.CacheControl.Visibility? GetVisibility ()
	{
		const string __id = "getVisibility.()Lio/ktor/http/CacheControl$Visibility;";
		// A nonvirtual call always runs CacheControl's own getVisibility, even on a subclass; a
		// null Java result becomes null here.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.CacheControl.Visibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
}
