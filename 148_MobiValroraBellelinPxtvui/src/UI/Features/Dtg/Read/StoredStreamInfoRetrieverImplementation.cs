/*
 * Wraps the Java class StoredStreamInfoRetrieverImplementation, which implements the retriever
 * interface, so managed code can create it and ask it for the list of saved streams for a given
 * Context. The call goes through _members by name and signature. The returned ArrayList handle is
 * wrapped as a JavaList of StoredStreamInfo. The Register attribute on the method names no
 * handler, so Java has no route back into a managed override here.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/class[@name='StoredStreamInfoRetrieverImplementation']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/read/StoredStreamInfoRetrieverImplementation", DoNotGenerateAcw=true)]
	public sealed class StoredStreamInfoRetrieverImplementation : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.IStoredStreamInfoRetriever {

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
		/// Wraps an existing Java reference; transfer says whether this wrapper takes it over.
		/// </summary>
		internal StoredStreamInfoRetrieverImplementation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/class[@name='StoredStreamInfoRetrieverImplementation']/constructor[@name='StoredStreamInfoRetrieverImplementation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StoredStreamInfoRetrieverImplementation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Binding the handle between the two create calls registers this wrapper before
			// construction completes.
			var __jnioref = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__jnioref.Handle, JniHandleOwnership.TransferLocalRef);
			 _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/read/StoredStreamInfoRetrieverImplementation", typeof (StoredStreamInfoRetrieverImplementation));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/class[@name='StoredStreamInfoRetrieverImplementation']/method[@name='fetchListOfSavedStreams' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("fetchListOfSavedStreams", "(Landroid/content/Context;)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.StoredStreamInfo>? FetchListOfSavedStreams (global::Android.Content.Context? context)
		{
			// Name plus signature keys the method lookup in _members; the Java side returns
			// ArrayList, not just List.
			const string __id = "fetchListOfSavedStreams.(Landroid/content/Context;)Ljava/util/ArrayList;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, so the Java method receives null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Abstract-method invocation dispatches through the object's runtime class, as for
				// an interface call.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The wrapper list takes over the returned local reference, and its elements come
				// back as StoredStreamInfo.
				return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.StoredStreamInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context reachable until the Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
