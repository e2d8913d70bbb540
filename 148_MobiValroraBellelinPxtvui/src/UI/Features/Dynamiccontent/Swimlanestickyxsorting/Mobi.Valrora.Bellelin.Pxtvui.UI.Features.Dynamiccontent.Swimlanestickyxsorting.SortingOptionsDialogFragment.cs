/*
 * Binds a Java subclass of the Material BottomSheetDialogFragment together with its Kotlin
 * companion class, which builds instances. Calls go through _members by method name and JNI
 * signature. OnNewSortingOptions converts a managed list of LabelAndBackgroundTile into a Java
 * list and hands it to the fragment. Companion.NewInstance passes such a list along with a tile
 * click listener and wraps the returned Java fragment as a managed object. In every call, local
 * references made for arguments are deleted and managed arguments are kept alive until the call
 * ends. The three string constants hold the Java field values as compile-time strings.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.Swimlanestickyxsorting {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent.swimlanestickyxsorting']/class[@name='SortingOptionsDialogFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/swimlanestickyxsorting/SortingOptionsDialogFragment", DoNotGenerateAcw=true)]
	public sealed partial class SortingOptionsDialogFragment : global::Google.Android.Material.BottomSheet.BottomSheetDialogFragment {
		/// <summary>
		/// Metadata for the fragment's Java class, separate from the metadata the nested Companion
		/// keeps for its own class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/swimlanestickyxsorting/SortingOptionsDialogFragment", typeof (SortingOptionsDialogFragment));

		/// <summary>
		/// JNI handle of the fragment's Java class.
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
		/// Wraps an existing Java fragment reference; being internal, only this assembly creates
		/// wrappers this way.
		/// </summary>
		internal SortingOptionsDialogFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent.swimlanestickyxsorting']/class[@name='SortingOptionsDialogFragment']/constructor[@name='SortingOptionsDialogFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SortingOptionsDialogFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the Java fragment already exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java fragment through its no-argument constructor and binds it to this
			// wrapper before the constructor finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent.swimlanestickyxsorting']/class[@name='SortingOptionsDialogFragment']/method[@name='onNewSortingOptions' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;T&gt;']]"
		[Register ("onNewSortingOptions", "(Ljava/util/List;)V", "")]
		public unsafe void OnNewSortingOptions (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.LabelAndBackgroundTile>? sortingOptions)
		{
			// ToLocalJniHandle builds a Java list holding the elements of sortingOptions and
			// returns a local reference that this method must delete.
			IntPtr native_sortingOptions = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.LabelAndBackgroundTile>.ToLocalJniHandle (sortingOptions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sortingOptions);
				// Nonvirtual dispatch calls this Java class's own onNewSortingOptions with the
				// "(Ljava/util/List;)V" signature: a List in, no result.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onNewSortingOptions.(Ljava/util/List;)V", this, __args);
			} finally {
				// Deletion sits in finally, so the list reference is freed even when the call
				// throws; KeepAlive holds the managed list until then.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sortingOptions);
				global::System.GC.KeepAlive (sortingOptions);
			}
		}

		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/swimlanestickyxsorting/SortingOptionsDialogFragment$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Binding metadata for the "$Companion" Java class, used by the constructor and
			/// NewInstance below.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/swimlanestickyxsorting/SortingOptionsDialogFragment$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java companion reference; transfer decides ownership.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent.swimlanestickyxsorting']/class[@name='SortingOptionsDialogFragment.Companion']/constructor[@name='SortingOptionsDialogFragment.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A set handle means the Java companion already exists, so creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker is passed by its existing handle, or as Java null when the
					// argument is null.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Both start and finish receive the argument array, so the Java constructor
					// with the DefaultConstructorMarker parameter gets the marker.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper reachable until construction is done, so its
					// handle stays valid.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent.swimlanestickyxsorting']/class[@name='SortingOptionsDialogFragment.Companion']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;T&gt;'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent.DynamicContentTileClickListener']]"
			[Register ("newInstance", "(Ljava/util/ArrayList;Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentTileClickListener;)Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/swimlanestickyxsorting/SortingOptionsDialogFragment;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.Swimlanestickyxsorting.SortingOptionsDialogFragment NewInstance (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.LabelAndBackgroundTile>? sortingOptions, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.IDynamicContentTileClickListener? clickListener)
			{
				// sortingOptions becomes a Java list local reference owned by this method, while
				// the Java signature declares an ArrayList parameter.
				IntPtr native_sortingOptions = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.LabelAndBackgroundTile>.ToLocalJniHandle (sortingOptions);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_sortingOptions);
					// The listener is passed by its existing handle, or as Java null; no new
					// reference is made, so it only needs a KeepAlive.
					__args [1] = new JniArgumentValue (clickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) clickListener).Handle);
					// Called nonvirtually on this companion instance, because newInstance is an
					// instance method of the Companion class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newInstance.(Ljava/util/ArrayList;Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentTileClickListener;)Lmobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/swimlanestickyxsorting/SortingOptionsDialogFragment;", this, __args);
					// GetObject takes ownership of the returned local reference, and the
					// null-forgiving operator treats the resulting fragment as always present.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.Swimlanestickyxsorting.SortingOptionsDialogFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Only the list reference is deleted here; the listener handle belongs to its
					// own wrapper, and both managed arguments stay alive until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sortingOptions);
					global::System.GC.KeepAlive (sortingOptions);
					global::System.GC.KeepAlive (clickListener);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent.swimlanestickyxsorting']/class[@name='SortingOptionsDialogFragment']/field[@name='KEY_CLICK_LISTENER']"
		[Register ("KEY_CLICK_LISTENER")]
		public const string KeyClickListener = "key_click_listener";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent.swimlanestickyxsorting']/class[@name='SortingOptionsDialogFragment']/field[@name='KEY_SORTING_OPTIONS']"
		[Register ("KEY_SORTING_OPTIONS")]
		public const string KeySortingOptions = "key_sorting_options";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent.swimlanestickyxsorting']/class[@name='SortingOptionsDialogFragment']/field[@name='TAG_DYNAMIC_CONTENT_SORTING_OPTIONS']"
		[Register ("TAG_DYNAMIC_CONTENT_SORTING_OPTIONS")]
		public const string TagDynamicContentSortingOptions = "tag_dynamic_content_sorting_options";
	}
}
