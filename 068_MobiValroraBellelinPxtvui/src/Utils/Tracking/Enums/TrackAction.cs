/*
 * Exposes a Java class hierarchy of tracking actions to .NET through JNI. The abstract TrackAction
 * wraps the Java TrackAction class and its getValue method, and each nested sealed class wraps the
 * Java nested class of the same simple name. Every class keeps its own cached JNI class reference
 * and its own static member table, keyed by the JNI binary name; the runtime uses these for member
 * lookup and to identify the binding. A public constructor builds a new Java object in two steps,
 * while the internal constructors wrap a Java object that already exists. Reading Value on any
 * instance calls TrackAction's getValue and converts the result to a .NET string. SeeMoreOption is
 * the only nested class whose constructor takes an argument, another TrackAction passed on to the
 * Java constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction", DoNotGenerateAcw=true)]
	public abstract class TrackAction : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI reference to the Java TrackAction class. It starts as IntPtr.Zero,
		/// and JNIEnv.FindClass fills it on first use through its ref argument. The new modifier
		/// hides the same-named member of Java.Lang.Object, so this class keeps a cache of its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Runs the lookup by the slash-separated JNI name only while java_class_handle is still
		/// zero, and returns the cached value on later reads. ThresholdClass below is its reader.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns the static member table for TrackAction, so the runtime resolves getValue
		/// against this Java class rather than against Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for to the Java.Lang.Object base, paired with
		/// the managed type from ThresholdType below. Reading it may trigger the one-time lookup in
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reads the managed type back from _members, which was built with typeof(TrackAction), so
		/// the two threshold properties describe the same pair of classes.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only TrackAction constructor, and it wraps a Java object that already exists.
		/// Because it is protected on an abstract class, it is reached only through the nested
		/// classes, whose constructors all chain here with IntPtr.Zero or with a caller's handle.
		/// </summary>
		protected TrackAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction']/method[@name='getValue' and count(parameter)=0]"
		public string Value {
			// Maps this getter to the Java method getValue with JNI signature
			// ()Ljava/lang/String;, meaning no arguments and a java.lang.String result.
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				// This getter is compiled in TrackAction, so _members here is TrackAction's table,
				// not a nested class's. The nonvirtual call therefore runs the getValue defined on
				// TrackAction for every subclass instance. The lookup key joins name and signature
				// with a dot: getValue plus ()Ljava/lang/String; gives
				// getValue.()Ljava/lang/String;. JNIEnv.GetString turns the returned local
				// reference into a .NET string, and TransferLocalRef has it release that reference
				// afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static member table for the Java TrackAction class, built once when the type
		/// initializes. JniPeerMembers, ThresholdType and the Value getter all read it. Each nested
		/// class declares its own _members, which hides this one inside that class's body.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction", typeof (TrackAction));

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Agree']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Agree", DoNotGenerateAcw=true)]
		public sealed class Agree : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Per-class cache for the JNI reference to TrackAction$Agree. Hiding the base field
			/// with new keeps it separate from TrackAction's own cache.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ separates outer and inner class in a JVM binary name, so
					// TrackAction$Agree means Agree declared inside TrackAction. The string must
					// match the Java side exactly or the lookup fails.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Agree", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java Agree object already exists and needs a managed wrapper. The
			/// ownership flag passes straight through to TrackAction's protected constructor.
			/// </summary>
			internal Agree (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Agree']/constructor[@name='TrackAction.Agree' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Agree () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call above passed IntPtr.Zero, so Handle is normally zero here. A
				// nonzero Handle means the Java object already exists and this managed peer is
				// being attached to it, so the method returns without creating a second Java
				// object.
				if (Handle != IntPtr.Zero)
					return;

				// Starts the Java constructor with signature ()V, meaning no arguments and a void
				// result. GetType() always yields Agree here because the class is sealed.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference from the start step to this wrapper.
				// The wrapper must own a handle before FinishCreateInstance receives this.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same ()V signature used to start it. Both calls
				// must name the same constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Agree", typeof (TrackAction.Agree));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Allow']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Allow", DoNotGenerateAcw=true)]
		public sealed class Allow : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Begins as IntPtr.Zero. The first read of class_ref stores the JNI reference for
			/// TrackAction$Allow here, and later reads reuse it without another lookup.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Allow", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returning Allow's own table, not the parent's, makes the runtime find the ()V
			/// constructor on TrackAction$Allow rather than on the abstract TrackAction.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Allow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Allow']/constructor[@name='TrackAction.Allow' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Allow () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips object creation when the peer already has a handle. That happens when the
				// Java side built the Allow object and the runtime is now activating this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Ties the JNI name TrackAction$Allow to typeof(TrackAction.Allow). ManagedPeerType in
			/// ThresholdType returns that managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Allow", typeof (TrackAction.Allow));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingDismiss']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingDismiss", DoNotGenerateAcw=true)]
		public sealed class AppRatingDismiss : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// FindClass receives java_class_handle by ref, so it can both read the cached
					// value and store a new one on the first lookup of
					// TrackAction$AppRatingDismiss.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingDismiss", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns typeof(TrackAction.AppRatingDismiss) as stored in _members, pairing with
			/// ThresholdClass so both describe the same class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapper constructor for a Java AppRatingDismiss that already exists. Internal access
			/// keeps code in other assemblies from wrapping raw handles as this type.
			/// </summary>
			internal AppRatingDismiss (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingDismiss']/constructor[@name='TrackAction.AppRatingDismiss' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AppRatingDismiss () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Order matters here. The handle is set first so that FinishCreateInstance, which
				// is passed this, works on an object already bound to its Java counterpart.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingDismiss", typeof (TrackAction.AppRatingDismiss));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingEnjoyNo']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingEnjoyNo", DoNotGenerateAcw=true)]
		public sealed class AppRatingEnjoyNo : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Kept apart from the caches of sibling classes: each nested class resolves and holds
			/// its own Java class reference, and AppRatingEnjoyNo's lives here.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingEnjoyNo", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Hands the cached TrackAction$AppRatingEnjoyNo class reference to the
			/// Java.Lang.Object base. Reading it triggers the lookup if none has happened yet.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal AppRatingEnjoyNo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingEnjoyNo']/constructor[@name='TrackAction.AppRatingEnjoyNo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AppRatingEnjoyNo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The null argument pointer matches the empty parameter list of the ()V signature.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Static readonly, so it is built once when the type initializes and shared by every
			/// AppRatingEnjoyNo instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingEnjoyNo", typeof (TrackAction.AppRatingEnjoyNo));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingEnjoyYes']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingEnjoyYes", DoNotGenerateAcw=true)]
		public sealed class AppRatingEnjoyYes : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Slash-separated package path plus TrackAction$AppRatingEnjoyYes is the JNI
					// form of the Java class name. A dotted name would not resolve here.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingEnjoyYes", ref java_class_handle);
				}
			}

			/// <summary>
			/// Member lookups for AppRatingEnjoyYes go through this override, so the constructor
			/// call below targets the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal AppRatingEnjoyYes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingEnjoyYes']/constructor[@name='TrackAction.AppRatingEnjoyYes' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AppRatingEnjoyYes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Guard for peer activation. When Java code constructed the object first, Handle
				// is already set, and the creation steps below must not run again.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes constructing the Java object for this wrapper, reusing the ()V
				// signature given to the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingEnjoyYes", typeof (TrackAction.AppRatingEnjoyYes));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingFeedbackNo']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingFeedbackNo", DoNotGenerateAcw=true)]
		public sealed class AppRatingFeedbackNo : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// The new modifier hides TrackAction.java_class_handle, so this field caches only the
			/// TrackAction$AppRatingFeedbackNo reference.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingFeedbackNo", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ManagedPeerType comes from the _members table built with
			/// typeof(TrackAction.AppRatingFeedbackNo).
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Chains to TrackAction's protected wrapper constructor, passing the caller's handle
			/// and ownership flag unchanged.
			/// </summary>
			internal AppRatingFeedbackNo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingFeedbackNo']/constructor[@name='TrackAction.AppRatingFeedbackNo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AppRatingFeedbackNo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// GetType() tells the start step which managed type is being built. Because
				// AppRatingFeedbackNo is sealed, that is always this class.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingFeedbackNo", typeof (TrackAction.AppRatingFeedbackNo));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingFeedbackYes']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingFeedbackYes", DoNotGenerateAcw=true)]
		public sealed class AppRatingFeedbackYes : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Returns the cached reference when java_class_handle is nonzero. Otherwise
					// the lookup result is stored there first and then returned.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingFeedbackYes", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Supplies the Java class for AppRatingFeedbackYes to the base object, pairing with
			/// ThresholdType below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal AppRatingFeedbackYes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingFeedbackYes']/constructor[@name='TrackAction.AppRatingFeedbackYes' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AppRatingFeedbackYes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Until this call the wrapper holds the IntPtr.Zero passed to the base
				// constructor. Afterwards Handle refers to the new Java object.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// The JNI name here and the one in class_ref must stay identical, since both refer to
			/// TrackAction$AppRatingFeedbackYes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingFeedbackYes", typeof (TrackAction.AppRatingFeedbackYes));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingRateNo']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingRateNo", DoNotGenerateAcw=true)]
		public sealed class AppRatingRateNo : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Static, so it is shared by all AppRatingRateNo instances. After the first lookup,
			/// later reads of class_ref reuse the stored reference.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingRateNo", ref java_class_handle);
				}
			}

			/// <summary>
			/// The runtime asks this property for the member table. Handing back AppRatingRateNo's
			/// own table keeps constructor lookups on the right Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal AppRatingRateNo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingRateNo']/constructor[@name='TrackAction.AppRatingRateNo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AppRatingRateNo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Nonzero only when this object is being attached to a Java object that already
				// exists. Continuing would create a second Java object for one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// The constructor signature passed here has to match the one given to
				// StartCreateInstance two lines above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingRateNo", typeof (TrackAction.AppRatingRateNo));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingRateYes']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingRateYes", DoNotGenerateAcw=true)]
		public sealed class AppRatingRateYes : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Lookup key for the Java class TrackAction$AppRatingRateYes. The $ marks it
					// as nested inside TrackAction.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingRateYes", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Pairs with ThresholdClass: that one names the Java class, and this one gives the
			/// managed type read from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime entry point for wrapping a Java AppRatingRateYes created elsewhere. No Java
			/// constructor runs on this path.
			/// </summary>
			internal AppRatingRateYes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.AppRatingRateYes']/constructor[@name='TrackAction.AppRatingRateYes' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AppRatingRateYes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// A JNI local reference is valid only within the current native frame, so
				// TransferLocalRef lets the base take over the one returned by the start step.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$AppRatingRateYes", typeof (TrackAction.AppRatingRateYes));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Automatically']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Automatically", DoNotGenerateAcw=true)]
		public sealed class Automatically : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for the Automatically class reference. Zero means the class has not been
			/// looked up yet.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Automatically", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the runtime at Automatically's member table, which carries the JNI name
			/// TrackAction$Automatically.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Automatically (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Automatically']/constructor[@name='TrackAction.Automatically' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Automatically () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java side through its no-argument constructor, ()V. The null
				// argument array matches that empty list.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Built once per type. JniPeerMembers, ThresholdType and the public constructor all
			/// read this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Automatically", typeof (TrackAction.Automatically));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Back']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Back", DoNotGenerateAcw=true)]
		public sealed class Back : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up TrackAction$Back by its JNI binary name on first use and keeps the
					// result in java_class_handle.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Back", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reading this property may trigger the FindClass lookup through class_ref if it has
			/// not happened yet.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Back (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Back']/constructor[@name='TrackAction.Back' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Back () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is zero after the base call unless the wrapper is being activated for a
				// Java Back that already exists. In that case the method returns early.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of construction. It receives this, whose handle was attached on the
				// previous line.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Back", typeof (TrackAction.Back));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickEPG']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickEPG", DoNotGenerateAcw=true)]
		public sealed class BottomNavClickEPG : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Holds only the reference for TrackAction$BottomNavClickEPG. The base TrackAction and
			/// every sibling keep their own.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickEPG", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns typeof(TrackAction.BottomNavClickEPG), the type given to _members at the end
			/// of this class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java BottomNavClickEPG object, passing the handle and ownership
			/// straight through to TrackAction.
			/// </summary>
			internal BottomNavClickEPG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickEPG']/constructor[@name='TrackAction.BottomNavClickEPG' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BottomNavClickEPG () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The start step works from GetType() and the ()V signature. Its result carries
				// the handle of the new Java object.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickEPG", typeof (TrackAction.BottomNavClickEPG));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickHome']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickHome", DoNotGenerateAcw=true)]
		public sealed class BottomNavClickHome : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// FindClass with a ref argument fills java_class_handle only while it is still
					// zero, so repeated reads do no further lookups.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickHome", ref java_class_handle);
				}
			}

			/// <summary>
			/// The member table returned here is keyed by TrackAction$BottomNavClickHome, not by
			/// the parent class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal BottomNavClickHome (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickHome']/constructor[@name='TrackAction.BottomNavClickHome' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BottomNavClickHome () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new Java object to this wrapper before the finishing step, which
				// depends on this already having a handle.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Links the Java name TrackAction$BottomNavClickHome with
			/// typeof(TrackAction.BottomNavClickHome) for lookups and type checks.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickHome", typeof (TrackAction.BottomNavClickHome));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickLiveTV']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickLiveTV", DoNotGenerateAcw=true)]
		public sealed class BottomNavClickLiveTV : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Static cache, so all BottomNavClickLiveTV objects share one class reference once it
			/// has been resolved.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickLiveTV", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports this binding's Java class to the base. Its value is whatever class_ref
			/// resolved for TrackAction$BottomNavClickLiveTV.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal BottomNavClickLiveTV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickLiveTV']/constructor[@name='TrackAction.BottomNavClickLiveTV' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BottomNavClickLiveTV () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the peer already has a Java object. The steps below are only
				// for objects created from managed code.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the Java constructor call for this instance with the ()V signature.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickLiveTV", typeof (TrackAction.BottomNavClickLiveTV));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickMyVideos']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickMyVideos", DoNotGenerateAcw=true)]
		public sealed class BottomNavClickMyVideos : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The JNI name uses slashes between package parts and $ for nesting under
					// TrackAction, giving TrackAction$BottomNavClickMyVideos.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickMyVideos", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Delegates to _members so the managed type is stated in one place only.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor. The runtime uses it to represent a Java
			/// BottomNavClickMyVideos that was created outside managed code.
			/// </summary>
			internal BottomNavClickMyVideos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickMyVideos']/constructor[@name='TrackAction.BottomNavClickMyVideos' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BottomNavClickMyVideos () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The base constructor received IntPtr.Zero, so this is where the wrapper first
				// gains a Java handle.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickMyVideos", typeof (TrackAction.BottomNavClickMyVideos));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickRecordings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickRecordings", DoNotGenerateAcw=true)]
		public sealed class BottomNavClickRecordings : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Zero until class_ref is first read. Afterwards it holds the
			/// TrackAction$BottomNavClickRecordings reference.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickRecordings", ref java_class_handle);
				}
			}

			/// <summary>
			/// Per-class override so the runtime uses BottomNavClickRecordings' own lookup table
			/// instead of TrackAction's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal BottomNavClickRecordings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.BottomNavClickRecordings']/constructor[@name='TrackAction.BottomNavClickRecordings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BottomNavClickRecordings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// No arguments are sent, matching the empty parentheses in ()V.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Created once with the JNI name and managed type of BottomNavClickRecordings and read
			/// by every member of this class that needs JNI lookups.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$BottomNavClickRecordings", typeof (TrackAction.BottomNavClickRecordings));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Cancel']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Cancel", DoNotGenerateAcw=true)]
		public sealed class Cancel : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$Cancel, the Java class nested in TrackAction under the
					// same package path.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Cancel", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names the managed type that pairs with the Java class reported by ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Cancel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Cancel']/constructor[@name='TrackAction.Cancel' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Cancel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When Handle is already nonzero, the Java Cancel object exists and this
				// constructor returns without creating another.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the reference returned by the start step. Without it, the finishing
				// call below would receive a this that has no Java object.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Cancel", typeof (TrackAction.Cancel));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelDeleteAllRecordings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelDeleteAllRecordings", DoNotGenerateAcw=true)]
		public sealed class CancelDeleteAllRecordings : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Class-level cache for the TrackAction$CancelDeleteAllRecordings reference, hidden
			/// from the base field by new.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelDeleteAllRecordings", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the runtime this class's member table, so its ()V constructor is found on the
			/// nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object. Unlike the public constructor, it runs no Java
			/// constructor.
			/// </summary>
			internal CancelDeleteAllRecordings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelDeleteAllRecordings']/constructor[@name='TrackAction.CancelDeleteAllRecordings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CancelDeleteAllRecordings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the same ()V signature as the start call. The two must agree.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelDeleteAllRecordings", typeof (TrackAction.CancelDeleteAllRecordings));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelDeleteEpisode']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelDeleteEpisode", DoNotGenerateAcw=true)]
		public sealed class CancelDeleteEpisode : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The first read performs the lookup. Later reads see the nonzero cache and
					// return it directly.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelDeleteEpisode", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType together tell the base which Java class and managed
			/// type this CancelDeleteEpisode wrapper stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal CancelDeleteEpisode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelDeleteEpisode']/constructor[@name='TrackAction.CancelDeleteEpisode' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CancelDeleteEpisode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Starts creating the Java CancelDeleteEpisode for the runtime type, which the
				// sealed modifier fixes to this class.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// One table per class. The JNI string must match the one in class_ref above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelDeleteEpisode", typeof (TrackAction.CancelDeleteEpisode));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelDeleteRecording']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelDeleteRecording", DoNotGenerateAcw=true)]
		public sealed class CancelDeleteRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Not shared with TrackAction or with siblings. Each class's java_class_handle tracks
			/// only its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelDeleteRecording", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type from _members, which was constructed with
			/// typeof(TrackAction.CancelDeleteRecording).
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal CancelDeleteRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelDeleteRecording']/constructor[@name='TrackAction.CancelDeleteRecording' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CancelDeleteRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Prevents building a second Java object when the wrapper is being created for one
				// that already exists.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds this wrapper to the new Java object so that the finishing call can use
				// this.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelDeleteRecording", typeof (TrackAction.CancelDeleteRecording));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelEpisodeRecording']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelEpisodeRecording", DoNotGenerateAcw=true)]
		public sealed class CancelEpisodeRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Lookup for TrackAction$CancelEpisodeRecording. Any spelling difference from
					// the Java class name makes it fail.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelEpisodeRecording", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns CancelEpisodeRecording's own _members, which hides the parent's table within
			/// this class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapper path for Java objects that already exist. The handle and ownership go to
			/// TrackAction unchanged.
			/// </summary>
			internal CancelEpisodeRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelEpisodeRecording']/constructor[@name='TrackAction.CancelEpisodeRecording' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CancelEpisodeRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The null arguments match the ()V signature. GetType() always yields
				// CancelEpisodeRecording here.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelEpisodeRecording", typeof (TrackAction.CancelEpisodeRecording));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelRecording']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelRecording", DoNotGenerateAcw=true)]
		public sealed class CancelRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Static per class. Zero means no lookup has been done yet for
			/// TrackAction$CancelRecording.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelRecording", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reading class_ref here may perform the one-time lookup.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal CancelRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CancelRecording']/constructor[@name='TrackAction.CancelRecording' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CancelRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returning early leaves the existing Java object as the only counterpart of this
				// wrapper.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes with the same constructor signature given to the start step two lines
				// up.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CancelRecording", typeof (TrackAction.CancelRecording));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CastingAvailable']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CastingAvailable", DoNotGenerateAcw=true)]
		public sealed class CastingAvailable : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// FindClass writes into java_class_handle through ref when the cache is empty.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CastingAvailable", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Tells the base the managed type of this binding, read from _members rather than
			/// written out again.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal CastingAvailable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CastingAvailable']/constructor[@name='TrackAction.CastingAvailable' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CastingAvailable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// First of the two construction steps. The handle in its result is taken over on
				// the next line.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Pairs TrackAction$CastingAvailable with typeof(TrackAction.CastingAvailable).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CastingAvailable", typeof (TrackAction.CastingAvailable));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CastingConnected']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CastingConnected", DoNotGenerateAcw=true)]
		public sealed class CastingConnected : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cached class reference for CastingConnected, kept apart from all the others by the
			/// new modifier.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CastingConnected", ref java_class_handle);
				}
			}

			/// <summary>
			/// Routes member lookups to CastingConnected's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builds a managed wrapper around an existing Java CastingConnected without calling
			/// any Java constructor.
			/// </summary>
			internal CastingConnected (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.CastingConnected']/constructor[@name='TrackAction.CastingConnected' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CastingConnected () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction. By now this already carries the handle from SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$CastingConnected", typeof (TrackAction.CastingConnected));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ChooseProgram']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ChooseProgram", DoNotGenerateAcw=true)]
		public sealed class ChooseProgram : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// JNI binary name TrackAction$ChooseProgram: the package path with slashes,
					// then $ before the nested name.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ChooseProgram", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ManagedPeerType is typeof(TrackAction.ChooseProgram), as passed to _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ChooseProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ChooseProgram']/constructor[@name='TrackAction.ChooseProgram' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ChooseProgram () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle at this point comes from activating an existing Java
				// ChooseProgram, so nothing more is created.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef gives the base ownership of the local reference from the start
				// step, so this wrapper now holds the Java object.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ChooseProgram", typeof (TrackAction.ChooseProgram));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Close']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Close", DoNotGenerateAcw=true)]
		public sealed class Close : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Zero until TrackAction$Close is first looked up.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Close", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Hands the cached Close class reference to the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Close (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Close']/constructor[@name='TrackAction.Close' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Close () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Takes the ()V constructor path with no arguments. The runtime type is Close.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Static table for Close, built once and read by the overrides and the constructor
			/// above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Close", typeof (TrackAction.Close));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Continue']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Continue", DoNotGenerateAcw=true)]
		public sealed class Continue : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The first read finds TrackAction$Continue and stores the reference. Later
					// reads return the stored value.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Continue", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Read from _members so the managed type appears only in the table's constructor.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Continue. Its only work is chaining to TrackAction.
			/// </summary>
			internal Continue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Continue']/constructor[@name='TrackAction.Continue' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Continue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Must run before FinishCreateInstance, which receives this and expects it to be
				// bound.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Continue", typeof (TrackAction.Continue));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DeleteAllRecordings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteAllRecordings", DoNotGenerateAcw=true)]
		public sealed class DeleteAllRecordings : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Static cache for the DeleteAllRecordings class. The new modifier keeps it apart from
			/// TrackAction's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteAllRecordings", ref java_class_handle);
				}
			}

			/// <summary>
			/// Member table for DeleteAllRecordings, used by the constructor lookups below.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal DeleteAllRecordings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DeleteAllRecordings']/constructor[@name='TrackAction.DeleteAllRecordings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DeleteAllRecordings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java object came first. The remaining lines are for
				// creation from managed code.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Same ()V signature as the start call. Changing one without the other would pair
				// mismatched constructors.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteAllRecordings", typeof (TrackAction.DeleteAllRecordings));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DeleteEpisode']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteEpisode", DoNotGenerateAcw=true)]
		public sealed class DeleteEpisode : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves the nested Java class TrackAction$DeleteEpisode through the
					// slash-separated JNI name.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteEpisode", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class reference for DeleteEpisode, reported to the base alongside ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal DeleteEpisode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DeleteEpisode']/constructor[@name='TrackAction.DeleteEpisode' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DeleteEpisode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// null is the argument pointer for a constructor that takes no arguments.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Table linking TrackAction$DeleteEpisode and typeof(TrackAction.DeleteEpisode).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteEpisode", typeof (TrackAction.DeleteEpisode));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DeleteError']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteError", DoNotGenerateAcw=true)]
		public sealed class DeleteError : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Holds the DeleteError class reference after the first lookup.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteError", ref java_class_handle);
				}
			}

			/// <summary>
			/// Overrides the base table so lookups happen on TrackAction$DeleteError.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor that wraps an existing Java DeleteError. It runs no Java code
			/// of its own.
			/// </summary>
			internal DeleteError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DeleteError']/constructor[@name='TrackAction.DeleteError' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DeleteError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// First point at which this wrapper has a Java handle. Before it, Handle was the
				// IntPtr.Zero passed to the base.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteError", typeof (TrackAction.DeleteError));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DeleteRecording']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteRecording", DoNotGenerateAcw=true)]
		public sealed class DeleteRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The lookup happens only while java_class_handle is zero.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteRecording", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed half of the class pair that ThresholdClass begins.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal DeleteRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DeleteRecording']/constructor[@name='TrackAction.DeleteRecording' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DeleteRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the Java DeleteRecording already exists and is being
				// given this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction on the bound instance with the ()V signature.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DeleteRecording", typeof (TrackAction.DeleteRecording));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DontAllow']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DontAllow", DoNotGenerateAcw=true)]
		public sealed class DontAllow : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Per-class JNI class cache for DontAllow, zero until first use.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DontAllow", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the class_ref value, performing the lookup if the cache is still empty.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal DontAllow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.DontAllow']/constructor[@name='TrackAction.DontAllow' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DontAllow () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Starts the Java constructor for the runtime type, which is always DontAllow
				// since the class is sealed.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Links the Java name and the managed type. All JNI lookups in DontAllow go through
			/// this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$DontAllow", typeof (TrackAction.DontAllow));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FAQ']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FAQ", DoNotGenerateAcw=true)]
		public sealed class FAQ : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// TrackAction$FAQ is the nested Java class FAQ, and the name is matched
					// exactly, including case.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FAQ", ref java_class_handle);
				}
			}

			/// <summary>
			/// FAQ's own member table, hiding the parent's within this class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java FAQ created elsewhere, forwarding the handle and the ownership flag.
			/// </summary>
			internal FAQ (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FAQ']/constructor[@name='TrackAction.FAQ' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FAQ () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the handle before the finishing call that receives this.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FAQ", typeof (TrackAction.FAQ));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FastForward']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FastForward", DoNotGenerateAcw=true)]
		public sealed class FastForward : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for the FastForward class reference. Zero means not yet resolved.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FastForward", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns typeof(TrackAction.FastForward) as stored in _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal FastForward (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FastForward']/constructor[@name='TrackAction.FastForward' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FastForward () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Activation of an existing Java FastForward arrives here with Handle already set,
				// and the method then stops.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V constructor for this instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FastForward", typeof (TrackAction.FastForward));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FullScreen']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FullScreen", DoNotGenerateAcw=true)]
		public sealed class FullScreen : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up TrackAction$FullScreen and stores the reference in
					// java_class_handle.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FullScreen", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class reference for FullScreen, given to the base object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal FullScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FullScreen']/constructor[@name='TrackAction.FullScreen' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FullScreen () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// No-argument creation: the signature ()V and a null argument array.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// One static table for FullScreen, read by the overrides and the constructor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FullScreen", typeof (TrackAction.FullScreen));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FullScreenDefault']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FullScreenDefault", DoNotGenerateAcw=true)]
		public sealed class FullScreenDefault : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Hidden from TrackAction's field by new. It caches the FullScreenDefault class alone.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FullScreenDefault", ref java_class_handle);
				}
			}

			/// <summary>
			/// Member table for FullScreenDefault, so its constructor is found on the nested Java
			/// class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used for Java FullScreenDefault objects that already exist. No Java constructor is
			/// called.
			/// </summary>
			internal FullScreenDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FullScreenDefault']/constructor[@name='TrackAction.FullScreenDefault' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FullScreenDefault () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds this wrapper to the Java object returned by the start step.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FullScreenDefault", typeof (TrackAction.FullScreenDefault));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FullScreenToggle']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FullScreenToggle", DoNotGenerateAcw=true)]
		public sealed class FullScreenToggle : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$FullScreenToggle once and caches it for later reads.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FullScreenToggle", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type for this binding, kept only in _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal FullScreenToggle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.FullScreenToggle']/constructor[@name='TrackAction.FullScreenToggle' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FullScreenToggle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the wrapper is being attached to an existing Java
				// FullScreenToggle.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Same ()V signature as the start call, applied to the now-bound this.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$FullScreenToggle", typeof (TrackAction.FullScreenToggle));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.GoToLive']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$GoToLive", DoNotGenerateAcw=true)]
		public sealed class GoToLive : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Static cache, shared by all GoToLive objects.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$GoToLive", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Passes the GoToLive class reference to the base. Reading it may run the lookup.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal GoToLive (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.GoToLive']/constructor[@name='TrackAction.GoToLive' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe GoToLive () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Begins creating the Java GoToLive through its no-argument constructor.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Pairs TrackAction$GoToLive with typeof(TrackAction.GoToLive).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$GoToLive", typeof (TrackAction.GoToLive));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.GoToSettings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$GoToSettings", DoNotGenerateAcw=true)]
		public sealed class GoToSettings : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ marks GoToSettings as nested in TrackAction in the JVM binary name.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$GoToSettings", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns GoToSettings' own table for member lookups.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object. The handle and ownership go to TrackAction unchanged.
			/// </summary>
			internal GoToSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.GoToSettings']/constructor[@name='TrackAction.GoToSettings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe GoToSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// After this call Handle refers to the new Java GoToSettings.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$GoToSettings", typeof (TrackAction.GoToSettings));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.LiveTVChooseProgram']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$LiveTVChooseProgram", DoNotGenerateAcw=true)]
		public sealed class LiveTVChooseProgram : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Zero until the LiveTVChooseProgram class is looked up.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$LiveTVChooseProgram", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Gives typeof(TrackAction.LiveTVChooseProgram) by way of _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal LiveTVChooseProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.LiveTVChooseProgram']/constructor[@name='TrackAction.LiveTVChooseProgram' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe LiveTVChooseProgram () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java object already exists and only needs this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the signature used to start it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$LiveTVChooseProgram", typeof (TrackAction.LiveTVChooseProgram));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.LogOut']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$LogOut", DoNotGenerateAcw=true)]
		public sealed class LogOut : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$LogOut on the first read and caches the result.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$LogOut", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class of this binding, reported to the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal LogOut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.LogOut']/constructor[@name='TrackAction.LogOut' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe LogOut () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Starts construction for the runtime type LogOut with no arguments.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Table for LogOut, keyed by its JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$LogOut", typeof (TrackAction.LogOut));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ManageRecordings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ManageRecordings", DoNotGenerateAcw=true)]
		public sealed class ManageRecordings : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// A per-class cache, so ManageRecordings does not reuse another class's reference.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ManageRecordings", ref java_class_handle);
				}
			}

			/// <summary>
			/// Routes lookups to the ManageRecordings table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor for existing Java ManageRecordings objects.
			/// </summary>
			internal ManageRecordings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ManageRecordings']/constructor[@name='TrackAction.ManageRecordings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ManageRecordings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding must happen before the finishing step, which is given this.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ManageRecordings", typeof (TrackAction.ManageRecordings));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.MoreSettings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$MoreSettings", DoNotGenerateAcw=true)]
		public sealed class MoreSettings : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Cached after the first lookup of TrackAction$MoreSettings.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$MoreSettings", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type read back from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal MoreSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.MoreSettings']/constructor[@name='TrackAction.MoreSettings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe MoreSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle signals activation of an existing Java MoreSettings, so
				// creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes with the ()V constructor on this instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$MoreSettings", typeof (TrackAction.MoreSettings));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Mute']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Mute", DoNotGenerateAcw=true)]
		public sealed class Mute : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Holds the Mute class reference once it has been found.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Mute", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns class_ref, which resolves TrackAction$Mute if needed.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Mute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Mute']/constructor[@name='TrackAction.Mute' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Mute () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java Mute with the ()V signature and no arguments.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Links TrackAction$Mute to typeof(TrackAction.Mute).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Mute", typeof (TrackAction.Mute));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Next']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Next", DoNotGenerateAcw=true)]
		public sealed class Next : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Lookup key TrackAction$Next, which must match the Java class name exactly.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Next", ref java_class_handle);
				}
			}

			/// <summary>
			/// Next's own member table, so its constructor is looked up on the nested class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Next without running a Java constructor.
			/// </summary>
			internal Next (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Next']/constructor[@name='TrackAction.Next' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Next () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the returned reference and binds it to this wrapper.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Next", typeof (TrackAction.Next));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.NoTVCustomerScreenContactUs']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$NoTVCustomerScreenContactUs", DoNotGenerateAcw=true)]
		public sealed class NoTVCustomerScreenContactUs : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Per-class cache for the NoTVCustomerScreenContactUs JNI reference, filled on first
			/// read of class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$NoTVCustomerScreenContactUs", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed half of the pair, taken from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal NoTVCustomerScreenContactUs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.NoTVCustomerScreenContactUs']/constructor[@name='TrackAction.NoTVCustomerScreenContactUs' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe NoTVCustomerScreenContactUs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops here when attaching to a Java NoTVCustomerScreenContactUs that already
				// exists.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the ()V signature used by the start step.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$NoTVCustomerScreenContactUs", typeof (TrackAction.NoTVCustomerScreenContactUs));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.NoTVCustomerScreenMoreInfo']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$NoTVCustomerScreenMoreInfo", DoNotGenerateAcw=true)]
		public sealed class NoTVCustomerScreenMoreInfo : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$NoTVCustomerScreenMoreInfo and caches it in the field
					// above.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$NoTVCustomerScreenMoreInfo", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class reference for NoTVCustomerScreenMoreInfo, handed to the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal NoTVCustomerScreenMoreInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.NoTVCustomerScreenMoreInfo']/constructor[@name='TrackAction.NoTVCustomerScreenMoreInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe NoTVCustomerScreenMoreInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// No-argument start of construction for the runtime type
				// NoTVCustomerScreenMoreInfo.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// One static table for NoTVCustomerScreenMoreInfo, tying its JNI name to its managed
			/// type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$NoTVCustomerScreenMoreInfo", typeof (TrackAction.NoTVCustomerScreenMoreInfo));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.NoTVCustomerScreenOk']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$NoTVCustomerScreenOk", DoNotGenerateAcw=true)]
		public sealed class NoTVCustomerScreenOk : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Zero until the first lookup of TrackAction$NoTVCustomerScreenOk.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$NoTVCustomerScreenOk", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lookups for NoTVCustomerScreenOk go to this class's table, not TrackAction's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapper constructor for Java NoTVCustomerScreenOk objects that already exist.
			/// </summary>
			internal NoTVCustomerScreenOk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.NoTVCustomerScreenOk']/constructor[@name='TrackAction.NoTVCustomerScreenOk' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe NoTVCustomerScreenOk () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the handle before the finishing call receives this.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$NoTVCustomerScreenOk", typeof (TrackAction.NoTVCustomerScreenOk));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.OpenSeriesGrouping']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$OpenSeriesGrouping", DoNotGenerateAcw=true)]
		public sealed class OpenSeriesGrouping : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up TrackAction$OpenSeriesGrouping once and keeps the reference in
					// java_class_handle.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$OpenSeriesGrouping", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// typeof(TrackAction.OpenSeriesGrouping), as stored in _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal OpenSeriesGrouping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.OpenSeriesGrouping']/constructor[@name='TrackAction.OpenSeriesGrouping' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe OpenSeriesGrouping () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Activation guard: an existing Java OpenSeriesGrouping already supplies the
				// handle, so nothing is created.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the ()V constructor with this already bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$OpenSeriesGrouping", typeof (TrackAction.OpenSeriesGrouping));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalControlDialogCancel']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalControlDialogCancel", DoNotGenerateAcw=true)]
		public sealed class ParentalControlDialogCancel : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for the ParentalControlDialogCancel class reference, separate from the
			/// parent's through new.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalControlDialogCancel", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns this class's member table so the ()V constructor is found on
			/// TrackAction$ParentalControlDialogCancel.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ParentalControlDialogCancel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalControlDialogCancel']/constructor[@name='TrackAction.ParentalControlDialogCancel' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ParentalControlDialogCancel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when the wrapper is being attached to a Java object that already exists.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the start step's local reference to this wrapper.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalControlDialogCancel", typeof (TrackAction.ParentalControlDialogCancel));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalControlDialogConfirm']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalControlDialogConfirm", DoNotGenerateAcw=true)]
		public sealed class ParentalControlDialogConfirm : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// JNI binary name for ParentalControlDialogConfirm nested in TrackAction,
					// looked up once and cached.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalControlDialogConfirm", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type read from _members, paired with the class reported by ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ParentalControlDialogConfirm, forwarding handle and ownership
			/// to TrackAction.
			/// </summary>
			internal ParentalControlDialogConfirm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalControlDialogConfirm']/constructor[@name='TrackAction.ParentalControlDialogConfirm' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ParentalControlDialogConfirm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Begins the two-step creation with no arguments; GetType() is
				// ParentalControlDialogConfirm because the class is sealed.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalControlDialogConfirm", typeof (TrackAction.ParentalControlDialogConfirm));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalControlDialogRecoverPin']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalControlDialogRecoverPin", DoNotGenerateAcw=true)]
		public sealed class ParentalControlDialogRecoverPin : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Zero until class_ref first resolves TrackAction$ParentalControlDialogRecoverPin.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalControlDialogRecoverPin", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base the Java class for ParentalControlDialogRecoverPin, resolving it if
			/// needed.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ParentalControlDialogRecoverPin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalControlDialogRecoverPin']/constructor[@name='TrackAction.ParentalControlDialogRecoverPin' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ParentalControlDialogRecoverPin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object already exists for this peer, so creation
				// is skipped.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same ()V signature as the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalControlDialogRecoverPin", typeof (TrackAction.ParentalControlDialogRecoverPin));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalHelpGoToSettings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalHelpGoToSettings", DoNotGenerateAcw=true)]
		public sealed class ParentalHelpGoToSettings : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// FindClass stores the TrackAction$ParentalHelpGoToSettings reference through
					// ref on the first call.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalHelpGoToSettings", ref java_class_handle);
				}
			}

			/// <summary>
			/// This class's own table, so member lookups target the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal path for wrapping an existing Java ParentalHelpGoToSettings; no Java
			/// constructor runs.
			/// </summary>
			internal ParentalHelpGoToSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalHelpGoToSettings']/constructor[@name='TrackAction.ParentalHelpGoToSettings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ParentalHelpGoToSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new Java object to this wrapper ahead of the finishing step.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalHelpGoToSettings", typeof (TrackAction.ParentalHelpGoToSettings));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalOnboardingChangePin']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalOnboardingChangePin", DoNotGenerateAcw=true)]
		public sealed class ParentalOnboardingChangePin : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Static cache for ParentalOnboardingChangePin, shared by all its instances.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalOnboardingChangePin", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// typeof(TrackAction.ParentalOnboardingChangePin), read back from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ParentalOnboardingChangePin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalOnboardingChangePin']/constructor[@name='TrackAction.ParentalOnboardingChangePin' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ParentalOnboardingChangePin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java side built the object first and only the wrapper is
				// being made.
				if (Handle != IntPtr.Zero)
					return;

				// The null argument array matches the empty parameter list of ()V.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalOnboardingChangePin", typeof (TrackAction.ParentalOnboardingChangePin));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalOnboardingDefaultPin']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalOnboardingDefaultPin", DoNotGenerateAcw=true)]
		public sealed class ParentalOnboardingDefaultPin : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up TrackAction$ParentalOnboardingDefaultPin by its exact JNI name and
					// caches the reference.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalOnboardingDefaultPin", ref java_class_handle);
				}
			}

			/// <summary>
			/// Hands the runtime the ParentalOnboardingDefaultPin member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java ParentalOnboardingDefaultPin created elsewhere, passing the ownership
			/// flag to TrackAction.
			/// </summary>
			internal ParentalOnboardingDefaultPin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalOnboardingDefaultPin']/constructor[@name='TrackAction.ParentalOnboardingDefaultPin' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ParentalOnboardingDefaultPin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction for this instance with the ()V signature.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalOnboardingDefaultPin", typeof (TrackAction.ParentalOnboardingDefaultPin));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalOnboardingTurnOff']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalOnboardingTurnOff", DoNotGenerateAcw=true)]
		public sealed class ParentalOnboardingTurnOff : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Per-class cache for ParentalOnboardingTurnOff; zero means it has not been resolved
			/// yet.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalOnboardingTurnOff", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class reference for ParentalOnboardingTurnOff, returned through class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ParentalOnboardingTurnOff (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ParentalOnboardingTurnOff']/constructor[@name='TrackAction.ParentalOnboardingTurnOff' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ParentalOnboardingTurnOff () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the handle so that FinishCreateInstance receives a this tied to the Java
				// object.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Table for ParentalOnboardingTurnOff; its JNI string matches the one in class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ParentalOnboardingTurnOff", typeof (TrackAction.ParentalOnboardingTurnOff));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Pause']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Pause", DoNotGenerateAcw=true)]
		public sealed class Pause : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$Pause on the first read of class_ref.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Pause", ref java_class_handle);
				}
			}

			/// <summary>
			/// Pause's own member table, used by the constructor below.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Pause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Pause']/constructor[@name='TrackAction.Pause' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Pause () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing Java Pause makes Handle nonzero here; the method then returns.
				if (Handle != IntPtr.Zero)
					return;

				// Starts creating the Java Pause through its no-argument constructor.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Pause", typeof (TrackAction.Pause));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Play']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Play", DoNotGenerateAcw=true)]
		public sealed class Play : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for the Play class reference, zero until first use.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Play", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns typeof(TrackAction.Play) from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Play without calling its constructor.
			/// </summary>
			internal Play (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Play']/constructor[@name='TrackAction.Play' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Play () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// From this call on, Handle refers to the new Java Play.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Play", typeof (TrackAction.Play));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.PlayProgram']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$PlayProgram", DoNotGenerateAcw=true)]
		public sealed class PlayProgram : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Lookup key TrackAction$PlayProgram; the $ marks the nesting in TrackAction.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$PlayProgram", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the PlayProgram Java class to the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal PlayProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.PlayProgram']/constructor[@name='TrackAction.PlayProgram' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PlayProgram () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this wrapper is being attached to an existing Java
				// PlayProgram.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the ()V signature again, matching the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$PlayProgram", typeof (TrackAction.PlayProgram));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Record']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Record", DoNotGenerateAcw=true)]
		public sealed class Record : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Static cache for Record, kept separate from the parent's by new.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Record", ref java_class_handle);
				}
			}

			/// <summary>
			/// Routes lookups to Record's table so the constructor below is found on
			/// TrackAction$Record.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Record (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Record']/constructor[@name='TrackAction.Record' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Record () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// No arguments are passed, matching ()V; the runtime type is Record.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Links TrackAction$Record with typeof(TrackAction.Record).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Record", typeof (TrackAction.Record));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.RecordEpisode']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RecordEpisode", DoNotGenerateAcw=true)]
		public sealed class RecordEpisode : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up TrackAction$RecordEpisode once, then reuses the cached reference.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RecordEpisode", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type for RecordEpisode, taken from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal RecordEpisode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.RecordEpisode']/constructor[@name='TrackAction.RecordEpisode' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe RecordEpisode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when a Java RecordEpisode already exists for this peer.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference returned by the start step.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RecordEpisode", typeof (TrackAction.RecordEpisode));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.RecordSeries']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RecordSeries", DoNotGenerateAcw=true)]
		public sealed class RecordSeries : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for RecordSeries, zero until class_ref is first read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RecordSeries", ref java_class_handle);
				}
			}

			/// <summary>
			/// RecordSeries' own member table, hiding the parent's within this class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor for existing Java RecordSeries objects.
			/// </summary>
			internal RecordSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.RecordSeries']/constructor[@name='TrackAction.RecordSeries' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe RecordSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction on the bound this with the ()V signature.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RecordSeries", typeof (TrackAction.RecordSeries));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.RemoveDevice']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RemoveDevice", DoNotGenerateAcw=true)]
		public sealed class RemoveDevice : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$RemoveDevice through FindClass and stores it in the
					// field above.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RemoveDevice", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base the RemoveDevice Java class, looking it up if needed.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal RemoveDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.RemoveDevice']/constructor[@name='TrackAction.RemoveDevice' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe RemoveDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Activation guard; no second Java object is created for an existing RemoveDevice.
				if (Handle != IntPtr.Zero)
					return;

				// Starts the ()V constructor for the runtime type RemoveDevice.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RemoveDevice", typeof (TrackAction.RemoveDevice));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.RenameDevice']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RenameDevice", DoNotGenerateAcw=true)]
		public sealed class RenameDevice : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Per-class cache holding the RenameDevice class reference once found.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RenameDevice", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// typeof(TrackAction.RenameDevice), read from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java RenameDevice, forwarding handle and ownership.
			/// </summary>
			internal RenameDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.RenameDevice']/constructor[@name='TrackAction.RenameDevice' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe RenameDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object to this wrapper before the finishing step.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$RenameDevice", typeof (TrackAction.RenameDevice));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Rewind']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Rewind", DoNotGenerateAcw=true)]
		public sealed class Rewind : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// JNI name TrackAction$Rewind: package path with slashes, $ before the nested
					// name.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Rewind", ref java_class_handle);
				}
			}

			/// <summary>
			/// Rewind's own table, used for the constructor lookup below.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Rewind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Rewind']/constructor[@name='TrackAction.Rewind' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Rewind () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java Rewind came first.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes with the same ()V signature as the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Rewind", typeof (TrackAction.Rewind));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SeeMore']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SeeMore", DoNotGenerateAcw=true)]
		public sealed class SeeMore : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for SeeMore, zero until the first lookup.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SeeMore", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type for SeeMore from _members, paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal SeeMore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SeeMore']/constructor[@name='TrackAction.SeeMore' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SeeMore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the Java SeeMore already exists, so creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the handle so the finishing call gets a bound this.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SeeMore", typeof (TrackAction.SeeMore));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SeeMoreOption']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SeeMoreOption", DoNotGenerateAcw=true)]
		public sealed class SeeMoreOption : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$SeeMoreOption once and caches it.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SeeMoreOption", ref java_class_handle);
				}
			}

			/// <summary>
			/// SeeMoreOption's own member table, so the constructor with a TrackAction parameter is
			/// found on this Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java SeeMoreOption; the internal constructor takes no TrackAction
			/// argument because no Java constructor runs.
			/// </summary>
			internal SeeMoreOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SeeMoreOption']/constructor[@name='TrackAction.SeeMoreOption' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackAction']]"
			[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)V", "")]
			public unsafe SeeMoreOption (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction selectedOption) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when the Java object already exists; selectedOption is then not passed
				// anywhere.
				if (Handle != IntPtr.Zero)
					return;

				// The try ensures GC.KeepAlive in the finally is reached on every path through the
				// JNI calls.
				try {
					// Room for exactly one JNI argument, allocated on the stack for the duration
					// of this constructor.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null selectedOption is sent as IntPtr.Zero, which the Java constructor
					// receives as null; otherwise its JNI handle is passed.
					__args [0] = new JniArgumentValue ((selectedOption == null) ? IntPtr.Zero : selectedOption.Handle);
					// The signature (Lmobi/.../TrackAction;)V means one TrackAction argument and a
					// void result; it must match the Java constructor.
					var __result = _members.InstanceMethods.StartCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)V", GetType (), __args);
					// Binds the new Java object to this wrapper before the finishing call, which
					// also receives the argument array.
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					// Uses the same one-argument signature and the same __args as the start step.
					_members.InstanceMethods.FinishCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)V", this, __args);
				} finally {
					// Keeps selectedOption reachable until after the JNI calls, so its handle
					// stays valid while __args still refers to it.
					GC.KeepAlive (selectedOption);
				}
			}

			/// <summary>
			/// Table linking TrackAction$SeeMoreOption with typeof(TrackAction.SeeMoreOption).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SeeMoreOption", typeof (TrackAction.SeeMoreOption));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StartWatching']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StartWatching", DoNotGenerateAcw=true)]
		public sealed class StartWatching : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for StartWatching, separate from TrackAction's through new.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StartWatching", ref java_class_handle);
				}
			}

			/// <summary>
			/// Routes lookups to StartWatching's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal StartWatching (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StartWatching']/constructor[@name='TrackAction.StartWatching' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StartWatching () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the wrapper is being attached to an existing Java
				// StartWatching.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with ()V on the bound this.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StartWatching", typeof (TrackAction.StartWatching));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopOngoingEpisodeNo']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopOngoingEpisodeNo", DoNotGenerateAcw=true)]
		public sealed class StopOngoingEpisodeNo : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up TrackAction$StopOngoingEpisodeNo on first use and stores the
					// result.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopOngoingEpisodeNo", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// typeof(TrackAction.StopOngoingEpisodeNo), read back from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java StopOngoingEpisodeNo; no Java constructor is called.
			/// </summary>
			internal StopOngoingEpisodeNo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopOngoingEpisodeNo']/constructor[@name='TrackAction.StopOngoingEpisodeNo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StopOngoingEpisodeNo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the start step's local reference for this wrapper.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopOngoingEpisodeNo", typeof (TrackAction.StopOngoingEpisodeNo));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopOngoingEpisodeYes']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopOngoingEpisodeYes", DoNotGenerateAcw=true)]
		public sealed class StopOngoingEpisodeYes : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Per-class cache for StopOngoingEpisodeYes, zero until resolved.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopOngoingEpisodeYes", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class reference for StopOngoingEpisodeYes, given to the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal StopOngoingEpisodeYes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopOngoingEpisodeYes']/constructor[@name='TrackAction.StopOngoingEpisodeYes' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StopOngoingEpisodeYes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java StopOngoingEpisodeYes already exists for this peer.
				if (Handle != IntPtr.Zero)
					return;

				// Starts the no-argument constructor; the runtime type is always
				// StopOngoingEpisodeYes.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopOngoingEpisodeYes", typeof (TrackAction.StopOngoingEpisodeYes));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopRecording']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopRecording", DoNotGenerateAcw=true)]
		public sealed class StopRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// JNI binary name TrackAction$StopRecording, looked up once and cached.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopRecording", ref java_class_handle);
				}
			}

			/// <summary>
			/// StopRecording's own table, hiding TrackAction's inside this class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapper path for existing Java StopRecording objects.
			/// </summary>
			internal StopRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopRecording']/constructor[@name='TrackAction.StopRecording' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StopRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Same ()V signature as the start call, on the bound instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopRecording", typeof (TrackAction.StopRecording));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopRecordingEpisode']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopRecordingEpisode", DoNotGenerateAcw=true)]
		public sealed class StopRecordingEpisode : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Static cache shared by all StopRecordingEpisode instances.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopRecordingEpisode", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type for StopRecordingEpisode from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal StopRecordingEpisode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopRecordingEpisode']/constructor[@name='TrackAction.StopRecordingEpisode' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StopRecordingEpisode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle here means activation of an existing Java object, so nothing is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the handle before FinishCreateInstance receives this.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopRecordingEpisode", typeof (TrackAction.StopRecordingEpisode));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopRecordingSeries']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopRecordingSeries", DoNotGenerateAcw=true)]
		public sealed class StopRecordingSeries : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$StopRecordingSeries through FindClass and caches it.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopRecordingSeries", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the StopRecordingSeries Java class to the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java StopRecordingSeries, forwarding handle and ownership to
			/// TrackAction.
			/// </summary>
			internal StopRecordingSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StopRecordingSeries']/constructor[@name='TrackAction.StopRecordingSeries' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StopRecordingSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Null arguments with the ()V signature start the Java constructor.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StopRecordingSeries", typeof (TrackAction.StopRecordingSeries));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StreamNotAvailable']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StreamNotAvailable", DoNotGenerateAcw=true)]
		public sealed class StreamNotAvailable : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for StreamNotAvailable, zero until class_ref is first read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StreamNotAvailable", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns StreamNotAvailable's own member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal StreamNotAvailable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.StreamNotAvailable']/constructor[@name='TrackAction.StreamNotAvailable' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StreamNotAvailable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when the Java StreamNotAvailable already exists and only needs this
				// wrapper.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the ()V signature used to start it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$StreamNotAvailable", typeof (TrackAction.StreamNotAvailable));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Submit']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Submit", DoNotGenerateAcw=true)]
		public sealed class Submit : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up TrackAction$Submit by its exact JNI name on first use.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Submit", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// typeof(TrackAction.Submit) from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Submit without running a Java constructor.
			/// </summary>
			internal Submit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.Submit']/constructor[@name='TrackAction.Submit' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Submit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// After this call Handle refers to the new Java Submit.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$Submit", typeof (TrackAction.Submit));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneAll']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneAll", DoNotGenerateAcw=true)]
		public sealed class SwimlaneAll : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Per-class cache for SwimlaneAll, hidden from the parent's by new.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneAll", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base the SwimlaneAll Java class, resolving it if needed.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal SwimlaneAll (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneAll']/constructor[@name='TrackAction.SwimlaneAll' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SwimlaneAll () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java SwimlaneAll already exists for this peer.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Links TrackAction$SwimlaneAll with typeof(TrackAction.SwimlaneAll).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneAll", typeof (TrackAction.SwimlaneAll));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneAllInline']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneAllInline", DoNotGenerateAcw=true)]
		public sealed class SwimlaneAllInline : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$SwimlaneAllInline once, then returns the cached
					// reference.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneAllInline", ref java_class_handle);
				}
			}

			/// <summary>
			/// SwimlaneAllInline's own table, so its constructor is found on the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal SwimlaneAllInline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneAllInline']/constructor[@name='TrackAction.SwimlaneAllInline' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SwimlaneAllInline () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Starts the ()V constructor; GetType() is SwimlaneAllInline because the class is
				// sealed.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature as the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneAllInline", typeof (TrackAction.SwimlaneAllInline));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneBannerAvailable']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneBannerAvailable", DoNotGenerateAcw=true)]
		public sealed class SwimlaneBannerAvailable : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for SwimlaneBannerAvailable, zero until first lookup.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneBannerAvailable", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type for SwimlaneBannerAvailable, read from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor for existing Java SwimlaneBannerAvailable objects.
			/// </summary>
			internal SwimlaneBannerAvailable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneBannerAvailable']/constructor[@name='TrackAction.SwimlaneBannerAvailable' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SwimlaneBannerAvailable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object before the finishing step uses this.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneBannerAvailable", typeof (TrackAction.SwimlaneBannerAvailable));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneBannerWatchClick']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneBannerWatchClick", DoNotGenerateAcw=true)]
		public sealed class SwimlaneBannerWatchClick : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// JNI name TrackAction$SwimlaneBannerWatchClick, resolved once and cached.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneBannerWatchClick", ref java_class_handle);
				}
			}

			/// <summary>
			/// Routes lookups to SwimlaneBannerWatchClick's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal SwimlaneBannerWatchClick (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneBannerWatchClick']/constructor[@name='TrackAction.SwimlaneBannerWatchClick' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SwimlaneBannerWatchClick () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java object was created first.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V constructor for this instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneBannerWatchClick", typeof (TrackAction.SwimlaneBannerWatchClick));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneItemClick']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneItemClick", DoNotGenerateAcw=true)]
		public sealed class SwimlaneItemClick : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Static cache for SwimlaneItemClick, shared by its instances.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneItemClick", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class reference for SwimlaneItemClick, returned through class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal SwimlaneItemClick (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.SwimlaneItemClick']/constructor[@name='TrackAction.SwimlaneItemClick' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SwimlaneItemClick () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means an existing Java SwimlaneItemClick; creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference from the start step.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$SwimlaneItemClick", typeof (TrackAction.SwimlaneItemClick));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.TapCastIcon']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$TapCastIcon", DoNotGenerateAcw=true)]
		public sealed class TapCastIcon : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up TrackAction$TapCastIcon on first read and caches it.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$TapCastIcon", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// typeof(TrackAction.TapCastIcon) from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java TapCastIcon, forwarding handle and ownership.
			/// </summary>
			internal TapCastIcon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.TapCastIcon']/constructor[@name='TrackAction.TapCastIcon' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe TapCastIcon () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the handle ahead of the finishing call.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$TapCastIcon", typeof (TrackAction.TapCastIcon));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ViewAllChannels']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ViewAllChannels", DoNotGenerateAcw=true)]
		public sealed class ViewAllChannels : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Per-class cache for ViewAllChannels, zero until resolved.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ViewAllChannels", ref java_class_handle);
				}
			}

			/// <summary>
			/// ViewAllChannels' own member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ViewAllChannels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ViewAllChannels']/constructor[@name='TrackAction.ViewAllChannels' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ViewAllChannels () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation for a Java ViewAllChannels that already exists.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Links TrackAction$ViewAllChannels with typeof(TrackAction.ViewAllChannels).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ViewAllChannels", typeof (TrackAction.ViewAllChannels));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ViewMoreInfo']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ViewMoreInfo", DoNotGenerateAcw=true)]
		public sealed class ViewMoreInfo : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves TrackAction$ViewMoreInfo once and stores it in the field above.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ViewMoreInfo", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base the ViewMoreInfo Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ViewMoreInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.ViewMoreInfo']/constructor[@name='TrackAction.ViewMoreInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ViewMoreInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Starts the no-argument constructor for ViewMoreInfo.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the ()V signature on the bound this.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$ViewMoreInfo", typeof (TrackAction.ViewMoreInfo));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.VODChooseProgram']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$VODChooseProgram", DoNotGenerateAcw=true)]
		public sealed class VODChooseProgram : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for VODChooseProgram, separate from TrackAction's through new.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$VODChooseProgram", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type for VODChooseProgram, read back from _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java VODChooseProgram without running a Java constructor.
			/// </summary>
			internal VODChooseProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.VODChooseProgram']/constructor[@name='TrackAction.VODChooseProgram' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe VODChooseProgram () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object to this wrapper before finishing.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$VODChooseProgram", typeof (TrackAction.VODChooseProgram));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.WatchInteractiveVideo']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WatchInteractiveVideo", DoNotGenerateAcw=true)]
		public sealed class WatchInteractiveVideo : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// JNI binary name TrackAction$WatchInteractiveVideo, looked up once and
					// cached.
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WatchInteractiveVideo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Routes lookups to WatchInteractiveVideo's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WatchInteractiveVideo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.WatchInteractiveVideo']/constructor[@name='TrackAction.WatchInteractiveVideo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe WatchInteractiveVideo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java WatchInteractiveVideo already exists.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same ()V signature as the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WatchInteractiveVideo", typeof (TrackAction.WatchInteractiveVideo));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.WiFi']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WiFi", DoNotGenerateAcw=true)]
		public sealed class WiFi : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {
			/// <summary>
			/// Cache for WiFi, zero until class_ref first resolves it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WiFi", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class reference for WiFi, handed to the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WiFi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.WiFi']/constructor[@name='TrackAction.WiFi' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe WiFi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the Java WiFi already exists, so no second object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Static table linking TrackAction$WiFi with typeof(TrackAction.WiFi), read by the
			/// overrides and the constructor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WiFi", typeof (TrackAction.WiFi));
		}
	}
}
