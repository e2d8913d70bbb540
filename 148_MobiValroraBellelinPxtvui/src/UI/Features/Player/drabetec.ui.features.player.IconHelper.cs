/*
 * Wraps a Java helper class whose single bound method, assembleIconsList, takes a metadata object
 * and a download state and returns a Java ArrayList. That list is exposed to managed code as an
 * IList of IconType. A public constructor creates a new Java instance, while the internal
 * constructor adopts an existing reference. The nested WhenMappings type only wraps a Java class
 * and binds no members. Both classes are sealed and only wrap Java types, so there are no
 * overridable callbacks.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='IconHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/IconHelper", DoNotGenerateAcw = true)]
	public sealed class IconHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Class reference for IconHelper taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Unlike the listener invokers, the threshold class here is the bound class itself,
			// because the type is sealed.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference. The transfer argument says who owns it.
		/// </summary>
		internal IconHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='IconHelper']/constructor[@name='IconHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IconHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base already bound a Java object, so no new instance is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Allocates the Java object, takes over its local reference, and then runs the Java
			// no-argument constructor on it.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='IconHelper']/method[@name='assembleIconsList' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.dtg.DownloadState']]"
		[Register ("assembleIconsList", "(Ljava/lang/Object;Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> AssembleIconsList (global::Java.Lang.Object? metadata, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState? downloadState)
		{
			// Lookup key made of the Java method name and its JNI signature. The signature
			// declares an ArrayList return type.
			const string __id = "assembleIconsList.(Ljava/lang/Object;Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((metadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
				__args [1] = new JniArgumentValue ((downloadState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadState).Handle);
				// Calls IconHelper's own implementation nonvirtually.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned list and takes ownership of its local reference.
				return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The finally block keeps both wrappers reachable until the Java call has
				// finished, even if it throws, so their handles are not released mid-call.
				global::System.GC.KeepAlive (metadata);
				global::System.GC.KeepAlive (downloadState);
			}
		}

		/// <summary>
		/// Member table for IconHelper, keyed by its Java name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/IconHelper", typeof (IconHelper));

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='IconHelper']/class[@name='WhenMappings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/IconHelper$WhenMappings", DoNotGenerateAcw = true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for the nested Java class.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Adopts an existing reference. No public constructor is bound, so managed code cannot
			/// create new instances.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/IconHelper$WhenMappings", typeof (WhenMappings));
		}
	}
}
