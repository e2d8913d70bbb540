using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

public abstract partial class CacheControl {

	/// <summary>
	/// <para>Content with sensitive information that shouldn't be cached anywhere <br /><docdigest> Specifies a response or responses as not to be cached one or either of fields <c>no-cache</c> and <c>no-store</c> being specified, will disallow any caching to happen anywhere </docdigest></para>
	/// </summary>
	/// <remarks>
	///   <para>Content with sensitive information that shouldn't be cached anywhere</para>
	/// </remarks>
	[Register("io/ktor/http/CacheControl$NoStore", DoNotGenerateAcw=true)]
	public sealed partial class NoStore : CacheControl {

		/// <summary>
		/// Separate members bind this type to the NoStore Java class. Sharing the outer ones would
		/// resolve the constructor against CacheControl.
		/// </summary>
		new static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/CacheControl$NoStore", typeof (CacheControl.NoStore));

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

		internal NoStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lio/ktor/http/CacheControl$Visibility;)V", "")]
		public unsafe NoStore (global::IO.Ktor.Http.CacheControl.Visibility? visibility)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the Java object already exists and this peer is being
			// activated for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (visibility == null ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/ktor/http/CacheControl$Visibility;)V", this.GetType (), __args);
				// The local reference from StartCreateInstance becomes this wrapper's handle
				// before the constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/ktor/http/CacheControl$Visibility;)V", this, __args);
			} finally {
				// The raw handle in the argument block does not keep the wrapper reachable on its
				// own.
				GC.KeepAlive (visibility);
			}
		}
	}
}
