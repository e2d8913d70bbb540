/*
 * Gives the abstract CacheControl a concrete managed type, so a Java CacheControl whose exact
 * subclass has no wrapper can still be wrapped from a handle.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

[Register ("io/ktor/http/CacheControl", DoNotGenerateAcw=true)]
internal partial class CacheControlInvoker : CacheControl {

	public CacheControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/CacheControl", typeof (CacheControlInvoker));

}
