/*
 * Exposes a Java recording-overview class to managed code: each property and method forwards
 * through JNI to the Java getter, setter or method of the same name. In the other direction, Java
 * can call members that a managed subclass overrides. Every managed-to-Java call goes through the
 * static _members table, looked up by a key of the Java method name and its JNI signature.
 * Arguments and results are converted between managed objects and JNI handles on the way. For
 * calls from Java, a Get…Handler method builds a delegate once and caches it in a cb_ field, and
 * the matching n_ method finds the managed peer for the Java this and calls the virtual member. An
 * instance can be used only once its handle is set, either by a public constructor that creates a
 * new Java object or by the handle-taking constructor that wraps one that already exists.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording", DoNotGenerateAcw=true)]
	public abstract class BaseOverviewRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording {
		/// <summary>
		/// Holds the JNI class lookup and the method IDs for the Java class named here. The typeof
		/// argument ties that Java class to this managed type, and the Invoke… calls compare that
		/// type against the runtime type of the instance. Being static, this one table is shared by
		/// every instance and every subclass.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording", typeof (BaseOverviewRecording));

		/// <summary>
		/// Hides the base class's class_ref, so asking this type for class_ref yields the handle of
		/// its own Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so member lookups made through the base machinery use this
		/// Java class rather than BaseRecording's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime this class's Java class handle. It reads the same _members instance as
		/// ThresholdType, so the Java class and the managed type it reports always match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and returns the managed type recorded in _members when it was
		/// built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by a Java getter. The
		/// handle and the ownership flag go straight to the base class, and no Java constructor
		/// runs.
		/// </summary>
		protected BaseOverviewRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/constructor[@name='BaseOverviewRecording' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseOverviewRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor with no parameters, used as the lookup key in
			// _members.
			const string __id = "()V";

			// A handle that is already set means this managed object is being attached to an
			// existing Java instance. Creating a second Java object would leave that instance
			// without its peer, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The finally block is empty because no arguments are passed, so there is nothing to
			// keep alive or release.
			try {
				// Passes the runtime type, not typeof(BaseOverviewRecording), so a managed
				// subclass gets a Java object of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The result is a JNI local reference. TransferLocalRef makes this wrapper take it
				// over and release the local reference, so nothing is left in the caller's local
				// reference table.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that matches __id on the object allocated above,
				// completing the two-step creation. It must follow SetHandle, because the handle
				// it works on is the one just stored.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/constructor[@name='BaseOverviewRecording' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe BaseOverviewRecording (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature key for the Java constructor that takes one android.os.Parcel and returns
			// nothing.
			const string __id = "(Landroid/os/Parcel;)V";

			// Same early return as in the public constructor: an object already attached to a Java
			// instance keeps its handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// A single argument slot, allocated on the stack for this one call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null parcel is sent to Java as a null reference (IntPtr.Zero). Otherwise the
				// parcel's own handle is passed, with no new reference created.
				__args [0] = new global::Java.Interop.JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// Uses the same start and finish steps as the no-argument constructor. The
				// argument array goes to both steps, so the Parcel overload is the one that runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed parcel reachable until both JNI calls return. Otherwise it
				// could be collected mid-call and release the handle whose raw value was copied
				// into __args.
				global::System.GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getAvailableUntil' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date AvailableUntil {
			// Maps the getter to Java getAvailableUntil with signature ()Ljava/util/Date;, meaning
			// no parameters and a Date result. The third string names the static connector below,
			// which the runtime uses when a managed subclass overrides this property.
			[Register ("getAvailableUntil", "()Ljava/util/Date;", "GetGetAvailableUntilHandler")]
			get {
				// The method name and the signature joined by a dot form the key under which
				// _members caches the method ID.
				const string __id = "getAvailableUntil.()Ljava/util/Date;";
				try {
					// Normally a virtual Java call. When the instance's runtime type is a managed
					// subclass, the call goes non-virtually to this class's Java method instead,
					// so base.AvailableUntil inside an override does not loop back into the
					// override.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned local reference in a managed Date and takes ownership of
					// it. A Java null comes back as null.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Maps the setter to Java setAvailableUntil, signature (Ljava/util/Date;)V: one Date
			// in, nothing returned.
			[Register ("setAvailableUntil", "(Ljava/util/Date;)V", "GetSetAvailableUntil_Ljava_util_Date_Handler")]
			set {
				const string __id = "setAvailableUntil.(Ljava/util/Date;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a null Java reference; otherwise the wrapper's own
					// handle is passed.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper alive until the Java call has returned, for the same
					// reason as in the Parcel constructor.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='isCanWatch' and count(parameter)=0]"
		public virtual unsafe bool CanWatch {
			// Boolean getters bind to the Java is… name. The signature ()Z means no parameters and
			// a boolean result.
			[Register ("isCanWatch", "()Z", "GetIsCanWatchHandler")]
			get {
				const string __id = "isCanWatch.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Primitive results use the boolean invoke, so no object reference is created
					// and none has to be released.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// setCanWatch takes one boolean (Z) and returns void (V).
			[Register ("setCanWatch", "(Z)V", "GetSetCanWatch_ZHandler")]
			set {
				const string __id = "setCanWatch.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The bool is stored in the slot as a JNI boolean. A primitive holds no
					// handle, which is why this finally, unlike the object setters, has no
					// KeepAlive.
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getCategoryLabel' and count(parameter)=0]"
		public virtual unsafe string? CategoryLabel {
			// String getter: Java returns a java.lang.String reference, which is turned into a
			// managed string below.
			[Register ("getCategoryLabel", "()Ljava/lang/String;", "GetGetCategoryLabelHandler")]
			get {
				const string __id = "getCategoryLabel.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string's characters into a new managed string;
					// TransferLocalRef releases the local reference afterwards. A Java null gives
					// null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// String setter, signature (Ljava/lang/String;)V.
			[Register ("setCategoryLabel", "(Ljava/lang/String;)V", "GetSetCategoryLabel_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCategoryLabel.(Ljava/lang/String;)V";
				// Creates a temporary Java string from the value before the try, so the finally
				// only releases something that exists. A null value becomes IntPtr.Zero and
				// reaches Java as null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary local reference right away. Without this, each call
					// would leave one string in the thread's local reference table until control
					// returns to Java, and a long loop of sets could exhaust it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getChannelLogoUri' and count(parameter)=0]"
		public virtual unsafe string? ChannelLogoUri {
			// Same string-getter pattern as CategoryLabel, bound to getChannelLogoUri.
			[Register ("getChannelLogoUri", "()Ljava/lang/String;", "GetGetChannelLogoUriHandler")]
			get {
				const string __id = "getChannelLogoUri.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Each read crosses into Java and builds a new managed string, so callers that
					// need the value often should keep it.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setChannelLogoUri with one java.lang.String parameter.
			[Register ("setChannelLogoUri", "(Ljava/lang/String;)V", "GetSetChannelLogoUri_Ljava_lang_String_Handler")]
			set {
				const string __id = "setChannelLogoUri.(Ljava/lang/String;)V";
				// The managed value is turned into a new Java string on every set.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary string whether or not the Java call threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getChannelName' and count(parameter)=0]"
		public virtual unsafe string? ChannelName {
			// Reads getChannelName with the same string handling as the other text properties.
			[Register ("getChannelName", "()Ljava/lang/String;", "GetGetChannelNameHandler")]
			get {
				const string __id = "getChannelName.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setChannelName. The Java side keeps its own reference if it stores the
			// string, so deleting the local one below does not affect the stored value.
			[Register ("setChannelName", "(Ljava/lang/String;)V", "GetSetChannelName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setChannelName.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees this call's local reference only.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='isHd' and count(parameter)=0]"
		public virtual unsafe bool Hd {
			// Bound to isHd, signature ()Z.
			[Register ("isHd", "()Z", "GetIsHdHandler")]
			get {
				const string __id = "isHd.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Returns the Java boolean directly; no conversion or reference handling is
					// needed.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setHd, signature (Z)V, for example a true value becomes JNI boolean 1 in
			// the slot.
			[Register ("setHd", "(Z)V", "GetSetHd_ZHandler")]
			set {
				const string __id = "setHd.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getImageUri' and count(parameter)=0]"
		public virtual unsafe string? ImageUri {
			// Bound to getImageUri and handled like ChannelLogoUri.
			[Register ("getImageUri", "()Ljava/lang/String;", "GetGetImageUriHandler")]
			get {
				const string __id = "getImageUri.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setImageUri", "(Ljava/lang/String;)V", "GetSetImageUri_Ljava_lang_String_Handler")]
			set {
				const string __id = "setImageUri.(Ljava/lang/String;)V";
				// A new Java string per set, released in the finally below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='isNeverPlayable' and count(parameter)=0]"
		public virtual unsafe bool NeverPlayable {
			// Bound to isNeverPlayable, signature ()Z.
			[Register ("isNeverPlayable", "()Z", "GetIsNeverPlayableHandler")]
			get {
				const string __id = "isNeverPlayable.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setNeverPlayable, one boolean and no result.
			[Register ("setNeverPlayable", "(Z)V", "GetSetNeverPlayable_ZHandler")]
			set {
				const string __id = "setNeverPlayable.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='isPartOfSeriesOrGrouping' and count(parameter)=0]"
		public virtual unsafe bool PartOfSeriesOrGrouping {
			// Bound to isPartOfSeriesOrGrouping, signature ()Z.
			[Register ("isPartOfSeriesOrGrouping", "()Z", "GetIsPartOfSeriesOrGroupingHandler")]
			get {
				const string __id = "isPartOfSeriesOrGrouping.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setPartOfSeriesOrGrouping, signature (Z)V.
			[Register ("setPartOfSeriesOrGrouping", "(Z)V", "GetSetPartOfSeriesOrGrouping_ZHandler")]
			set {
				const string __id = "setPartOfSeriesOrGrouping.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getProgramAdvisedMinimumAge' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? ProgramAdvisedMinimumAge {
			// The value is a Java object of class
			// mobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge, so it travels as a reference,
			// not as a number.
			[Register ("getProgramAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetProgramAdvisedMinimumAgeHandler")]
			get {
				const string __id = "getProgramAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference in the managed AdvisedMinimumAge type and takes
					// ownership of it. A Java null gives null, matching the nullable return type.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setProgramAdvisedMinimumAge, one AdvisedMinimumAge parameter and no result.
			[Register ("setProgramAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				const string __id = "setProgramAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Casts to Java.Lang.Object to read the handle. A null value is sent as a null
					// reference.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper alive across the call, as the other reference
					// setters do.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getProgramMetaVisibility' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? ProgramMetaVisibility {
			// Bound to getProgramMetaVisibility, returning a ProgramMetaVisibility object from the
			// models package.
			[Register ("getProgramMetaVisibility", "()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", "GetGetProgramMetaVisibilityHandler")]
			get {
				const string __id = "getProgramMetaVisibility.()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned reference into the managed ProgramMetaVisibility
					// wrapper, or null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setProgramMetaVisibility, signature
			// (Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V.
			[Register ("setProgramMetaVisibility", "(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", "GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler")]
			set {
				const string __id = "setProgramMetaVisibility.(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Reads Handle straight from the value, with no cast. Null still maps to
					// IntPtr.Zero.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value reachable until Java has finished with the handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getProgramTitle' and count(parameter)=0]"
		public virtual unsafe string? ProgramTitle {
			// Bound to getProgramTitle. This is distinct from the TrackingProgramTitle override
			// further down, which reads a separate Java getter.
			[Register ("getProgramTitle", "()Ljava/lang/String;", "GetGetProgramTitleHandler")]
			get {
				const string __id = "getProgramTitle.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setProgramTitle", "(Ljava/lang/String;)V", "GetSetProgramTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProgramTitle.(Ljava/lang/String;)V";
				// Temporary Java string for the new title, deleted in the finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='isRecorded' and count(parameter)=0]"
		public virtual unsafe bool Recorded {
			// Bound to isRecorded, signature ()Z.
			[Register ("isRecorded", "()Z", "GetIsRecordedHandler")]
			get {
				const string __id = "isRecorded.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setRecorded, signature (Z)V.
			[Register ("setRecorded", "(Z)V", "GetSetRecorded_ZHandler")]
			set {
				const string __id = "setRecorded.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='isRecordingNow' and count(parameter)=0]"
		public virtual unsafe bool RecordingNow {
			// Bound to isRecordingNow, signature ()Z.
			[Register ("isRecordingNow", "()Z", "GetIsRecordingNowHandler")]
			get {
				const string __id = "isRecordingNow.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setRecordingNow, signature (Z)V.
			[Register ("setRecordingNow", "(Z)V", "GetSetRecordingNow_ZHandler")]
			set {
				const string __id = "setRecordingNow.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='isRecordingPlanned' and count(parameter)=0]"
		public virtual unsafe bool RecordingPlanned {
			// Bound to isRecordingPlanned, signature ()Z.
			[Register ("isRecordingPlanned", "()Z", "GetIsRecordingPlannedHandler")]
			get {
				const string __id = "isRecordingPlanned.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setRecordingPlanned, signature (Z)V.
			[Register ("setRecordingPlanned", "(Z)V", "GetSetRecordingPlanned_ZHandler")]
			set {
				const string __id = "setRecordingPlanned.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='isScheduledForSeriesRecording' and count(parameter)=0]"
		public virtual unsafe bool ScheduledForSeriesRecording {
			// Bound to isScheduledForSeriesRecording, signature ()Z.
			[Register ("isScheduledForSeriesRecording", "()Z", "GetIsScheduledForSeriesRecordingHandler")]
			get {
				const string __id = "isScheduledForSeriesRecording.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setScheduledForSeriesRecording, signature (Z)V.
			[Register ("setScheduledForSeriesRecording", "(Z)V", "GetSetScheduledForSeriesRecording_ZHandler")]
			set {
				const string __id = "setScheduledForSeriesRecording.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getStart' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date Start {
			// Bound to getStart, returning a java.util.Date in the same way as AvailableUntil.
			[Register ("getStart", "()Ljava/util/Date;", "GetGetStartHandler")]
			get {
				const string __id = "getStart.()Ljava/util/Date;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Each read yields a managed Date for the reference Java returned, owned by
					// this call's result.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setStart, one Date and no result.
			[Register ("setStart", "(Ljava/util/Date;)V", "GetSetStart_Ljava_util_Date_Handler")]
			set {
				const string __id = "setStart.(Ljava/util/Date;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Null start is passed as a null reference; otherwise the Date's handle is
					// passed.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getTrackingChannelName' and count(parameter)=0]"
		public override unsafe string TrackingChannelName {
			// Read-only override of a BaseRecording property, bound to getTrackingChannelName. No
			// setter is declared here.
			[Register ("getTrackingChannelName", "()Ljava/lang/String;", "GetGetTrackingChannelNameHandler")]
			get {
				const string __id = "getTrackingChannelName.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java string as the other getters do, so a Java null also comes
					// back as null here.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getTrackingProgramTitle' and count(parameter)=0]"
		public override unsafe string TrackingProgramTitle {
			// Read-only override bound to getTrackingProgramTitle, a separate Java getter from
			// getProgramTitle.
			[Register ("getTrackingProgramTitle", "()Ljava/lang/String;", "GetGetTrackingProgramTitleHandler")]
			get {
				const string __id = "getTrackingProgramTitle.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned java.lang.String reference into a managed string.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='expiresSoon' and count(parameter)=0]"
		[Register ("expiresSoon", "()Z", "GetExpiresSoonHandler")]
		public virtual unsafe bool ExpiresSoon ()
		{
			// ExpiresSoon is a method, not a property. The answer is computed on the Java side, or
			// by a managed override reached through n_ExpiresSoon.
			const string __id = "expiresSoon.()Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// Uses the same virtual or non-virtual choice as the property getters.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='formatDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("formatDate", "(Ljava/util/Date;)Ljava/lang/String;", "GetFormatDate_Ljava_util_Date_Handler")]
		protected virtual unsafe string? FormatDate (global::Java.Util.Date? date)
		{
			// Protected and virtual, so only subclasses can call or override it. Signature: a Date
			// in, a String out.
			const string __id = "formatDate.(Ljava/util/Date;)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null date is sent as a null reference. What Java returns for it depends on the
				// Java method or an override.
				__args [0] = new global::Java.Interop.JniArgumentValue ((date == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Turns the Java result into a managed string and releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the date wrapper alive until Java has returned.
				global::System.GC.KeepAlive (date);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseOverviewRecording']/method[@name='getRecordingDescription' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRecordingDescription_Landroid_content_Context_Handler")]
		public abstract unsafe string? GetRecordingDescription (global::Android.Content.Context? p0);

#pragma warning disable 0169
		static Delegate? cb_getAvailableUntil;
		static Delegate? cb_setAvailableUntil_Ljava_util_Date_;
		static Delegate? cb_isCanWatch;
		static Delegate? cb_setCanWatch_Z;
		static Delegate? cb_getCategoryLabel;
		static Delegate? cb_setCategoryLabel_Ljava_lang_String_;
		static Delegate? cb_getChannelLogoUri;
		static Delegate? cb_setChannelLogoUri_Ljava_lang_String_;
		static Delegate? cb_getChannelName;
		static Delegate? cb_setChannelName_Ljava_lang_String_;
		static Delegate? cb_isHd;
		static Delegate? cb_setHd_Z;
		static Delegate? cb_getImageUri;
		static Delegate? cb_setImageUri_Ljava_lang_String_;
		static Delegate? cb_isNeverPlayable;
		static Delegate? cb_setNeverPlayable_Z;
		static Delegate? cb_isPartOfSeriesOrGrouping;
		static Delegate? cb_setPartOfSeriesOrGrouping_Z;
		static Delegate? cb_getProgramAdvisedMinimumAge;
		static Delegate? cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		static Delegate? cb_getProgramMetaVisibility;
		static Delegate? cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
		static Delegate? cb_getProgramTitle;
		static Delegate? cb_setProgramTitle_Ljava_lang_String_;
		static Delegate? cb_isRecorded;
		static Delegate? cb_setRecorded_Z;
		static Delegate? cb_isRecordingNow;
		static Delegate? cb_setRecordingNow_Z;
		static Delegate? cb_isRecordingPlanned;
		static Delegate? cb_setRecordingPlanned_Z;
		static Delegate? cb_isScheduledForSeriesRecording;
		static Delegate? cb_setScheduledForSeriesRecording_Z;
		static Delegate? cb_getStart;
		static Delegate? cb_setStart_Ljava_util_Date_;
		static Delegate? cb_getTrackingChannelName;
		static Delegate? cb_getTrackingProgramTitle;
		static Delegate? cb_expiresSoon;
		static Delegate? cb_formatDate_Ljava_util_Date_;
		static Delegate? cb_getRecordingDescription_Landroid_content_Context_;
#pragma warning restore 0169

		/// <summary>
		/// Connector named in the AvailableUntil getter's Register attribute. The runtime calls it
		/// when it registers native methods for a managed subclass that overrides the getter, and
		/// it builds the delegate only the first time.
		/// </summary>
		static Delegate GetGetAvailableUntilHandler ()
		{
			if (cb_getAvailableUntil == null)
				cb_getAvailableUntil = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableUntil);
			// Later requests get the same cached delegate instance.
			return cb_getAvailableUntil;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// the Java object whose getter was invoked.
		/// </summary>
		static IntPtr n_GetAvailableUntil (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object. DoNotTransfer leaves the incoming
			// reference with JNI, which owns it for the duration of the call.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the possibly overridden property and hands Java a new local reference to the
			// result, or null. Java owns that reference as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AvailableUntil);
		}

		/// <summary>
		/// Connector for the AvailableUntil setter, caching its delegate in the same way.
		/// </summary>
		static Delegate GetSetAvailableUntil_Ljava_util_Date_Handler ()
		{
			if (cb_setAvailableUntil_Ljava_util_Date_ == null)
				cb_setAvailableUntil_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAvailableUntil_Ljava_util_Date_);
			return cb_setAvailableUntil_Ljava_util_Date_;
		}

		/// <summary>
		/// native_availableUntil is the Date argument that Java passed to setAvailableUntil.
		/// </summary>
		static void n_SetAvailableUntil_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_availableUntil)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the argument without taking it over, because the caller still owns the
			// reference. A null argument becomes null.
			global::Java.Util.Date? availableUntil = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_availableUntil, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so a managed override receives the value.
			__this.AvailableUntil = availableUntil;
		}

		/// <summary>
		/// Connector for isCanWatch.
		/// </summary>
		static Delegate GetIsCanWatchHandler ()
		{
			if (cb_isCanWatch == null)
				cb_isCanWatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCanWatch);
			return cb_isCanWatch;
		}

		/// <summary>
		/// Boolean callbacks return the managed bool directly as the JNI result.
		/// </summary>
		static bool n_IsCanWatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property virtually, so an override's value is what Java receives.
			return __this.CanWatch;
		}

		static Delegate GetSetCanWatch_ZHandler ()
		{
			if (cb_setCanWatch_Z == null)
				cb_setCanWatch_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCanWatch_Z);
			return cb_setCanWatch_Z;
		}

		/// <summary>
		/// canWatch arrives already converted from the JNI boolean.
		/// </summary>
		static void n_SetCanWatch_Z (IntPtr jnienv, IntPtr native__this, bool canWatch)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CanWatch = canWatch;
		}

		/// <summary>
		/// Connector for getCategoryLabel.
		/// </summary>
		static Delegate GetGetCategoryLabelHandler ()
		{
			if (cb_getCategoryLabel == null)
				cb_getCategoryLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategoryLabel);
			return cb_getCategoryLabel;
		}

		static IntPtr n_GetCategoryLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a new Java string from the managed result and returns it as a local
			// reference for Java to own. A null result gives a null reference.
			return JNIEnv.NewString (__this.CategoryLabel);
		}

		static Delegate GetSetCategoryLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setCategoryLabel_Ljava_lang_String_ == null)
				cb_setCategoryLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCategoryLabel_Ljava_lang_String_);
			return cb_setCategoryLabel_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setCategoryLabel. native_categoryLabel is the Java string argument.
		/// </summary>
		static void n_SetCategoryLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryLabel)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the characters out without releasing the reference, which belongs to the
			// caller.
			string? categoryLabel = JNIEnv.GetString (native_categoryLabel, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter.
			__this.CategoryLabel = categoryLabel;
		}

		/// <summary>
		/// Connector for getChannelLogoUri.
		/// </summary>
		static Delegate GetGetChannelLogoUriHandler ()
		{
			if (cb_getChannelLogoUri == null)
				cb_getChannelLogoUri = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelLogoUri);
			return cb_getChannelLogoUri;
		}

		static IntPtr n_GetChannelLogoUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string, or null.
			return JNIEnv.NewString (__this.ChannelLogoUri);
		}

		static Delegate GetSetChannelLogoUri_Ljava_lang_String_Handler ()
		{
			if (cb_setChannelLogoUri_Ljava_lang_String_ == null)
				cb_setChannelLogoUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChannelLogoUri_Ljava_lang_String_);
			return cb_setChannelLogoUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setChannelLogoUri, converting the Java string argument before the
		/// assignment.
		/// </summary>
		static void n_SetChannelLogoUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelLogoUri)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelLogoUri = JNIEnv.GetString (native_channelLogoUri, JniHandleOwnership.DoNotTransfer);
			__this.ChannelLogoUri = channelLogoUri;
		}

		/// <summary>
		/// Connector for getChannelName.
		/// </summary>
		static Delegate GetGetChannelNameHandler ()
		{
			if (cb_getChannelName == null)
				cb_getChannelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelName);
			return cb_getChannelName;
		}

		static IntPtr n_GetChannelName (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned local reference is released by Java, not here.
			return JNIEnv.NewString (__this.ChannelName);
		}

		static Delegate GetSetChannelName_Ljava_lang_String_Handler ()
		{
			if (cb_setChannelName_Ljava_lang_String_ == null)
				cb_setChannelName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChannelName_Ljava_lang_String_);
			return cb_setChannelName_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setChannelName.
		/// </summary>
		static void n_SetChannelName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			__this.ChannelName = channelName;
		}

		/// <summary>
		/// Connector for isHd.
		/// </summary>
		static Delegate GetIsHdHandler ()
		{
			if (cb_isHd == null)
				cb_isHd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHd);
			return cb_isHd;
		}

		static bool n_IsHd (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the possibly overridden Hd value.
			return __this.Hd;
		}

		static Delegate GetSetHd_ZHandler ()
		{
			if (cb_setHd_Z == null)
				cb_setHd_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHd_Z);
			return cb_setHd_Z;
		}

		/// <summary>
		/// Callback for setHd; hd is the boolean argument from Java.
		/// </summary>
		static void n_SetHd_Z (IntPtr jnienv, IntPtr native__this, bool hd)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hd = hd;
		}

		/// <summary>
		/// Connector for getImageUri.
		/// </summary>
		static Delegate GetGetImageUriHandler ()
		{
			if (cb_getImageUri == null)
				cb_getImageUri = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageUri);
			return cb_getImageUri;
		}

		static IntPtr n_GetImageUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds the Java string that Java receives as the return value.
			return JNIEnv.NewString (__this.ImageUri);
		}

		static Delegate GetSetImageUri_Ljava_lang_String_Handler ()
		{
			if (cb_setImageUri_Ljava_lang_String_ == null)
				cb_setImageUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImageUri_Ljava_lang_String_);
			return cb_setImageUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setImageUri, converting and assigning the string argument.
		/// </summary>
		static void n_SetImageUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageUri)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? imageUri = JNIEnv.GetString (native_imageUri, JniHandleOwnership.DoNotTransfer);
			__this.ImageUri = imageUri;
		}

		/// <summary>
		/// Connector for isNeverPlayable.
		/// </summary>
		static Delegate GetIsNeverPlayableHandler ()
		{
			if (cb_isNeverPlayable == null)
				cb_isNeverPlayable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNeverPlayable);
			return cb_isNeverPlayable;
		}

		static bool n_IsNeverPlayable (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so an override can decide the value.
			return __this.NeverPlayable;
		}

		static Delegate GetSetNeverPlayable_ZHandler ()
		{
			if (cb_setNeverPlayable_Z == null)
				cb_setNeverPlayable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNeverPlayable_Z);
			return cb_setNeverPlayable_Z;
		}

		/// <summary>
		/// Callback for setNeverPlayable.
		/// </summary>
		static void n_SetNeverPlayable_Z (IntPtr jnienv, IntPtr native__this, bool neverPlayable)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NeverPlayable = neverPlayable;
		}

		/// <summary>
		/// Connector for isPartOfSeriesOrGrouping.
		/// </summary>
		static Delegate GetIsPartOfSeriesOrGroupingHandler ()
		{
			if (cb_isPartOfSeriesOrGrouping == null)
				cb_isPartOfSeriesOrGrouping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPartOfSeriesOrGrouping);
			return cb_isPartOfSeriesOrGrouping;
		}

		static bool n_IsPartOfSeriesOrGrouping (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PartOfSeriesOrGrouping;
		}

		static Delegate GetSetPartOfSeriesOrGrouping_ZHandler ()
		{
			if (cb_setPartOfSeriesOrGrouping_Z == null)
				cb_setPartOfSeriesOrGrouping_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPartOfSeriesOrGrouping_Z);
			return cb_setPartOfSeriesOrGrouping_Z;
		}

		/// <summary>
		/// Callback for setPartOfSeriesOrGrouping.
		/// </summary>
		static void n_SetPartOfSeriesOrGrouping_Z (IntPtr jnienv, IntPtr native__this, bool partOfSeriesOrGrouping)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PartOfSeriesOrGrouping = partOfSeriesOrGrouping;
		}

		/// <summary>
		/// Connector for getProgramAdvisedMinimumAge.
		/// </summary>
		static Delegate GetGetProgramAdvisedMinimumAgeHandler ()
		{
			if (cb_getProgramAdvisedMinimumAge == null)
				cb_getProgramAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramAdvisedMinimumAge);
			return cb_getProgramAdvisedMinimumAge;
		}

		static IntPtr n_GetProgramAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the AdvisedMinimumAge object, or null.
			return JNIEnv.ToLocalJniHandle (__this.ProgramAdvisedMinimumAge);
		}

		static Delegate GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
				cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		/// <summary>
		/// Callback for setProgramAdvisedMinimumAge, receiving the object reference Java passed.
		/// </summary>
		static void n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programAdvisedMinimumAge)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or creates the managed wrapper without taking over the caller's reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? programAdvisedMinimumAge = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_programAdvisedMinimumAge, JniHandleOwnership.DoNotTransfer);
			__this.ProgramAdvisedMinimumAge = programAdvisedMinimumAge;
		}

		/// <summary>
		/// Connector for getProgramMetaVisibility.
		/// </summary>
		static Delegate GetGetProgramMetaVisibilityHandler ()
		{
			if (cb_getProgramMetaVisibility == null)
				cb_getProgramMetaVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramMetaVisibility);
			return cb_getProgramMetaVisibility;
		}

		static IntPtr n_GetProgramMetaVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same reference handling as n_GetProgramAdvisedMinimumAge.
			return JNIEnv.ToLocalJniHandle (__this.ProgramMetaVisibility);
		}

		static Delegate GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler ()
		{
			if (cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ == null)
				cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_);
			return cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
		}

		/// <summary>
		/// Callback for setProgramMetaVisibility.
		/// </summary>
		static void n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programMetaVisibility)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming reference for the assignment; a null reference becomes null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? programMetaVisibility = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (native_programMetaVisibility, JniHandleOwnership.DoNotTransfer);
			__this.ProgramMetaVisibility = programMetaVisibility;
		}

		/// <summary>
		/// Connector for getProgramTitle.
		/// </summary>
		static Delegate GetGetProgramTitleHandler ()
		{
			if (cb_getProgramTitle == null)
				cb_getProgramTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramTitle);
			return cb_getProgramTitle;
		}

		static IntPtr n_GetProgramTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the title as a new Java string.
			return JNIEnv.NewString (__this.ProgramTitle);
		}

		static Delegate GetSetProgramTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setProgramTitle_Ljava_lang_String_ == null)
				cb_setProgramTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramTitle_Ljava_lang_String_);
			return cb_setProgramTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setProgramTitle.
		/// </summary>
		static void n_SetProgramTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programTitle)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? programTitle = JNIEnv.GetString (native_programTitle, JniHandleOwnership.DoNotTransfer);
			__this.ProgramTitle = programTitle;
		}

		/// <summary>
		/// Connector for isRecorded.
		/// </summary>
		static Delegate GetIsRecordedHandler ()
		{
			if (cb_isRecorded == null)
				cb_isRecorded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecorded);
			return cb_isRecorded;
		}

		static bool n_IsRecorded (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Recorded;
		}

		static Delegate GetSetRecorded_ZHandler ()
		{
			if (cb_setRecorded_Z == null)
				cb_setRecorded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRecorded_Z);
			return cb_setRecorded_Z;
		}

		/// <summary>
		/// Callback for setRecorded.
		/// </summary>
		static void n_SetRecorded_Z (IntPtr jnienv, IntPtr native__this, bool recorded)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Recorded = recorded;
		}

		/// <summary>
		/// Connector for isRecordingNow.
		/// </summary>
		static Delegate GetIsRecordingNowHandler ()
		{
			if (cb_isRecordingNow == null)
				cb_isRecordingNow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecordingNow);
			return cb_isRecordingNow;
		}

		static bool n_IsRecordingNow (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RecordingNow;
		}

		static Delegate GetSetRecordingNow_ZHandler ()
		{
			if (cb_setRecordingNow_Z == null)
				cb_setRecordingNow_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRecordingNow_Z);
			return cb_setRecordingNow_Z;
		}

		/// <summary>
		/// Callback for setRecordingNow.
		/// </summary>
		static void n_SetRecordingNow_Z (IntPtr jnienv, IntPtr native__this, bool recordingNow)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecordingNow = recordingNow;
		}

		/// <summary>
		/// Connector for isRecordingPlanned.
		/// </summary>
		static Delegate GetIsRecordingPlannedHandler ()
		{
			if (cb_isRecordingPlanned == null)
				cb_isRecordingPlanned = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecordingPlanned);
			return cb_isRecordingPlanned;
		}

		static bool n_IsRecordingPlanned (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RecordingPlanned;
		}

		static Delegate GetSetRecordingPlanned_ZHandler ()
		{
			if (cb_setRecordingPlanned_Z == null)
				cb_setRecordingPlanned_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRecordingPlanned_Z);
			return cb_setRecordingPlanned_Z;
		}

		/// <summary>
		/// Callback for setRecordingPlanned.
		/// </summary>
		static void n_SetRecordingPlanned_Z (IntPtr jnienv, IntPtr native__this, bool recordingPlanned)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecordingPlanned = recordingPlanned;
		}

		/// <summary>
		/// Connector for isScheduledForSeriesRecording.
		/// </summary>
		static Delegate GetIsScheduledForSeriesRecordingHandler ()
		{
			if (cb_isScheduledForSeriesRecording == null)
				cb_isScheduledForSeriesRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScheduledForSeriesRecording);
			return cb_isScheduledForSeriesRecording;
		}

		static bool n_IsScheduledForSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScheduledForSeriesRecording;
		}

		static Delegate GetSetScheduledForSeriesRecording_ZHandler ()
		{
			if (cb_setScheduledForSeriesRecording_Z == null)
				cb_setScheduledForSeriesRecording_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScheduledForSeriesRecording_Z);
			return cb_setScheduledForSeriesRecording_Z;
		}

		/// <summary>
		/// Callback for setScheduledForSeriesRecording.
		/// </summary>
		static void n_SetScheduledForSeriesRecording_Z (IntPtr jnienv, IntPtr native__this, bool scheduledForSeriesRecording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScheduledForSeriesRecording = scheduledForSeriesRecording;
		}

		/// <summary>
		/// Connector for getStart.
		/// </summary>
		static Delegate GetGetStartHandler ()
		{
			if (cb_getStart == null)
				cb_getStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStart);
			return cb_getStart;
		}

		static IntPtr n_GetStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference to the Date from the virtual Start getter.
			return JNIEnv.ToLocalJniHandle (__this.Start);
		}

		static Delegate GetSetStart_Ljava_util_Date_Handler ()
		{
			if (cb_setStart_Ljava_util_Date_ == null)
				cb_setStart_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStart_Ljava_util_Date_);
			return cb_setStart_Ljava_util_Date_;
		}

		/// <summary>
		/// Callback for setStart; native_start is the Date argument.
		/// </summary>
		static void n_SetStart_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_start)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the caller's reference for the wrapper; the reference is not released here.
			global::Java.Util.Date? start = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_start, JniHandleOwnership.DoNotTransfer);
			__this.Start = start;
		}

		/// <summary>
		/// Connector for getTrackingChannelName. There is no setter connector because the property
		/// is read-only here.
		/// </summary>
		static Delegate GetGetTrackingChannelNameHandler ()
		{
			if (cb_getTrackingChannelName == null)
				cb_getTrackingChannelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingChannelName);
			return cb_getTrackingChannelName;
		}

		static IntPtr n_GetTrackingChannelName (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override chain of TrackingChannelName and converts the result to a Java
			// string.
			return JNIEnv.NewString (__this.TrackingChannelName);
		}

		/// <summary>
		/// Connector for getTrackingProgramTitle, also read-only.
		/// </summary>
		static Delegate GetGetTrackingProgramTitleHandler ()
		{
			if (cb_getTrackingProgramTitle == null)
				cb_getTrackingProgramTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingProgramTitle);
			return cb_getTrackingProgramTitle;
		}

		static IntPtr n_GetTrackingProgramTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the title as a new Java string local reference.
			return JNIEnv.NewString (__this.TrackingProgramTitle);
		}

		/// <summary>
		/// Connector for expiresSoon, named in that method's Register attribute.
		/// </summary>
		static Delegate GetExpiresSoonHandler ()
		{
			if (cb_expiresSoon == null)
				cb_expiresSoon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ExpiresSoon);
			return cb_expiresSoon;
		}

		static bool n_ExpiresSoon (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so a managed override answers the Java call.
			return __this.ExpiresSoon ();
		}

		/// <summary>
		/// Connector for the protected formatDate method.
		/// </summary>
		static Delegate GetFormatDate_Ljava_util_Date_Handler ()
		{
			if (cb_formatDate_Ljava_util_Date_ == null)
				cb_formatDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatDate_Ljava_util_Date_);
			return cb_formatDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Callback for formatDate, with the Date argument in native_date.
		/// </summary>
		static IntPtr n_FormatDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the argument without taking ownership; a null Date stays null.
			global::Java.Util.Date? date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
			// Passes the override's string result back to Java as a new string reference.
			IntPtr __ret = JNIEnv.NewString (__this.FormatDate (date));
			return __ret;
		}

		/// <summary>
		/// Connector for the abstract getRecordingDescription. Every concrete managed subclass
		/// supplies it, and Java reaches that implementation through the callback below.
		/// </summary>
		static Delegate GetGetRecordingDescription_Landroid_content_Context_Handler ()
		{
			if (cb_getRecordingDescription_Landroid_content_Context_ == null)
				cb_getRecordingDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRecordingDescription_Landroid_content_Context_);
			return cb_getRecordingDescription_Landroid_content_Context_;
		}

		/// <summary>
		/// native_p0 is the Android Context that Java passed in.
		/// </summary>
		static IntPtr n_GetRecordingDescription_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Context for the managed call without taking over the caller's reference.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the subclass's GetRecordingDescription and returns its text as a new Java
			// string, or a null reference when it returns null.
			IntPtr __ret = JNIEnv.NewString (__this.GetRecordingDescription (p0));
			return __ret;
		}

	}
}
