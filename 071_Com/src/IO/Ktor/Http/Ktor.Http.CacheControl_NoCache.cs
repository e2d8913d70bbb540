/*
 * Wraps the Java nested class CacheControl$NoCache, the CacheControl variant whose constructor
 * takes only a visibility. It keeps its own member table, which shadows the base table. That way
 * its constructor and class handle resolve against the nested class and not the parent.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

public abstract partial class CacheControl {

	/// <summary>
	/// <para>Dynamic content that may variate <br /><docdigest> Specifies a response or responses as not cacheable </docdigest></para>
	/// </summary>
	/// <remarks>
	///   <para>Dynamic content that may variate</para>
	/// </remarks>
	[Register("io/ktor/http/CacheControl$NoCache", DoNotGenerateAcw=true)]
	public sealed partial class NoCache : CacheControl {

		/// <summary>
		/// The new keyword hides the base table; without it, lookups would resolve against the
		/// parent class's signatures.
		/// </summary>
		new static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/CacheControl$NoCache", typeof (CacheControl.NoCache));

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
		/// Wraps an existing Java NoCache reference; it is internal, so callers create new objects
		/// through the public constructor.
		/// </summary>
		internal NoCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lio/ktor/http/CacheControl$Visibility;)V", "")]
		public unsafe NoCache (global::IO.Ktor.Http.CacheControl.Visibility? visibility)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null visibility is passed to Java as a null reference, and the Java
				// constructor decides how to treat it.
				__args [0] = new JniArgumentValue (visibility == null ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/ktor/http/CacheControl$Visibility;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/ktor/http/CacheControl$Visibility;)V", this, __args);
			} finally {
				GC.KeepAlive (visibility);
			}
		}
	}
}
