/*
 * Exposes a Java class hierarchy to managed code: an abstract standings stage item with two sealed
 * subclasses, Group and Knockout, whose data lives in Java objects reached through JNI handles.
 * Each managed object wraps one Java peer. Constructors create that peer with StartCreateInstance
 * followed by FinishCreateInstance. Every property and method forwards to a Java method, named
 * with its JNI signature, through the static _members table of its own class. Arguments travel in
 * stack-allocated JniArgumentValue arrays, temporary local references are deleted after each call,
 * and returned handles are converted back into managed strings, lists or wrappers.
 * FootballStageItemUiInvoker is the concrete wrapper the runtime can instantiate for a Java object
 * known only as the abstract base.
 */
using System;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Standings {

	/// <summary>
	/// <para>Stage item for football standings.</para>
	/// </summary>
	/// <java-name>com/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi</java-name>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi", DoNotGenerateAcw=true)]
	public abstract class FootballStageItemUi : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class for this type, read from _members. It is static and shadows the
		/// base member with new, so each nested class below declares its own copy and reports its
		/// own Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table so that lookups made by the Java.Lang.Object machinery
		/// resolve against this Java class. Each subclass overrides it again with its own table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType record which Java class and managed type this wrapper
		/// was bound for. Java.Lang.Object uses the pair to tell a bound type apart from a managed
		/// subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, here FootballStageItemUi itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether this wrapper takes over that
		/// reference and later releases it, or only borrows it. The nested classes chain to this
		/// constructor for their own wrapping constructors.
		/// </summary>
		protected FootballStageItemUi (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method and constructor lookup table for the Java class named in the string. Every JNI
		/// call in this class goes through it, so the string must match the Java class exactly or
		/// lookups fail at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi", typeof (FootballStageItemUi));

		/// <summary>
		/// Creates a new Java instance through the constructor that takes a Kotlin
		/// DefaultConstructorMarker. A null marker is sent as a Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe FootballStageItemUi (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime builds this object for a Java instance that already exists, the
			// handle is already set, and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for the single constructor argument, allocated on the stack so no
				// managed array is needed for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// StartCreateInstance allocates the Java object for the runtime type from
				// GetType(), so a managed subclass gets its own Java counterpart. SetHandle must
				// run before FinishCreateInstance, because the constructor is then invoked on the
				// handle this wrapper now owns.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper reachable until the call has returned, so its Java
				// object cannot be released while its raw handle sits in __args.
				GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Group']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi$Group", DoNotGenerateAcw=true)]
		public sealed class Group : global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi {
			/// <summary>
			/// Shadows the base class_ref so that Group reports the handle of the nested Java class
			/// FootballStageItemUi$Group.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Overrides the table again so that base lookups on a Group resolve against the Group
			/// Java class, not the abstract base.
			/// </summary>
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
			/// Used when an existing Java Group has to be wrapped. Because it is internal, outside
			/// code creates a Group only through the public constructor below.
			/// </summary>
			internal Group (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Bound to the nested Java class FootballStageItemUi$Group, separate from the base
			/// table, so that the member names below resolve on Group.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi$Group", typeof (Group));

			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;Ljava/util/List;)V", "")]
			public unsafe Group (string id, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageGroupLegend? legend, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi> items)
				: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the base constructor: an already-set handle means the Java
				// Group already exists.
				if (Handle != IntPtr.Zero)
					return;

				// id becomes a new Java string and items a Java list built from the managed list.
				// Both are local references owned by this method, which is why the finally block
				// deletes them.
				IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
				IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi>.ToLocalJniHandle (items);
				try {
					// Slots follow the JNI signature order: String id, legend, then the List of
					// items.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_id);
					// A null legend is sent as a Java null. A non-null legend passes its existing
					// handle, which still belongs to the legend wrapper and is therefore not
					// deleted here.
					__args [1] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
					__args [2] = new JniArgumentValue (native_items);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;Ljava/util/List;)V", GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;Ljava/util/List;)V", this, __args);
				} finally {
					// Deleting the two local references whether the call succeeds or throws keeps
					// the JNI local reference table from filling up when many Groups are created
					// in one native call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
					// legend and items stay reachable until this point, so their Java objects
					// outlive the constructor call that reads them.
					GC.KeepAlive (legend);
					GC.KeepAlive (items);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Group']/method[@name='getId' and count(parameter)=0]"
			public unsafe string Id {
				// Calls getId directly on this Java object and converts the returned Java string.
				// TransferLocalRef lets the conversion release the local reference that the call
				// produced.
				[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getId.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Group']/method[@name='getItems' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi> Items {
				[global::Android.Runtime.Register ("getItems", "()Ljava/util/List;", "")]
				get {
					const string __id = "getItems.()Ljava/util/List;";

					// Wraps the returned Java list as an IList of group rows. The ownership
					// transfer hands the call's local reference to that wrapper.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Group']/method[@name='getLegend' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageGroupLegend Legend {
				[global::Android.Runtime.Register ("getLegend", "()Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;", "")]
				get {
					const string __id = "getLegend.()Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;";

					// Returns the managed wrapper for the Java legend. The ! operator only
					// suppresses the nullability warning, so a null from Java still reaches the
					// caller as null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageGroupLegend> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Group']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string Component1 ()
			{
				// Kotlin data classes expose componentN methods in constructor order. This one's
				// String return type matches id, and it is converted the same way as Id.
				const string __id = "component1.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Group']/method[@name='component2' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageGroupLegend Component2 ()
			{
				// Second component, typed like the legend and converted the same way as Legend.
				const string __id = "component2.()Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageGroupLegend> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Group']/method[@name='component3' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi> Component3 ()
			{
				// Third component, the items list, wrapped exactly as in Items.
				const string __id = "component3.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Group']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.velrevia.feature.stats.football.standings.FootballStageGroupLegend'] and parameter[3][@type='java.util.List']]"
			[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;Ljava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi$Group;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi.Group Copy (string id, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageGroupLegend? legend, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi> items)
			{
				// Returns a Group built on the Java side from the given values. There is no Handle
				// check here because this object already exists. Argument conversion and cleanup
				// follow the same steps as the constructor.
				IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
				IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStandingsGroupItemUi>.ToLocalJniHandle (items);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
					__args [2] = new JniArgumentValue (native_items);
					const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;Ljava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi$Group;";

					// The prepared arguments are passed this time, unlike the getters, which pass
					// null because they take no parameters.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned wrapper takes ownership of the new Group's local reference
					// through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi.Group> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Cleanup matches the constructor: only the references created in this method
					// are deleted, and the two argument wrappers are kept alive until the call is
					// done.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
					GC.KeepAlive (legend);
					GC.KeepAlive (items);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi$Knockout", DoNotGenerateAcw=true)]
		public sealed class Knockout : global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi {
			/// <summary>
			/// Shadows class_ref for the nested Java class FootballStageItemUi$Knockout.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Knockout's own member table, for the same reason as in Group.
			/// </summary>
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
			/// Wrapping constructor for an existing Java Knockout. It is internal, like Group's.
			/// </summary>
			internal Knockout (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Bound to FootballStageItemUi$Knockout, so lookups below never fall through to the
			/// base or to Group.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi$Knockout", typeof (Knockout));

			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;ZLjava/util/List;)V", "")]
			public unsafe Knockout (string id, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageKnockoutLegend? legend, bool isDoubleLeg, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballKnockoutPairUi> items)
				: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in Group: a set handle means the Java peer exists already.
				if (Handle != IntPtr.Zero)
					return;

				// The id string and the list of knockout pairs become local references owned by
				// this method and are released in the finally block.
				IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
				IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballKnockoutPairUi>.ToLocalJniHandle (items);
				try {
					// Four slots, one more than Group, for the extra boolean.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
					// The bool goes straight into a JNI boolean slot. It must sit third, matching
					// the Z between the legend and the List in the signature.
					__args [2] = new JniArgumentValue (isDoubleLeg);
					__args [3] = new JniArgumentValue (native_items);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;ZLjava/util/List;)V", GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;ZLjava/util/List;)V", this, __args);
				} finally {
					// Releases the two local references on both success and failure. The legend's
					// handle is left alone because it belongs to its wrapper.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
					GC.KeepAlive (legend);
					GC.KeepAlive (items);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']/method[@name='getId' and count(parameter)=0]"
			public unsafe string Id {
				[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getId.()Ljava/lang/String;";

					// Same string conversion as Group.Id, but resolved on the Knockout class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']/method[@name='isDoubleLeg' and count(parameter)=0]"
			public unsafe bool IsDoubleLeg {
				[global::Android.Runtime.Register ("isDoubleLeg", "()Z", "")]
				get {
					const string __id = "isDoubleLeg.()Z";

					// A primitive result comes back through InvokeNonvirtualBooleanMethod, so no
					// reference has to be converted or released.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']/method[@name='getItems' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballKnockoutPairUi> Items {
				[global::Android.Runtime.Register ("getItems", "()Ljava/util/List;", "")]
				get {
					const string __id = "getItems.()Ljava/util/List;";

					// Wraps the returned Java list as an IList of knockout pairs. The local
					// reference transfers to the wrapper.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballKnockoutPairUi>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']/method[@name='getLegend' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageKnockoutLegend Legend {
				[global::Android.Runtime.Register ("getLegend", "()Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;", "")]
				get {
					const string __id = "getLegend.()Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;";

					// Same legend conversion as in Group. A null from Java passes through despite
					// the non-nullable return type.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageKnockoutLegend> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string Component1 ()
			{
				// First component, the String id, converted as in Id.
				const string __id = "component1.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']/method[@name='component2' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageKnockoutLegend Component2 ()
			{
				// Second component, the knockout legend.
				const string __id = "component2.()Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageKnockoutLegend> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']/method[@name='component3' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component3", "()Z", "")]
			public unsafe bool Component3 ()
			{
				// Third component is the boolean, read like IsDoubleLeg without any reference
				// handling.
				const string __id = "component3.()Z";

				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']/method[@name='component4' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component4", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballKnockoutPairUi> Component4 ()
			{
				// Fourth component, the list of pairs, wrapped as in Items.
				const string __id = "component4.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballKnockoutPairUi>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageItemUi.Knockout']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.velrevia.feature.stats.football.standings.FootballStageKnockoutLegend'] and parameter[3][@type='boolean'] and parameter[4][@type='java.util.List']]"
			[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;ZLjava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi$Knockout;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi.Knockout Copy (string id, global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageKnockoutLegend? legend, bool isDoubleLeg, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballKnockoutPairUi> items)
			{
				// Builds a Knockout on the Java side from the four given values. The argument
				// order and cleanup match the Knockout constructor.
				IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
				IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballKnockoutPairUi>.ToLocalJniHandle (items);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
					__args [2] = new JniArgumentValue (isDoubleLeg);
					__args [3] = new JniArgumentValue (native_items);
					const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;ZLjava/util/List;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi$Knockout;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is wrapped as a Knockout and takes ownership of the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageItemUi.Knockout> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The same two local references are deleted and the same two wrappers are kept
					// alive as in the constructor.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
					GC.KeepAlive (legend);
					GC.KeepAlive (items);
				}
			}

		}

	}

	/// <summary>
	/// Concrete subclass of the abstract base, registered under the base's Java name, so the
	/// runtime has a type it can instantiate when a Java object is typed only as
	/// FootballStageItemUi.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi", DoNotGenerateAcw=true)]
	internal class FootballStageItemUiInvoker : FootballStageItemUi {
		/// <summary>
		/// Only wraps existing handles. It never creates a Java object of its own.
		/// </summary>
		public FootballStageItemUiInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type. ThresholdClass is inherited from the base,
		/// which points at the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shares the base Java class name but records FootballStageItemUiInvoker as the managed
		/// peer type for lookups made through this wrapper.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageItemUi", typeof (FootballStageItemUiInvoker));
	}
}
