/*
 * Binds a managed SearchFragment to a Java object of the same class, so every member forwards to
 * the Java implementation through JNI and holds no logic of its own. All calls go through a static
 * per-class member table that finds each Java method by a "name.signature" key. Object arguments
 * travel as raw handles that are kept alive for the call, and object results are wrapped with
 * GetObject, which takes over the returned local reference. The parameterless constructor creates
 * the Java instance and the internal one wraps an existing reference. The nested Companion's
 * NewInstance returns a SearchFragment by the same route.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchFragment", DoNotGenerateAcw=true)]
	public sealed class SearchFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, global::Android.Widget.RadioGroup.IOnCheckedChangeListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchSuggestionAdapterClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchVodAdapterClickListener {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/constructor[@name='SearchFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SearchFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already tied to a Java object, so creating
			// another here would leave two Java instances for one managed object; return early
			// instead.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The JNI signature "()V" selects the Java constructor that takes no arguments and
			// returns nothing.
			const string __id = "()V";

			// Begins creating the Java object for the runtime type of this instance; null means
			// the constructor gets no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Hands the new local reference to this peer; TransferLocalRef means this object now
			// owns it, and from here on Handle is non-zero.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation begun above, using the same signature; the two calls must
			// stay in this order around SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Reads the tracking state from the Java getter and wraps the returned reference as a
		/// TrackState; a null Java result comes back as null.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				// The key joins the Java method name and its JNI signature with a dot; _members
				// finds the method by it, so it must match the Java declaration exactly, return
				// type included.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// Abstract-style invocation dispatches virtually, so whichever override the Java
				// object's class defines is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override unsafe bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasTrackingEnabled", "()Z", "")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
				// A Java boolean maps straight to bool, so unlike the object getters nothing needs
				// wrapping or reference handling.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The caller gets a wrapped java.lang.Class, not a managed System.Type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/field[@name='TAG_EXPLORE_SEARCH']"
		[global::Android.Runtime.Register ("TAG_EXPLORE_SEARCH")]
		public const string TagExploreSearch = (string) "tag_explore_search";
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/field[@name='TAG_SEARCH']"
		[global::Android.Runtime.Register ("TAG_SEARCH")]
		public const string TagSearch = (string) "tag_search";
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/method[@name='onCheckedChanged' and count(parameter)=2 and parameter[1][@type='android.widget.RadioGroup'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onCheckedChanged", "(Landroid/widget/RadioGroup;I)V", "")]
		public unsafe void OnCheckedChanged (global::Android.Widget.RadioGroup group, int checkedId)
		{
			// Forwards the radio group change to the Java listener method, with both arguments
			// packed into a two-slot buffer.
			const string __id = "onCheckedChanged.(Landroid/widget/RadioGroup;I)V";
			try {
				// stackalloc keeps the argument block on the stack, so it needs no freeing and
				// lasts only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null group is sent as a zero handle, which Java receives as null; checkedId is
				// passed by value in the next slot.
				__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
				__args [1] = new JniArgumentValue (checkedId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle went to Java, so KeepAlive stops the managed group from
				// being collected before the call has returned; the finally block makes this hold
				// when the call throws too.
				GC.KeepAlive (group);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/method[@name='onSearchAiringClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.AiringSearchResult']]"
		[global::Android.Runtime.Register ("onSearchAiringClick", "(Lmobi/valrora/bellelin/pxtvui/models/airing/AiringSearchResult;)V", "")]
		public unsafe void OnSearchAiringClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult airing)
		{
			const string __id = "onSearchAiringClick.(Lmobi/valrora/bellelin/pxtvui/models/airing/AiringSearchResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handle rule as OnCheckedChanged: a null airing reaches the Java handler as
				// null.
				__args [0] = new JniArgumentValue ((airing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (airing);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/method[@name='onSearchSuggestionClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.search.SearchSuggestion']]"
		[global::Android.Runtime.Register ("onSearchSuggestionClick", "(Lmobi/valrora/bellelin/pxtvui/models/search/SearchSuggestion;)V", "")]
		public unsafe void OnSearchSuggestionClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Search.SearchSuggestion suggestion)
		{
			const string __id = "onSearchSuggestionClick.(Lmobi/valrora/bellelin/pxtvui/models/search/SearchSuggestion;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The suggestion's handle, or a zero handle for null, is the only argument;
				// KeepAlive below keeps suggestion reachable for the whole call.
				__args [0] = new JniArgumentValue ((suggestion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suggestion).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (suggestion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/method[@name='onSearchSuggestionFooterClick' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSearchSuggestionFooterClick", "()V", "")]
		public unsafe void OnSearchSuggestionFooterClick ()
		{
			const string __id = "onSearchSuggestionFooterClick.()V";
			// The Java method takes no parameters, so null stands in for the argument buffer.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/method[@name='onSearchVodClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodSearchResult']]"
		[global::Android.Runtime.Register ("onSearchVodClick", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodSearchResult;)V", "")]
		public unsafe void OnSearchVodClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodSearchResult vod)
		{
			const string __id = "onSearchVodClick.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodSearchResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the clicked VOD result's handle; a null vod arrives in Java as null.
				__args [0] = new JniArgumentValue ((vod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vod).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (vod);
			}
		}

		/// <summary>
		/// One table per Java class, shared by every instance: it ties this managed type to its
		/// Java class name and caches the method lookups that the members above make by key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchFragment", typeof (SearchFragment));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes base-class code resolve methods against SearchFragment's Java
			// class rather than through the base class's table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Handle of this class's Java class, read from the same table; paired with
			// ThresholdType it tells the runtime which class the bindings here belong to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// new hides the base class's class_ref, so code in this type gets its own Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one; transfer says
		/// whether this peer takes ownership of that reference.
		/// </summary>
		internal SearchFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/class[@name='Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchFragment$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/class[@name='Companion']/constructor[@name='Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor: an existing handle means the Java
				// object is already bound.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Kotlin's marker parameter is passed like any object: its handle, or a zero
					// handle when it is null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);

					const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

					// Unlike the outer constructor, the argument buffer goes to both
					// StartCreateInstance and FinishCreateInstance, so the marker reaches the Java
					// constructor.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker reachable until construction finishes, including when it
					// throws.
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/class[@name='Companion']/method[@name='newInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("newInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/search/SearchFragment;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchFragment NewInstance ()
			{
				const string __id = "newInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/search/SearchFragment;";
				// A nonvirtual call runs Companion's own newInstance directly rather than any
				// override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is wrapped as a SearchFragment that takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Companion keeps its own table, keyed by the nested Java class name with the $
			/// separator, so its lookups never go through SearchFragment's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchFragment$Companion", typeof (Companion));

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchFragment']/class[@name='WhenMappings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchFragment$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// WhenMappings exposes no callable members; this table and the overrides below only
			/// let a reference to that Java class be wrapped as this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchFragment$WhenMappings", typeof (WhenMappings));

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The only constructor wraps an existing Java reference, so a WhenMappings is never
			/// created from managed code here.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
