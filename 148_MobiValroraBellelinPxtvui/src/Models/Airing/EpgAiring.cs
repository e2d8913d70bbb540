/*
 * Exposes a Java electronic-program-guide airing object to .NET by forwarding each constructor and
 * property accessor over JNI to the matching Java method. Every member finds its Java method
 * through the shared static _members table, using a method name plus a JNI signature string, so
 * each string has to match the Java class exactly. Managed strings become Java local references
 * before a call and are deleted after it; object arguments pass their existing handles and are
 * kept alive until the call returns. Accessors use nonvirtual invocation, so they run EpgAiring's
 * own Java implementation and not a subclass override. The nested Creator class wraps the Java
 * Parcelable creator that rebuilds airings from a Parcel or allocates arrays of them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Airing
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/airing/EpgAiring", DoNotGenerateAcw=true)]
	public partial class EpgAiring : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.BaseAiring {
		/// <summary>
		/// Links the Java class name to this managed type. Every constructor and accessor below
		/// looks up its method ID here by its signature string, so a typo in a signature fails only
		/// when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/airing/EpgAiring", typeof (EpgAiring));

		/// <summary>
		/// The 'new' modifier hides BaseAiring's class_ref, so code that reads EpgAiring.class_ref
		/// gets the JNI class handle for EpgAiring and not the one for the base class.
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
		/// Wraps a Java object that already exists. transfer tells the wrapper whether to take
		/// ownership of javaReference or to leave that reference to the caller.
		/// </summary>
		protected EpgAiring (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)  {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EpgAiring () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and only the managed wrapper
			// is being attached, so creating a second Java instance here would orphan the first
			// one.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets its own Java peer type
			// allocated, not always the plain EpgAiring class.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is registered before FinishCreateInstance runs the Java constructor, so
			// any callback into managed code during construction can already find this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The JNI signature lists the sixteen parameters in Java order: three Strings, a boolean,
		/// the age enum, four booleans, an int, a String, an int, the visibility object and three
		/// booleans. The __args slots below have to follow that same order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;ZZZZILjava/lang/String;ILmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;ZZZ)V", "")]
		public unsafe EpgAiring (string? programTitle, string? imageUrl, string? category, bool isNeverPlayable, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? advisedMinimumAge, bool isScheduledForRecording, bool isScheduledForSeriesRecording, bool isRecording, bool isRecorded, int episodeNumber, string? episodeTitle, int seasonNumber, global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? programMetaVisibility, bool supportsInteractivePlayer, bool hasSupportForHearingImpaired, bool hasSupportForVisuallyImpaired) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string is copied into a new Java local reference; a null string gives
			// IntPtr.Zero, which Java receives as null.
			global::System.IntPtr native_programTitle = global::Android.Runtime.JNIEnv.NewString (programTitle);
			global::System.IntPtr native_imageUrl = global::Android.Runtime.JNIEnv.NewString (imageUrl);
			global::System.IntPtr native_category = global::Android.Runtime.JNIEnv.NewString (category);
			global::System.IntPtr native_episodeTitle = global::Android.Runtime.JNIEnv.NewString (episodeTitle);
			try {
				// One stack slot is reserved per Java parameter, and slot i feeds the i-th
				// parameter. For example, slot 9 holds episodeNumber for the first 'I' in the
				// signature, and slot 11 holds seasonNumber for the second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [16];
				__args [0] = new JniArgumentValue (native_programTitle);
				__args [1] = new JniArgumentValue (native_imageUrl);
				__args [2] = new JniArgumentValue (native_category);
				__args [3] = new JniArgumentValue (isNeverPlayable);
				// A null enum value is sent as a zero handle, so the Java constructor receives
				// null. Otherwise the wrapper's existing handle is passed and no new reference is
				// created.
				__args [4] = new JniArgumentValue (advisedMinimumAge == null ? IntPtr.Zero : ((global::Java.Lang.Object) advisedMinimumAge).Handle);
				__args [5] = new JniArgumentValue (isScheduledForRecording);
				__args [6] = new JniArgumentValue (isScheduledForSeriesRecording);
				__args [7] = new JniArgumentValue (isRecording);
				__args [8] = new JniArgumentValue (isRecorded);
				__args [9] = new JniArgumentValue (episodeNumber);
				__args [10] = new JniArgumentValue (native_episodeTitle);
				__args [11] = new JniArgumentValue (seasonNumber);
				__args [12] = new JniArgumentValue (programMetaVisibility == null ? IntPtr.Zero : ((global::Java.Lang.Object) programMetaVisibility).Handle);
				__args [13] = new JniArgumentValue (supportsInteractivePlayer);
				__args [14] = new JniArgumentValue (hasSupportForHearingImpaired);
				__args [15] = new JniArgumentValue (hasSupportForVisuallyImpaired);
				// The same signature string is passed to both StartCreateInstance and
				// FinishCreateInstance, so that allocation and the constructor call resolve to the
				// same Java overload.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;ZZZZILjava/lang/String;ILmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;ZZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;ZZZZILjava/lang/String;ILmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;ZZZ)V", this, __args);
			} finally {
				// Runs even when construction throws, so the four temporary string references
				// never leak. Deleting them is allowed because the Java side keeps its own
				// references to whatever it stores.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_programTitle);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_category);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_episodeTitle);
				// Keeps the two wrapper objects reachable until the JNI call has returned;
				// otherwise the GC could finalize them and release the handles the call is still
				// using.
				global::System.GC.KeepAlive (advisedMinimumAge);
				global::System.GC.KeepAlive (programMetaVisibility);
			}
		}

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? AdvisedMinimumAge {
			[global::Android.Runtime.Register ("getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "")]
			get {
				const string __id = "getAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
				// The Java getter returns a local reference, and GetObject takes ownership of it
				// and returns the matching managed wrapper. A null Java result comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "")]
			set {
				const string __id = "setAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a zero handle, which clears the Java field to null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe string? Category {
			[global::Android.Runtime.Register ("getCategory", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCategory.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, deletes the local reference. A Java null becomes a managed
				// null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCategory", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setCategory.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally clause always
				// has a reference to delete, including when the Java setter throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe int EpisodeNumber {
			[global::Android.Runtime.Register ("getEpisodeNumber", "()I", "")]
			get {
				const string __id = "getEpisodeNumber.()I";
				// Primitive results come back by value, so there is no reference to wrap or
				// delete.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setEpisodeNumber", "(I)V", "")]
			set {
				const string __id = "setEpisodeNumber.(I)V";
				// A primitive argument creates no JNI reference, so unlike the string and object
				// setters this one needs no try/finally cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe string? EpisodeTitle {
			[global::Android.Runtime.Register ("getEpisodeTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEpisodeTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEpisodeTitle", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setEpisodeTitle.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='EpgAiring']/method[@name='getFormattedStartEndHour' and count(parameter)=0]"
		public unsafe string? FormattedStartEndHour {
			// This property is read-only, and the text comes straight from the Java getter. No
			// managed setter exists, so the value can only change through whatever Java state it
			// is built from.
			[global::Android.Runtime.Register ("getFormattedStartEndHour", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFormattedStartEndHour.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool HasSupportForHearingImpaired {
			[global::Android.Runtime.Register ("getHasSupportForHearingImpaired", "()Z", "")]
			get {
				const string __id = "getHasSupportForHearingImpaired.()Z";
				// Java boolean results are turned into a managed bool by the invocation helper,
				// with no reference handling needed.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setHasSupportForHearingImpaired", "(Z)V", "")]
			set {
				const string __id = "setHasSupportForHearingImpaired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool HasSupportForVisuallyImpaired {
			[global::Android.Runtime.Register ("getHasSupportForVisuallyImpaired", "()Z", "")]
			get {
				const string __id = "getHasSupportForVisuallyImpaired.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setHasSupportForVisuallyImpaired", "(Z)V", "")]
			set {
				const string __id = "setHasSupportForVisuallyImpaired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe string? ImageUrl {
			[global::Android.Runtime.Register ("getImageUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getImageUrl.()Ljava/lang/String;";
				// Works like the other string getters: the returned local reference is converted
				// into a managed string and then freed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setImageUrl", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setImageUrl.(Ljava/lang/String;)V";
				// A null URL becomes a Java null through NewString's zero handle; the local
				// reference is deleted once the call returns.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java getter is isNeverPlayable while the setter is setNeverPlayable; the property
		/// maps to both methods by their registered names, not by the property's own name.
		/// </summary>
		public unsafe bool NeverPlayable {
			[global::Android.Runtime.Register ("isNeverPlayable", "()Z", "")]
			get {
				const string __id = "isNeverPlayable.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setNeverPlayable", "(Z)V", "")]
			set {
				const string __id = "setNeverPlayable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility ProgramMetaVisibility {
			[global::Android.Runtime.Register ("getProgramMetaVisibility", "()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", "")]
			get {
				const string __id = "getProgramMetaVisibility.()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;";
				// The visibility object is wrapped the same way as AdvisedMinimumAge: GetObject
				// takes the returned local reference and yields the matching wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgramMetaVisibility", "(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", "")]
			set {
				const string __id = "setProgramMetaVisibility.(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, so the Java setter stores null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument wrapper alive until the Java setter has finished using
					// its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe string? ProgramTitle {
			[global::Android.Runtime.Register ("getProgramTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProgramTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The title is copied into a managed string, and the local reference is released
				// in the same GetString call.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgramTitle", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setProgramTitle.(Ljava/lang/String;)V";
				// Same lifetime rule as the other string setters: create the Java string, call,
				// then delete it in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Recorded and Recording map to the Java methods isRecorded and isRecording. They are
		/// separate Java booleans, and nothing in this class keeps them consistent with each other.
		/// </summary>
		public unsafe bool Recorded {
			[global::Android.Runtime.Register ("isRecorded", "()Z", "")]
			get {
				const string __id = "isRecorded.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setRecorded", "(Z)V", "")]
			set {
				const string __id = "setRecorded.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool Recording {
			[global::Android.Runtime.Register ("isRecording", "()Z", "")]
			get {
				const string __id = "isRecording.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setRecording", "(Z)V", "")]
			set {
				const string __id = "setRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ScheduledForRecording and ScheduledForSeriesRecording are independent Java booleans,
		/// each read and written through its own getter and setter pair.
		/// </summary>
		public unsafe bool ScheduledForRecording {
			[global::Android.Runtime.Register ("isScheduledForRecording", "()Z", "")]
			get {
				const string __id = "isScheduledForRecording.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setScheduledForRecording", "(Z)V", "")]
			set {
				const string __id = "setScheduledForRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool ScheduledForSeriesRecording {
			[global::Android.Runtime.Register ("isScheduledForSeriesRecording", "()Z", "")]
			get {
				const string __id = "isScheduledForSeriesRecording.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setScheduledForSeriesRecording", "(Z)V", "")]
			set {
				const string __id = "setScheduledForSeriesRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// SeasonNumber and EpisodeNumber are plain Java ints passed through as they are; any range
		/// or sentinel meaning belongs to the Java class.
		/// </summary>
		public unsafe int SeasonNumber {
			[global::Android.Runtime.Register ("getSeasonNumber", "()I", "")]
			get {
				const string __id = "getSeasonNumber.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setSeasonNumber", "(I)V", "")]
			set {
				const string __id = "setSeasonNumber.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool SupportsInteractivePlayer {
			// Unlike the properties that use an 'is' prefix, this Java getter is named
			// getSupportsInteractivePlayer; the registered name has to match it exactly.
			[global::Android.Runtime.Register ("getSupportsInteractivePlayer", "()Z", "")]
			get {
				const string __id = "getSupportsInteractivePlayer.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setSupportsInteractivePlayer", "(Z)V", "")]
			set {
				const string __id = "setSupportsInteractivePlayer.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Wraps the Java Parcelable creator nested in EpgAiring. Because it implements
		/// IParcelableCreator, it can be used wherever Android code expects a creator for
		/// unparcelling.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/airing/EpgAiring$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
			/// <summary>
			/// Has its own member table bound to the nested Java class EpgAiring$Creator, separate
			/// from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/airing/EpgAiring$Creator", typeof (Creator));

			/// <summary>
			/// Hides the inherited class_ref so that it returns the JNI class handle for the nested
			/// creator class.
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
			/// Only code in this assembly can wrap an existing Java creator reference directly.
			/// </summary>
			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)  {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the airing constructors: when a Java object already backs this
				// wrapper, no new one is allocated.
				if (Handle != IntPtr.Zero)
					return;

				// Allocates the Java creator and runs its no-argument constructor, registering the
				// handle in between.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[global::Android.Runtime.Register ("createFromParcel", "(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;", "")]
			public unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				// The Java method is typed to return EpgAiring, but the interface this class
				// implements requires Java.Lang.Object, so callers cast the result back to
				// EpgAiring.
				const string __id = "createFromParcel.(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null parcel is forwarded to Java as null; what happens next depends on the
					// Java implementation.
					__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Takes ownership of the returned local reference and maps it to its managed
					// wrapper; a null result stays null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Parcel wrapper alive for the length of the Java call so its handle
					// stays valid.
					global::System.GC.KeepAlive (parcel);
				}
			}

			[global::Android.Runtime.Register ("newArray", "(I)[Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;", "")]
			public unsafe global::Java.Lang.Object?[] NewArray (int size)
			{
				// Asks Java to allocate an EpgAiring array of the given size. The size is passed
				// through unchecked, so a negative value is handled or rejected on the Java side.
				const string __id = "newArray.(I)[Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java array into a managed array of EpgAiring and frees the
				// local reference. Array covariance allows that array to be returned as
				// Java.Lang.Object?[].
				var __retval = (global::Java.Lang.Object?[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring));
				return __retval;
			}

		}
	}
}
