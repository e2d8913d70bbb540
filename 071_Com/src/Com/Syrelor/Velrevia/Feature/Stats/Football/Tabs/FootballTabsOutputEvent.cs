/*
 * Exposes to C# a Java event type for the football tabs, together with one event, CloseStats,
 * which is a single shared instance read from the Java INSTANCE field. FootballTabsOutputEvent is
 * abstract in C#. When Java hands back an event whose exact class has no C# binding, the runtime
 * wraps it in FootballTabsOutputEventInvoker instead. Each class keeps its own static member
 * table, so its calls resolve against its own Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs {

	// Metadata.xml XPath class reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballTabsOutputEvent']"
	[Register ("com/syrelor/velrevia/feature/stats/football/tabs/FootballTabsOutputEvent", DoNotGenerateAcw=true)]
	public abstract class FootballTabsOutputEvent : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the base event class.
		/// </summary>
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
		/// Protected, so only subclasses such as CloseStats and the invoker can wrap an existing
		/// Java event through it.
		/// </summary>
		protected FootballTabsOutputEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballTabsOutputEvent']/constructor[@name='FootballTabsOutputEvent' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe FootballTabsOutputEvent (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of a Java constructor taking a Kotlin DefaultConstructorMarker. The marker
			// is forwarded as a handle, or as Java null when null is passed.
			const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			// Skips creation when a Java instance is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Passes the runtime type so the member table can tell this class from a subclass.
				// The handle is bound with SetHandle before FinishCreateInstance completes
				// construction against this.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the marker's wrapper alive until the JNI calls have finished.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Member table for the base Java class. The members above share it, but the nested class
		/// does not; it keeps its own.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/tabs/FootballTabsOutputEvent", typeof (FootballTabsOutputEvent));

		/// <summary>
		///   <para>Represents the Java type <c>com.syrelor.velrevia.feature.stats.football.tabs.FootballTabsOutputEvent.CloseStats</c>.</para>
		///   <para><para>Metadata.xml XPath class reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/object[@name='FootballTabsOutputEvent']/class[@name='CloseStats']"</para></para>
		/// </summary>
		/// <format type="csharp" />
		[Register ("com/syrelor/velrevia/feature/stats/football/tabs/FootballTabsOutputEvent$CloseStats", DoNotGenerateAcw=true)]
		public sealed class CloseStats : global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballTabsOutputEvent {
			/// <summary>
			/// Reads the Java INSTANCE field on each access and wraps it. This is the way to obtain
			/// a CloseStats, because its only constructor is internal.
			/// </summary>
			[Register ("INSTANCE")]
			public static global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballTabsOutputEvent.CloseStats Instance {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballTabsOutputEvent.CloseStats> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/syrelor/velrevia/feature/stats/football/tabs/FootballTabsOutputEvent$CloseStats;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Handle of the nested Java class, whose JNI name joins the outer and inner names with
			/// $.
			/// </summary>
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
			/// Wraps the Java instance when it comes back from Java, for example through Instance.
			/// </summary>
			internal CloseStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Uses the $ form of the nested class name; with the outer name, INSTANCE would be
			/// looked up on the base class instead.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/tabs/FootballTabsOutputEvent$CloseStats", typeof (global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballTabsOutputEvent.CloseStats));
		}
	}

	// Metadata.xml XPath class reference: path="/package[@name='com.syrelor.velrevia.feature.stats.football.tabs']/class[@name='FootballTabsOutputEvent']"
	[Register ("com/syrelor/velrevia/feature/stats/football/tabs/FootballTabsOutputEvent", DoNotGenerateAcw=true)]
	internal class FootballTabsOutputEventInvoker : global::Com.Syrelor.Velrevia.Feature.Stats.Football.Tabs.FootballTabsOutputEvent {
		/// <summary>
		/// Concrete wrapper that the runtime uses for a Java event it can only type as the abstract
		/// base. It adds no event members of its own.
		/// </summary>
		public FootballTabsOutputEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the invoker's own table, which names the same Java class as the base table but
		/// records the invoker as the managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same JNI class name as the base table; only the managed type passed here differs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/tabs/FootballTabsOutputEvent", typeof (FootballTabsOutputEventInvoker));
	}
}
