/*
 * Wraps the Java class SettingUiScreen and its three nested subclasses, CategoryList,
 * SpeedSelection and TrackSelection, so managed code can create them, read their values and call
 * back(). Each type owns a static JniPeerMembers table keyed by its JNI class name, and every
 * member forwards to the Java method named by its JNI name and signature through that table.
 * Constructors create the Java object in three steps: allocate it, bind its handle to this
 * wrapper, then run the Java constructor. Getters and component functions wrap the returned local
 * reference as a managed object or JavaList. Java calls of back() reach a managed override through
 * GetBackHandler and n_Back.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Settings {
	/// <summary>
	/// Maps this managed type to the Java class name; DoNotGenerateAcw marks that the Java class
	/// already exists, so no Android callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/settings/SettingUiScreen", DoNotGenerateAcw=true)]
	public abstract class SettingUiScreen : global::Java.Lang.Object {

		/// <summary>
		/// The connector GetBackHandler names the static method the runtime asks for the native
		/// callback when a managed subclass overrides back().
		/// </summary>
		[global::Android.Runtime.Register ("back", "()V", "GetBackHandler")]
		public abstract void Back ();

		/// <summary>
		/// JNI class handle for this exact Java class; `new` hides the base's class_ref so each
		/// nested type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes inherited invocation helpers resolve methods on
		/// SettingUiScreen rather than on java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime uses to identify this binding level of the hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from the same _members table, so they
		/// always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected SettingUiScreen (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the Kotlin synthetic constructor that takes a DefaultConstructorMarker; a null
		/// marker is passed to Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe SettingUiScreen (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound to this instance, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack; the pointer is only valid until this constructor
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Allocates the Java object for the runtime type of this instance, so a managed
				// subclass gets its own Java class rather than this base.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// The handle is bound before the Java constructor body runs, so any callback into
				// managed code during construction finds this wrapper; TransferLocalRef hands the
				// local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker's wrapper, and with it its handle, alive until the JNI call has
				// finished.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Cached callback delegate for back(); null until GetBackHandler first runs, then reused
		/// for every later request.
		/// </summary>
		static Delegate? cb_back;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate around n_Back once and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetBackHandler ()
		{
			if (cb_back == null)
				cb_back = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Back);
			return cb_back;
		}

		/// <summary>
		/// Entry point when Java calls back() on an object with a managed peer: it finds the
		/// existing wrapper for native__this without taking ownership of the reference and calls
		/// its Back override.
		/// </summary>
		static void n_Back (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Back ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-type method and class lookup table; every JNI call in SettingUiScreen itself goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/settings/SettingUiScreen", typeof (SettingUiScreen));

		/// <summary>
		/// Peer for the Java nested class SettingUiScreen$CategoryList, which holds a list of
		/// category items, a close icon and a back action.
		/// </summary>
		[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/settings/SettingUiScreen$CategoryList", DoNotGenerateAcw=true)]
		public sealed class CategoryList : global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen {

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
			/// Wraps an existing CategoryList Java object; internal, so only the runtime and this
			/// assembly can use it.
			/// </summary>
			internal CategoryList (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java CategoryList from a managed list, an icon and a Kotlin Function0
			/// used as the back action.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", "")]
			public unsafe CategoryList (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.SettingsCategoryItemUi> categories, global::Com.Syrelor.Resources.Entity.ImageKMM closeIcon, global::Kotlin.Jvm.Functions.IFunction0 _back)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The managed list is turned into a Java list local reference, which the finally
				// block deletes once the constructor call no longer needs it.
				IntPtr native_categories = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.SettingsCategoryItemUi>.ToLocalJniHandle (categories);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_categories);
					// A null icon or back function is passed to Java as a null reference; whether
					// Java accepts that depends on the Java constructor.
					__args [1] = new JniArgumentValue ((closeIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeIcon).Handle);
					__args [2] = new JniArgumentValue ((_back == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _back).Handle);
					// Same three steps as the base constructor: allocate, bind the handle, then
					// run the Java constructor with the same signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", this, __args);
				} finally {
					// Frees the temporary Java list reference even if construction throws, so
					// repeated calls do not use up local reference slots.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
					global::System.GC.KeepAlive (categories);
					global::System.GC.KeepAlive (closeIcon);
					global::System.GC.KeepAlive (_back);
				}
			}

			/// <summary>
			/// Each read calls getCategories on the Java object and wraps the returned list, so the
			/// result reflects the Java side and is a new wrapper on every call.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.SettingsCategoryItemUi> Categories {
				[global::Android.Runtime.Register ("getCategories", "()Ljava/util/List;", "")]
				get {
					const string __id = "getCategories.()Ljava/util/List;";

					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.SettingsCategoryItemUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads the close icon from Java on each access and wraps the returned reference as an
			/// ImageKMM, taking ownership of the local reference.
			/// </summary>
			public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM CloseIcon {
				[global::Android.Runtime.Register ("getCloseIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
				get {
					const string __id = "getCloseIcon.()Lcom/syrelor/resources/entity/ImageKMM;";

					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Calls the Java back() of this object; the empty connector means no managed callback
			/// is registered at this level.
			/// </summary>
			[global::Android.Runtime.Register ("back", "()V", "")]
			public override unsafe void Back ()
			{
				const string __id = "back.()V";

				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Kotlin destructuring accessor for the first constructor value, returning the same
			/// list that Categories returns.
			/// </summary>
			[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.SettingsCategoryItemUi> Component1 ()
			{
				const string __id = "component1.()Ljava/util/List;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.SettingsCategoryItemUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Kotlin destructuring accessor for the second constructor value, the close icon.
			/// </summary>
			[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component2 ()
			{
				const string __id = "component2.()Lcom/syrelor/resources/entity/ImageKMM;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Calls the Java copy with the given values and wraps the returned CategoryList; the
			/// arguments are converted the same way as in the constructor.
			/// </summary>
			[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/settings/SettingUiScreen$CategoryList;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen.CategoryList Copy (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.SettingsCategoryItemUi> categories, global::Com.Syrelor.Resources.Entity.ImageKMM closeIcon, global::Kotlin.Jvm.Functions.IFunction0 _back)
			{
				const string __id = "copy.(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/settings/SettingUiScreen$CategoryList;";
				IntPtr native_categories = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.SettingsCategoryItemUi>.ToLocalJniHandle (categories);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_categories);
					__args [1] = new JniArgumentValue ((closeIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeIcon).Handle);
					__args [2] = new JniArgumentValue ((_back == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _back).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen.CategoryList> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The temporary Java list reference is released after the call whether it
					// succeeded or threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
					global::System.GC.KeepAlive (categories);
					global::System.GC.KeepAlive (closeIcon);
					global::System.GC.KeepAlive (_back);
				}
			}

			/// <summary>
			/// Lookup table for the nested Java class, kept apart from the base table so calls
			/// resolve on SettingUiScreen$CategoryList.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/settings/SettingUiScreen$CategoryList", typeof (CategoryList));
		}

		/// <summary>
		/// Peer for SettingUiScreen$SpeedSelection, holding SpeedItemUi items, a back icon and a
		/// back action; its layout mirrors CategoryList.
		/// </summary>
		[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/settings/SettingUiScreen$SpeedSelection", DoNotGenerateAcw=true)]
		public sealed class SpeedSelection : global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen {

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

			internal SpeedSelection (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds the Java SpeedSelection; the order of items, backIcon and _back must match
			/// the JNI signature, since arguments are passed by position.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", "")]
			public unsafe SpeedSelection (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.SpeedItemUi> items, global::Com.Syrelor.Resources.Entity.ImageKMM backIcon, global::Kotlin.Jvm.Functions.IFunction0 _back)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Temporary Java list for items, deleted in the finally block below.
				IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.SpeedItemUi>.ToLocalJniHandle (items);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_items);
					__args [1] = new JniArgumentValue ((backIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backIcon).Handle);
					__args [2] = new JniArgumentValue ((_back == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _back).Handle);
					// Allocate, bind handle, then run the Java constructor, as in the base
					// constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
					global::System.GC.KeepAlive (items);
					global::System.GC.KeepAlive (backIcon);
					global::System.GC.KeepAlive (_back);
				}
			}

			/// <summary>
			/// Reads getBackIcon on every access and wraps the result.
			/// </summary>
			public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM BackIcon {
				[global::Android.Runtime.Register ("getBackIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
				get {
					const string __id = "getBackIcon.()Lcom/syrelor/resources/entity/ImageKMM;";

					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads getItems on every access; the returned list is wrapped as a JavaList of
			/// SpeedItemUi.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.SpeedItemUi> Items {
				[global::Android.Runtime.Register ("getItems", "()Ljava/util/List;", "")]
				get {
					const string __id = "getItems.()Ljava/util/List;";

					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.SpeedItemUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}


			/// <summary>
			/// Forwards to Java back(); no managed callback is registered here.
			/// </summary>
			[global::Android.Runtime.Register ("back", "()V", "")]
			public override unsafe void Back ()
			{
				const string __id = "back.()V";

				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// First destructuring value, the same list Items returns.
			/// </summary>
			[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.SpeedItemUi> Component1 ()
			{
				const string __id = "component1.()Ljava/util/List;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.SpeedItemUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component2 ()
			{
				const string __id = "component2.()Lcom/syrelor/resources/entity/ImageKMM;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Calls the Java copy and wraps its result as a SpeedSelection; items goes through a
			/// temporary Java list that is freed in finally.
			/// </summary>
			[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/settings/SettingUiScreen$SpeedSelection;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen.SpeedSelection Copy (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.SpeedItemUi> items, global::Com.Syrelor.Resources.Entity.ImageKMM backIcon, global::Kotlin.Jvm.Functions.IFunction0 _back)
			{
				const string __id = "copy.(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/settings/SettingUiScreen$SpeedSelection;";
				IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.SpeedItemUi>.ToLocalJniHandle (items);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_items);
					__args [1] = new JniArgumentValue ((backIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backIcon).Handle);
					__args [2] = new JniArgumentValue ((_back == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _back).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen.SpeedSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
					global::System.GC.KeepAlive (items);
					global::System.GC.KeepAlive (backIcon);
					global::System.GC.KeepAlive (_back);
				}
			}

			/// <summary>
			/// Lookup table bound to SettingUiScreen$SpeedSelection.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/settings/SettingUiScreen$SpeedSelection", typeof (SpeedSelection));
		}
	
		/// <summary>
		/// Peer for SettingUiScreen$TrackSelection, holding TrackItemUi items, a back icon and a
		/// back action; same shape as SpeedSelection with a different item type.
		/// </summary>
		[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/settings/SettingUiScreen$TrackSelection", DoNotGenerateAcw=true)]
		public sealed class TrackSelection : global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen {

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

			internal TrackSelection (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds the Java TrackSelection from items, backIcon and _back; nulls for the icon or
			/// action become null references.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", "")]
			public unsafe TrackSelection (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.TrackItemUi> items, global::Com.Syrelor.Resources.Entity.ImageKMM backIcon, global::Kotlin.Jvm.Functions.IFunction0 _back)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Temporary Java list for items, deleted in the finally block.
				IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.TrackItemUi>.ToLocalJniHandle (items);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_items);
					__args [1] = new JniArgumentValue ((backIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backIcon).Handle);
					__args [2] = new JniArgumentValue ((_back == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _back).Handle);
					// Allocate, bind handle, then run the Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
					global::System.GC.KeepAlive (items);
					global::System.GC.KeepAlive (backIcon);
					global::System.GC.KeepAlive (_back);
				}
			}

			/// <summary>
			/// Reads getBackIcon from Java on each access.
			/// </summary>
			public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM BackIcon {
				[global::Android.Runtime.Register ("getBackIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
				get {
					const string __id = "getBackIcon.()Lcom/syrelor/resources/entity/ImageKMM;";

					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads getItems from Java on each access and wraps the list as TrackItemUi.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.TrackItemUi> Items {
				[global::Android.Runtime.Register ("getItems", "()Ljava/util/List;", "")]
				get {
					const string __id = "getItems.()Ljava/util/List;";

					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.TrackItemUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}


			/// <summary>
			/// Forwards to Java back() on this object.
			/// </summary>
			[global::Android.Runtime.Register ("back", "()V", "")]
			public override unsafe void Back ()
			{
				const string __id = "back.()V";

				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// First destructuring value, matching Items.
			/// </summary>
			[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.TrackItemUi> Component1 ()
			{
				const string __id = "component1.()Ljava/util/List;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.TrackItemUi>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Second destructuring value, matching BackIcon.
			/// </summary>
			[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component2 ()
			{
				const string __id = "component2.()Lcom/syrelor/resources/entity/ImageKMM;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Calls the Java copy and wraps its result as a TrackSelection, freeing the temporary
			/// list reference afterwards.
			/// </summary>
			[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/settings/SettingUiScreen$TrackSelection;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen.TrackSelection Copy (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Settings.TrackItemUi> items, global::Com.Syrelor.Resources.Entity.ImageKMM backIcon, global::Kotlin.Jvm.Functions.IFunction0 _back)
			{
				const string __id = "copy.(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/settings/SettingUiScreen$TrackSelection;";
				IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Settings.TrackItemUi>.ToLocalJniHandle (items);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_items);
					__args [1] = new JniArgumentValue ((backIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backIcon).Handle);
					__args [2] = new JniArgumentValue ((_back == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _back).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen.TrackSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
					global::System.GC.KeepAlive (items);
					global::System.GC.KeepAlive (backIcon);
					global::System.GC.KeepAlive (_back);
				}
			}

			/// <summary>
			/// Lookup table bound to SettingUiScreen$TrackSelection.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/settings/SettingUiScreen$TrackSelection", typeof (TrackSelection));
		}
	}
}

#pragma warning restore 1591
