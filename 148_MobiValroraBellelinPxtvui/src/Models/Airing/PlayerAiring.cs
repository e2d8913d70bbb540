/*
 * Wraps a Java model class that holds channel details, a program, a series id and title, and seven
 * boolean flags, so managed code can build it, read and change those values, and rebuild it from a
 * Parcel. Each property getter and setter forwards to a Java accessor through a single static
 * member table, calling the PlayerAiring implementation nonvirtually. Object values travel as JNI
 * handles, and strings are converted to Java strings and back. Constructors either adopt an
 * existing Java object or create one in two JNI steps, start then finish, which must be given the
 * same signature and arguments. The nested Creator exposes the IParcelableCreator factory that
 * rebuilds instances and arrays from parcels.
 */
global using Android.Runtime;
global using Java.Interop;
global using System;
using System.Text;
using Android.OS;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Airing {
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring", DoNotGenerateAcw=true)]
	public class PlayerAiring : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.BaseAiring {
		/// <summary>
		/// Hides the base class's handle with this class's own. Code that needs the PlayerAiring
		/// Java class rather than the BaseAiring one must use this.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table instead of the base's, so lookups made through the
		/// runtime resolve against PlayerAiring.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type that the base
		/// runtime compares against when a wrapper of a managed subclass is in use.
		/// </summary>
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
		/// Adopts an existing Java object; the ownership value decides whether the wrapper takes
		/// over the given reference or only points at it. It is protected so managed subclasses can
		/// pass it through.
		/// </summary>
		protected PlayerAiring (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/constructor[@name='PlayerAiring' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PlayerAiring () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may already have attached a Java object before this body
			// runs. Creating a second one here would leave the first orphaned, so the constructor
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start creates the Java instance for GetType(), which can be a managed subclass
				// rather than PlayerAiring itself. The returned reference is local.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Taking over the local reference turns it into the wrapper's own handle and frees
				// the local slot. Finish works on this wrapper, so the handle must be set before
				// it runs.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finish completes construction with the same signature as Start; a different
				// string here would name a different constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/constructor[@name='PlayerAiring' and count(parameter)=11]"
		[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/models/channel/PlayerChannelDetails;Lmobi/valrora/bellelin/pxtvui/models/program/Program;ZZZZZZZLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PlayerAiring (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails? channelDetails, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram? program, bool isCanScheduleForRecording, bool isCanScheduleForSeriesRecording, bool isCanUnscheduleForRecording, bool isCanUnscheduleForSeriesRecording, bool isCanWatch, bool isCanWatchOnTv, bool isHd, string? seriesId, string? seriesTitle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor: an already attached Java object is
			// kept, and none of the arguments below are sent.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references before the try block and are freed in its
			// finally, so they are released even if construction throws. JNI local reference slots
			// are limited.
			IntPtr native_seriesId = JNIEnv.NewString (seriesId);
			IntPtr native_seriesTitle = JNIEnv.NewString (seriesTitle);
			try {
				// Slots follow the JNI signature exactly: two object handles, then the seven
				// booleans in parameter order (index 2 is isCanScheduleForRecording, index 8 is
				// isHd), then the two strings at 9 and 10. Reordering the parameters without also
				// changing the signature would pass values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (channelDetails == null ? IntPtr.Zero : ((global::Java.Lang.Object) channelDetails).Handle);
				// The managed parameter is UiProgram, while the signature names the Java class
				// models/program/Program; the handle is passed as is.
				__args [1] = new JniArgumentValue (program == null ? IntPtr.Zero : ((global::Java.Lang.Object) program).Handle);
				__args [2] = new JniArgumentValue (isCanScheduleForRecording);
				__args [3] = new JniArgumentValue (isCanScheduleForSeriesRecording);
				__args [4] = new JniArgumentValue (isCanUnscheduleForRecording);
				__args [5] = new JniArgumentValue (isCanUnscheduleForSeriesRecording);
				__args [6] = new JniArgumentValue (isCanWatch);
				__args [7] = new JniArgumentValue (isCanWatchOnTv);
				__args [8] = new JniArgumentValue (isHd);
				__args [9] = new JniArgumentValue (native_seriesId);
				__args [10] = new JniArgumentValue (native_seriesTitle);
				// The signature string here and in Finish must stay identical to the one in the
				// Register attribute above.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/models/channel/PlayerChannelDetails;Lmobi/valrora/bellelin/pxtvui/models/program/Program;ZZZZZZZLjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/models/channel/PlayerChannelDetails;Lmobi/valrora/bellelin/pxtvui/models/program/Program;ZZZZZZZLjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_seriesId);
				JNIEnv.DeleteLocalRef (native_seriesTitle);
			// Keeps both wrapper arguments reachable until Java has finished the constructor that
			// received their handles.
			global::System.GC.KeepAlive (channelDetails);
			global::System.GC.KeepAlive (program);
			}
		}

		/// <summary>
		/// Managed face of the Java Creator nested in PlayerAiring. It implements
		/// IParcelableCreator, so it can be used to rebuild PlayerAiring objects and arrays from
		/// parcels.
		/// </summary>
		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
			/// <summary>
			/// Uses Creator's own member table, declared at the end of this nested class, not the
			/// outer PlayerAiring one.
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

			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring.Creator']/constructor[@name='PlayerAiring.Creator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructors, an already attached Java object is kept and no new
				// one is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;", "")]
			public unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					// Nonvirtual invocation runs the Creator's own Java createFromParcel even if a
					// Java subclass overrides it. What is read from the parcel is decided in Java.
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;", this, __args);
					// The Java method returns a PlayerAiring, yet the result is typed as
					// Java.Lang.Object to match IParcelableCreator, so callers that need
					// PlayerAiring members must cast it. The returned wrapper takes over the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				global::System.GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;", "")]
			public unsafe global::Java.Lang.Object?[] NewArray (int size)
			{
				// newArray has no object arguments, so there is no try/finally and nothing to keep
				// alive; size goes across as a Java int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newArray.(I)[Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;", this, __args);
				// The Java array is read into a managed PlayerAiring array, which is then cast up
				// to Java.Lang.Object?[]. .NET array covariance makes that cast valid, but storing
				// an element of another type into the result would throw
				// ArrayTypeMismatchException.
				return (global::Java.Lang.Object?[]) (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring));
			}

			/// <summary>
			/// Initialised with Creator's JNI name, which uses the $ form for a nested class. As a
			/// static field initialiser, it runs before the members above first use it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring$Creator", typeof (Creator));
		}

		/// <summary>
		/// The outer class's member table; every constructor and property of PlayerAiring resolves
		/// its Java class and methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring", typeof (PlayerAiring));

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='canScheduleForRecording']"
		public unsafe bool CanScheduleForRecording {
			// The Java getter is named isCanScheduleForRecording while the property drops that
			// prefix. The Register names must match the Java accessors, not the C# name.
			[Register ("isCanScheduleForRecording", "()Z", "")]
			get {
				// The call is nonvirtual, so the PlayerAiring implementation answers even when the
				// Java object is of a subclass that overrides the accessor. The same holds for
				// every accessor below.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCanScheduleForRecording.()Z", this, null);
			}
			[Register ("setCanScheduleForRecording", "(Z)V", "")]
			set {
				// A bool becomes a JNI boolean in a one-slot stack buffer. Boolean setters pass no
				// reference, so nothing needs freeing or keeping alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCanScheduleForRecording.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='canScheduleForSeriesRecording']"
		public unsafe bool CanScheduleForSeriesRecording {
			[Register ("isCanScheduleForSeriesRecording", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCanScheduleForSeriesRecording.()Z", this, null);
			}
			[Register ("setCanScheduleForSeriesRecording", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCanScheduleForSeriesRecording.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='canUnscheduleForRecording']"
		public unsafe bool CanUnscheduleForRecording {
			[Register ("isCanUnscheduleForRecording", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCanUnscheduleForRecording.()Z", this, null);
			}
			[Register ("setCanUnscheduleForRecording", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCanUnscheduleForRecording.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='canUnscheduleForSeriesRecording']"
		public unsafe bool CanUnscheduleForSeriesRecording {
			[Register ("isCanUnscheduleForSeriesRecording", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCanUnscheduleForSeriesRecording.()Z", this, null);
			}
			[Register ("setCanUnscheduleForSeriesRecording", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCanUnscheduleForSeriesRecording.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='canWatch']"
		public unsafe bool CanWatch {
			[Register ("isCanWatch", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCanWatch.()Z", this, null);
			}
			[Register ("setCanWatch", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCanWatch.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='canWatchOnTv']"
		public unsafe bool CanWatchOnTv {
			[Register ("isCanWatchOnTv", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCanWatchOnTv.()Z", this, null);
			}
			[Register ("setCanWatchOnTv", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCanWatchOnTv.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='channelDetails']"
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails? ChannelDetails {
			[Register ("getChannelDetails", "()Lmobi/valrora/bellelin/pxtvui/models/channel/PlayerChannelDetails;", "")]
			get {
				// The returned local reference is handed to GetObject, which takes ownership and
				// gives back a PlayerChannelDetails wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getChannelDetails.()Lmobi/valrora/bellelin/pxtvui/models/channel/PlayerChannelDetails;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChannelDetails", "(Lmobi/valrora/bellelin/pxtvui/models/channel/PlayerChannelDetails;)V", "")]
			set {
				// Setting null sends a null JNI reference; whether it is accepted is up to the
				// Java setter.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setChannelDetails.(Lmobi/valrora/bellelin/pxtvui/models/channel/PlayerChannelDetails;)V", this, __args);
				} finally {
				// value is kept reachable until setChannelDetails has returned, as in the
				// constructor.
				global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='hasRecordingActions']"
		public unsafe bool HasRecordingActions {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/method[@name='hasRecordingActions' and count(parameter)=0]"
			[Register ("hasRecordingActions", "()Z", "")]
			get {
				// Read-only here: only the Java method hasRecordingActions is bound, with no
				// setter, and its result is computed on the Java side.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasRecordingActions.()Z", this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='hasSeriesDetailNavigation']"
		public unsafe bool HasSeriesDetailNavigation {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/method[@name='hasSeriesDetailNavigation' and count(parameter)=0]"
			[Register ("hasSeriesDetailNavigation", "()Z", "")]
			get {
				// Also read-only, bound to hasSeriesDetailNavigation. How the value is decided
				// lives in the Java method, not in this wrapper.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasSeriesDetailNavigation.()Z", this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='hd']"
		public unsafe bool Hd {
			// Reads the same value that the eleven-argument constructor passes as isHd at index 8.
			[Register ("isHd", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isHd.()Z", this, null);
			}
			[Register ("setHd", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHd.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='program']"
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram? Program {
			[Register ("getProgram", "()Lmobi/valrora/bellelin/pxtvui/models/program/Program;", "")]
			get {
				// As in the constructor, the getter's JNI signature names models/program/Program,
				// yet the wrapper returned is UiProgram.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProgram.()Lmobi/valrora/bellelin/pxtvui/models/program/Program;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgram", "(Lmobi/valrora/bellelin/pxtvui/models/program/Program;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProgram.(Lmobi/valrora/bellelin/pxtvui/models/program/Program;)V", this, __args);
				} finally {
				global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='seriesId']"
		public unsafe string? SeriesId {
			[Register ("getSeriesId", "()Ljava/lang/String;", "")]
			get {
				// GetString copies the Java string into a .NET string and takes over the local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSeriesId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeriesId", "(Ljava/lang/String;)V", "")]
			set {
				// The .NET string is copied into a new Java string. Its local reference is deleted
				// in finally, once setSeriesId returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSeriesId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='PlayerAiring']/property[@name='seriesTitle']"
		public unsafe string? SeriesTitle {
			[Register ("getSeriesTitle", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSeriesTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeriesTitle", "(Ljava/lang/String;)V", "")]
			set {
				// Same lifetime as in SeriesId: the Java copy of value lives only for the duration
				// of setSeriesTitle.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSeriesTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
