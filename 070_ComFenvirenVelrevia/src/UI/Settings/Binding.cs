/*
 * Exposes Java settings-screen classes to C# as managed peers: a formatter singleton that turns
 * audio tracks, video tracks and playback speeds into display strings, an enum of setting
 * categories, two abstract item bases, and concrete help and quality category items. Calls reach
 * Java through JNI by packing arguments into a stack array of JniArgumentValue, invoking by a
 * name-plus-signature id and wrapping the returned local reference. Each class keeps its own
 * static JniPeerMembers, which its members use to find the Java class, methods and fields. The
 * abstract bases register a callback so that Java calls to buildDescription reach C# overrides,
 * and an Invoker subclass of each gives the runtime a concrete type to wrap Java instances typed
 * as the abstract class.
 */
using Android.Content;
using Android.Runtime;
using Com.Fenviren.Dioptra.Core;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Fenviren.Velrevia.UI.Settings
{
	/// <summary>
	/// Wraps a Java singleton. Obtain it through Instance, because the only constructor is internal
	/// and adopts an existing handle.
	/// </summary>
	[Register("com/fenviren/velrevia/ui/settings/FormatterUtils", DoNotGenerateAcw = true)]
	public sealed class FormatterUtils : Java.Lang.Object
	{
		/// <summary>
		/// Handle of the Java class object, resolved through _members. ThresholdClass returns it so
		/// the base runtime knows which Java class this peer binds.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference. transfer says whether the
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal FormatterUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


		/// <summary>
		/// Holds the JNI class name and caches method and field lookups for this type. Every call
		/// below goes through it, so the name must match the Java class exactly or lookups fail at
		/// runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/ui/settings/FormatterUtils", typeof(FormatterUtils));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[Register("INSTANCE")]
        public static FormatterUtils Instance
        {
            get {
                // Reads the Java static field INSTANCE, identified by its name followed by its JNI
                // type descriptor, and wraps the result. TransferLocalRef hands the returned local
                // reference to the wrapper, so nothing is left to release here.
                return Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Settings.FormatterUtils>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/fenviren/velrevia/ui/settings/FormatterUtils;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[Register("formatAudioTrack", "(Landroid/content/Context;Lcom/fenviren/dioptra/core/AudioTrack;)Ljava/lang/String;", "")]
		public unsafe string FormatAudioTrack(Context context, AudioTrack track)
		{
			// The id joins the Java method name with its JNI signature: a Context and an
			// AudioTrack in, a String out. It must match the Java declaration or the method lookup
			// fails.
			const string __id = "formatAudioTrack.(Landroid/content/Context;Lcom/fenviren/dioptra/core/AudioTrack;)Ljava/lang/String;";
			try
			{
				// Arguments live in a stack buffer sized to the parameter count. A null managed
				// argument is passed as a null Java reference (IntPtr.Zero), which leaves null
				// handling to the Java method.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args[1] = new JniArgumentValue(track == null ? IntPtr.Zero : ((global::Java.Lang.Object)track).Handle);
				// Nonvirtual invocation calls the method declared on this Java class directly,
				// bypassing dispatch to any override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
				// Converts the returned java.lang.String into a managed string and takes ownership
				// of its local reference so it is released.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// KeepAlive keeps the wrappers reachable until the JNI call returns. Without it, a
				// collection in mid-call could release the handles that were copied into the
				// argument buffer.
				GC.KeepAlive(context);
				GC.KeepAlive(track);
			}
		}

		[Register("formatPlaybackSpeed", "(Landroid/content/Context;F)Ljava/lang/String;", "")]
		public unsafe string FormatPlaybackSpeed(Context context, float speed)
		{
			const string __id = "formatPlaybackSpeed.(Landroid/content/Context;F)Ljava/lang/String;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				// The float is passed by value, so unlike the Context it needs no handle or
				// KeepAlive. The F in the signature marks it as a Java float.
				__args[1] = new JniArgumentValue(speed);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(context);
			}
		}

		[Register("formatVideoTrack", "(Landroid/content/Context;Lcom/fenviren/dioptra/core/VideoTrack;)Ljava/lang/String;", "")]
		public unsafe string FormatVideoTrack(Context context, VideoTrack track)
		{
			const string __id = "formatVideoTrack.(Landroid/content/Context;Lcom/fenviren/dioptra/core/VideoTrack;)Ljava/lang/String;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args[1] = new JniArgumentValue(track == null ? IntPtr.Zero : ((global::Java.Lang.Object)track).Handle);
				// Follows the same path as FormatAudioTrack; only the id differs, naming
				// VideoTrack as the second parameter type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(context);
				GC.KeepAlive(track);
			}
		}

	}

	/// <summary>
	/// Concrete category item with a public parameterless constructor. Its description text comes
	/// from the Java implementation of buildDescription.
	/// </summary>
	[Register("com/fenviren/velrevia/ui/settings/HelpSettingsCategory", DoNotGenerateAcw = true)]
	public sealed class HelpSettingsCategory : SettingsCategoryItem
	{
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal HelpSettingsCategory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


		static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/ui/settings/HelpSettingsCategory", typeof(HelpSettingsCategory));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[Register(".ctor", "()V", "")]
		public unsafe HelpSettingsCategory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer. Creating
			// another would pair one wrapper with two Java objects, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// StartCreateInstance obtains the Java object for the runtime type, so a managed
			// subclass gets its own Java counterpart. SetHandle binds it to this wrapper, and
			// FinishCreateInstance completes construction with the same id. Keep these three steps
			// in this order.
			var __o = _members.InstanceMethods.StartCreateInstance(__id, ((global::System.Object)this).GetType(), null);
			SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);

		}

		[Register("buildDescription", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public override unsafe string BuildDescription(Android.Content.Context context)
		{
			const string __id = "buildDescription.(Landroid/content/Context;)Ljava/lang/String;";
			try
			{
				var __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so the Java
				// buildDescription runs. This C# override therefore forwards to Java rather than
				// computing the text itself.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(context);
			}
		}

	}

	/// <summary>
	/// Concrete category item constructed from a VideoTrack, which is passed straight to its Java
	/// constructor.
	/// </summary>
	[Register("com/fenviren/velrevia/ui/settings/QualitySettingsCategory", DoNotGenerateAcw = true)]
	public sealed class QualitySettingsCategory : SettingsCategoryItem
	{
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal QualitySettingsCategory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


		static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/ui/settings/QualitySettingsCategory", typeof(QualitySettingsCategory));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[Register(".ctor", "(Lcom/fenviren/dioptra/core/VideoTrack;)V", "")]
		public unsafe QualitySettingsCategory(VideoTrack track) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/fenviren/dioptra/core/VideoTrack;)V";
			try
			{
				var __args = stackalloc JniArgumentValue[1];
				// A null track becomes a null Java reference; the Java constructor decides whether
				// that is accepted.
				__args[0] = new JniArgumentValue(track == null ? IntPtr.Zero : ((global::Java.Lang.Object)track).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance(__id, ((global::System.Object)this).GetType(), __args);
				SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument buffer goes to both creation steps, so the track's handle must
				// stay valid until FinishCreateInstance returns. The KeepAlive in finally ensures
				// that.
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(track);
			}
		}

		[Register("buildDescription", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public override unsafe string BuildDescription(Android.Content.Context context)
		{
			const string __id = "buildDescription.(Landroid/content/Context;)Ljava/lang/String;";
			try
			{
				var __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				// Virtual dispatch, as in HelpSettingsCategory: the Java implementation produces
				// the description.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(context);
			}
		}

	}

	/// <summary>
	/// Java enum exposed as a managed class. Each property access reads the constant from its Java
	/// static field; nothing is cached on the C# side.
	/// </summary>
	[Register("com/fenviren/velrevia/ui/settings/SettingCategory", DoNotGenerateAcw = true)]
	public sealed class SettingCategory : Java.Lang.Enum
	{
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal SettingCategory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


		static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/ui/settings/SettingCategory", typeof(SettingCategory));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[Register("AUDIO")]
        public static SettingCategory Audio
        {
            get {
                // The field id is the constant's name plus its JNI type. The wrapper takes over
                // the local reference returned by the field read.
                return Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Settings.SettingCategory>(_members.StaticFields.GetObjectValue("AUDIO.Lcom/fenviren/velrevia/ui/settings/SettingCategory;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		[Register("HELP")]
        public static SettingCategory Help
        {
            get {
                // HELP, QUALITY and SPEED follow the AUDIO pattern; only the field name in the id
                // changes.
                return Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Settings.SettingCategory>(_members.StaticFields.GetObjectValue("HELP.Lcom/fenviren/velrevia/ui/settings/SettingCategory;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		[Register("QUALITY")]
        public static SettingCategory Quality
        {
            get {
                return Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Settings.SettingCategory>(_members.StaticFields.GetObjectValue("QUALITY.Lcom/fenviren/velrevia/ui/settings/SettingCategory;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		[Register("SPEED")]
        public static SettingCategory Speed
        {
            get {
                return Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Settings.SettingCategory>(_members.StaticFields.GetObjectValue("SPEED.Lcom/fenviren/velrevia/ui/settings/SettingCategory;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/settings/SettingCategory;", "")]
		public static unsafe SettingCategory ValueOf(string p0)
		{
			// The managed name is copied into a new Java string. The finally block deletes its
			// local reference both on success and when Java throws.
			var native_p0 = JNIEnv.NewString(p0);
			try
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/settings/SettingCategory;";
				var __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				// Static call to the Java enum's valueOf, which matches the name exactly, case
				// included, and throws IllegalArgumentException for a name no constant has. For
				// example, "AUDIO" yields Audio, while "audio" throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Settings.SettingCategory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[Register("values", "()[Lcom/fenviren/velrevia/ui/settings/SettingCategory;", "")]
		public static unsafe SettingCategory[] Values()
		{
			const string __id = "values.()[Lcom/fenviren/velrevia/ui/settings/SettingCategory;";
			// values() takes no arguments, so null replaces the argument buffer. Java returns a
			// fresh array on each call, and GetArray copies it into a managed SettingCategory
			// array while taking over the Java array's reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
			return (Com.Fenviren.Velrevia.UI.Settings.SettingCategory[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(Com.Fenviren.Velrevia.UI.Settings.SettingCategory));
		}

	}

	/// <summary>
	/// Abstract base pairing a category, an int label and a data object of the Java type parameter
	/// T; subclasses supply the description. Because the Java class is generic, data crosses the
	/// boundary as Java.Lang.Object.
	/// </summary>
	[Register("com/fenviren/velrevia/ui/settings/SettingsCategoryItem", DoNotGenerateAcw = true)]
	[JavaTypeParameters(new string[] { "T" })]
	public abstract class SettingsCategoryItem : Java.Lang.Object
	{
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected SettingsCategoryItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


		static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/ui/settings/SettingsCategoryItem", typeof(SettingsCategoryItem));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[Register(".ctor", "(Lcom/fenviren/velrevia/ui/settings/SettingCategory;ILjava/lang/Object;)V", "")]
		public unsafe SettingsCategoryItem(Com.Fenviren.Velrevia.UI.Settings.SettingCategory type, int label, global::Java.Lang.Object data) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// ToLocalJniHandle makes a new local reference for data, and null gives a null handle.
			// The finally block deletes it because, unlike the category handle, it is not borrowed
			// from a wrapper.
			var native_data = JNIEnv.ToLocalJniHandle(data);
			const string __id = "(Lcom/fenviren/velrevia/ui/settings/SettingCategory;ILjava/lang/Object;)V";
			try
			{
				var __args = stackalloc JniArgumentValue[3];
				// Argument order follows the signature: category, int label, then data. Reordering
				// them requires changing the id string to match.
				__args[0] = new JniArgumentValue(type == null ? IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
				__args[1] = new JniArgumentValue(label);
				__args[2] = new JniArgumentValue(native_data);
				var __o = _members.InstanceMethods.StartCreateInstance(__id, ((global::System.Object)this).GetType(), __args);
				SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_data);
				GC.KeepAlive(type);
				GC.KeepAlive(data);
			}
		}

		// Caches the delegate that Java calls for buildDescription. This way it is created once
		// and stays referenced, so it cannot be collected while Java holds it.
		static Delegate cb_buildDescription_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetBuildDescription_Landroid_content_Context_Handler()
		{
			if (cb_buildDescription_Landroid_content_Context_ == null)
				cb_buildDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_BuildDescription_Landroid_content_Context_);
			return cb_buildDescription_Landroid_content_Context_;
		}

		// Entry point Java calls into. It wraps the receiver and the Context without taking
		// ownership, since JNI owns those references for the call, then runs the managed override
		// and returns its text as a new Java string.
		static IntPtr n_BuildDescription_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Fenviren.Velrevia.UI.Settings.SettingsCategoryItem __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Settings.SettingsCategoryItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString(__this.BuildDescription(context));
			return __ret;
		}
#pragma warning restore 0169

		[Register("buildDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetBuildDescription_Landroid_content_Context_Handler")]
		public abstract string BuildDescription(Android.Content.Context context);

		public unsafe Java.Lang.Object Data
		{
			[Register("getData", "()Ljava/lang/Object;", "")]
			get
			{
				const string __id = "getData.()Ljava/lang/Object;";
				// getData is called nonvirtually, so any Java override of getData is bypassed. The
				// result is wrapped as a plain Java.Lang.Object, and callers must cast it to the
				// actual T.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int Label
		{
			[Register("getLabel", "()I", "")]
			get
			{
				const string __id = "getLabel.()I";
				// The int comes back as a primitive, so there is no reference to manage.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
				return __rm;
			}
		}

		public unsafe Com.Fenviren.Velrevia.UI.Settings.SettingCategory Type
		{
			[Register("getType", "()Lcom/fenviren/velrevia/ui/settings/SettingCategory;", "")]
			get
			{
				const string __id = "getType.()Lcom/fenviren/velrevia/ui/settings/SettingCategory;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Settings.SettingCategory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Concrete subclass the runtime can instantiate when a Java object typed as the abstract
	/// SettingsCategoryItem must be wrapped. It shares that Java class name and defines no
	/// ThresholdClass, so the base's class reference applies.
	/// </summary>
	[global::Android.Runtime.Register("com/fenviren/velrevia/ui/settings/SettingsCategoryItem", DoNotGenerateAcw=true)]
	internal class SettingsCategoryItemInvoker : SettingsCategoryItem {

		public SettingsCategoryItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the Invoker type but to the same Java class, so lookups resolve against
		/// SettingsCategoryItem's Java methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/settings/SettingsCategoryItem", typeof (SettingsCategoryItemInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register("buildDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetBuildDescription_Landroid_content_Context_Handler")]
		public override unsafe string BuildDescription (global::Android.Content.Context context)
		{
			const string __id = "buildDescription.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Virtual dispatch runs whatever buildDescription the wrapped object's actual Java
				// class defines.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}

	/// <summary>
	/// Abstract base for an item carrying a data value of Java type T and a selected flag;
	/// subclasses supply the description. Its callback, property and Invoker machinery mirrors
	/// SettingsCategoryItem.
	/// </summary>
	[Register("com/fenviren/velrevia/ui/settings/SettingsItem", DoNotGenerateAcw = true)]
	[JavaTypeParameters(new string[] { "T" })]
	public abstract class SettingsItem : Java.Lang.Object
	{
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected SettingsItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


		static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/ui/settings/SettingsItem", typeof(SettingsItem));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[Register(".ctor", "(Ljava/lang/Object;Z)V", "")]
		public unsafe SettingsItem(global::Java.Lang.Object data, bool isSelected) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only data needs a fresh local reference, deleted in finally. The bool is passed by
			// value and needs no cleanup.
			var native_data = JNIEnv.ToLocalJniHandle(data);
			const string __id = "(Ljava/lang/Object;Z)V";
			try
			{
				var __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_data);
				// The bool reaches Java as a jboolean, matching the Z in the signature.
				__args[1] = new JniArgumentValue(isSelected);
				var __o = _members.InstanceMethods.StartCreateInstance(__id, ((global::System.Object)this).GetType(), __args);
				SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_data);
				GC.KeepAlive(data);
			}
		}

		static Delegate cb_buildDescription_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetBuildDescription_Landroid_content_Context_Handler()
		{
			// Uses the same lazy caching as SettingsCategoryItem; each class keeps its own static
			// delegate field.
			if (cb_buildDescription_Landroid_content_Context_ == null)
				cb_buildDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_BuildDescription_Landroid_content_Context_);
			return cb_buildDescription_Landroid_content_Context_;
		}

		static IntPtr n_BuildDescription_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Fenviren.Velrevia.UI.Settings.SettingsItem __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Settings.SettingsItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
			// The managed override's string becomes a new Java string, whose reference is returned
			// to the Java caller.
			IntPtr __ret = JNIEnv.NewString(__this.BuildDescription(context));
			return __ret;
		}
#pragma warning restore 0169

		[Register("buildDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetBuildDescription_Landroid_content_Context_Handler")]
		public abstract string BuildDescription(Android.Content.Context context);

		public unsafe Java.Lang.Object Data
		{
			[Register("getData", "()Ljava/lang/Object;", "")]
			get
			{
				const string __id = "getData.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsSelected
		{
			[Register("isSelected", "()Z", "")]
			get
			{
				const string __id = "isSelected.()Z";
				// Queried from Java on each access; nothing is stored on the C# side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
				return __rm;
			}
		}

	}

	/// <summary>
	/// Lets the runtime wrap Java objects typed as SettingsItem. Its BuildDescription forwards to
	/// the object's Java implementation through virtual dispatch.
	/// </summary>
	[global::Android.Runtime.Register("com/fenviren/velrevia/ui/settings/SettingsItem", DoNotGenerateAcw=true)]
	internal class SettingsItemInvoker : SettingsItem {

		public SettingsItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/settings/SettingsItem", typeof (SettingsItemInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register("buildDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetBuildDescription_Landroid_content_Context_Handler")]
		public override unsafe string BuildDescription (global::Android.Content.Context context)
		{
			const string __id = "buildDescription.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}
