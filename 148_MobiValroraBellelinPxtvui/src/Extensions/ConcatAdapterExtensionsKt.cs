/*
 * Lets managed code call a static Java helper that works on a RecyclerView ConcatAdapter and
 * returns nothing. The class handle and method lookups come from one static member table.
 * ClearAdapters passes the adapter's JNI handle to the static method by name and signature, and
 * keeps the wrapper alive across the call. Whatever the helper does to the adapter happens
 * entirely on the Java side.
 */
global using Android.Runtime;
global using Java.Interop;
global using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions']/class[@name='ConcatAdapterExtensionsKt']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/extensions/ConcatAdapterExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class ConcatAdapterExtensionsKt : global::Java.Lang.Object {
		/// <summary>
		/// Ties this wrapper to the Java class by its JNI name. The class handle and the lookup of
		/// clearAdapters both go through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/extensions/ConcatAdapterExtensionsKt", typeof (ConcatAdapterExtensionsKt));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Wraps a Java instance that already exists. The class exposes only static calls, so
		/// managed code has no public way to make one.
		/// </summary>
		internal ConcatAdapterExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions']/class[@name='ConcatAdapterExtensionsKt']/method[@name='clearAdapters' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.ConcatAdapter']]"
		[Register ("clearAdapters", "(Landroidx/recyclerview/widget/ConcatAdapter;)V", "")]
		public static unsafe void ClearAdapters (global::AndroidX.RecyclerView.Widget.ConcatAdapter? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null adapter is sent as a null JNI reference; otherwise the wrapper's handle
				// is passed.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The string joins the method name and JNI signature, where V marks a void return.
				// If either part differs from the Java declaration, the lookup fails at run time.
				_members.StaticMethods.InvokeVoidMethod ("clearAdapters.(Landroidx/recyclerview/widget/ConcatAdapter;)V", __args);
			} finally {
			// Keeps obj reachable until the Java call returns, so the handle passed above stays
			// valid for the whole call.
			global::System.GC.KeepAlive (obj);
			}
		}

	}
}
