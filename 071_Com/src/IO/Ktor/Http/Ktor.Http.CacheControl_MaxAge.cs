using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

public abstract partial class CacheControl {

	/// <summary>
	/// <para>Cache response and let the client store the response for <c>maxAgeSeconds</c> <br /><docdigest> Specifies a response or responses as being cacheable, for a time <c>maxAgeSeconds</c> (measuring seconds, relative to the time the response is sent) <c>proxyMaxAgeSeconds</c> can be used to override the <c>maxAgeSeconds</c> for proxies <c>mustRevalidate</c> and <c>proxyRevalidate</c> instructs recipients to re-submit the request rather than using stale content <c>visibility</c> whether this response is public or private (available only to an individual or possibly also other parties) </docdigest></para>
	/// </summary>
	/// <remarks>
	///   <para>Cache response and let the client store the response for [maxAgeSeconds] </para>
	/// </remarks>
	[Register("io/ktor/http/CacheControl$MaxAge", DoNotGenerateAcw=true)]
	public sealed partial class MaxAge : CacheControl {

		public int MaxAgeSeconds {
			[Register ("getMaxAgeSeconds", "()I", "")]
			get {
				const string __id = "getMaxAgeSeconds.()I";
				// The call is nonvirtual, so the getter bound on MaxAge runs directly.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		public bool MustRevalidate {
			[Register ("getMustRevalidate", "()Z", "")]
			get {
				const string __id = "getMustRevalidate.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The value is boxed and nullable, and null means there is no separate proxy max-age.
		/// MaxAgeSeconds is a plain int and cannot be null.
		/// </summary>
		public global::Java.Lang.Integer? ProxyMaxAgeSeconds {
			[Register ("getProxyMaxAgeSeconds", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getProxyMaxAgeSeconds.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public bool ProxyRevalidate {
			[Register ("getProxyRevalidate", "()Z", "")]
			get {
				const string __id = "getProxyRevalidate.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// This hides the outer class's members, so the MaxAge getters and constructor are looked
		/// up on the MaxAge Java class, not on CacheControl.
		/// </summary>
		new static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/CacheControl$MaxAge", typeof (CacheControl.MaxAge));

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

		internal MaxAge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(ILjava/lang/Integer;ZZLio/ktor/http/CacheControl$Visibility;)V", "")]
		public unsafe MaxAge (int maxAgeSeconds, global::Java.Lang.Integer? proxyMaxAgeSeconds, bool mustRevalidate, bool proxyRevalidate, global::IO.Ktor.Http.CacheControl.Visibility? visibility)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when Java already built this object and is only activating the
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the signature order: int, Integer, then the two booleans, then
				// Visibility. Swapping mustRevalidate and proxyRevalidate would go unnoticed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (maxAgeSeconds);
				__args [1] = new JniArgumentValue (proxyMaxAgeSeconds == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxyMaxAgeSeconds).Handle);
				__args [2] = new JniArgumentValue (mustRevalidate);
				__args [3] = new JniArgumentValue (proxyRevalidate);
				__args [4] = new JniArgumentValue (visibility == null ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/Integer;ZZLio/ktor/http/CacheControl$Visibility;)V", this.GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so the
				// peer already exists during it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/Integer;ZZLio/ktor/http/CacheControl$Visibility;)V", this, __args);
			} finally {
				// Only the reference arguments need keeping alive, because the int and booleans
				// are copied into the block.
				GC.KeepAlive (proxyMaxAgeSeconds);
				GC.KeepAlive (visibility);
			}
		}
	}
}
