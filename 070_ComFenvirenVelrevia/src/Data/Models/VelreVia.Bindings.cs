/*
 * Binds four Java model classes and two nested Companion classes to .NET, so managed code can
 * create them and read their fields through JNI. Each class keeps one static JniPeerMembers table,
 * keyed by its Java class name, and its constructor, getters, class_ref and Threshold overrides
 * all resolve through that table. A public constructor turns managed strings into JNI local string
 * references and puts them, with the handles of any object arguments, into a stack-allocated
 * argument array. It then creates the Java object in order: StartCreateInstance, then SetHandle,
 * then FinishCreateInstance, and frees the string references in a finally block. Each getter calls
 * the matching Java getter nonvirtually and wraps or copies the returned local reference, taking
 * ownership of it. The internal (IntPtr, JniHandleOwnership) constructors let the runtime wrap
 * Java objects that already exist.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/StreamVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class StreamVelreVia : global::Java.Lang.Object {
		/// <summary>
		/// One member table is shared by every StreamVelreVia. The JNI name must equal the one in
		/// the Register attribute on the class, or method and constructor lookups fail at first
		/// use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/data/models/StreamVelreVia", typeof (StreamVelreVia));

		/// <summary>
		/// The new modifier hides the inherited class_ref, so code using StreamVelreVia.class_ref
		/// gets this Java class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// This is the class handle held by the shared table, not a new reference, so
				// callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static table makes members inherited from Java.Lang.Object, when
		/// called on this instance, resolve against StreamVelreVia's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding meets the runtime, as a Java
		/// class and a managed type; both come from the same table, so they always name the same
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// the wrapper takes over javaReference (for example TransferLocalRef) or leaves it with
		/// the caller (DoNotTransfer).
		/// </summary>
		internal StreamVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/constructor[@name='StreamVelreVia' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Long'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.util.Date'] and parameter[7][@type='com.fenviren.velrevia.data.models.MapCoordinatesVelreVia']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/String;Ljava/util/Date;Lcom/fenviren/velrevia/data/models/MapCoordinatesVelreVia;)V", "")]
		public unsafe StreamVelreVia (string? key, string? id, string? streamType, global::Java.Lang.Long? offset, string? name, global::Java.Util.Date? startedAt, global::Com.Fenviren.Velrevia.Data.Models.MapCoordinatesVelreVia? coordinatesVelreVia) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here; if a peer handle
			// is already set, the Java object exists and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString call makes a Java string local reference that must be deleted in the
			// finally block; a null managed string gives a zero handle, which Java receives as
			// null.
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_streamType = global::Android.Runtime.JNIEnv.NewString (streamType);
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// The try starts only after all four string references exist, so the finally block
			// always has all four to delete, even when the lookup or the Java constructor throws.
			try {
				// This JNI signature is also the lookup key for the constructor; its parameter
				// order must match both the Java constructor and the argument slots filled below,
				// or the lookup fails.
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/String;Ljava/util/Date;Lcom/fenviren/velrevia/data/models/MapCoordinatesVelreVia;)V";
			// The argument array lives on this method's stack and is valid only until the
			// constructor returns; slot k holds the (k+1)th parameter of the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_id);
			__args [2] = new JniArgumentValue (native_streamType);
			// Object arguments pass their wrapper's existing handle, or zero for null; no new
			// reference is made, so these slots are not deleted below and their wrappers are kept
			// alive instead.
			__args [3] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			__args [4] = new JniArgumentValue (native_name);
			__args [5] = new JniArgumentValue ((startedAt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startedAt).Handle);
			__args [6] = new JniArgumentValue ((coordinatesVelreVia == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinatesVelreVia).Handle);
				// The runtime type is passed so the creation step can tell this bound type apart
				// from a subclass. The class is sealed, so here it is always StreamVelreVia.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new Java object's handle must be attached between the start and finish
				// steps; TransferLocalRef lets the wrapper take over the local reference that
				// StartCreateInstance returned.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The finishing step reuses the same __id and __args, so neither may change
				// between the two creation calls.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the four string references made above are deleted here; the other handles
				// in __args belong to the objects the caller passed in.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_streamType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// KeepAlive holds each object argument's managed wrapper until creation has
				// finished, so a collection cannot release a handle that was copied into __args
				// while Java still uses it.
				global::System.GC.KeepAlive (offset);
				global::System.GC.KeepAlive (startedAt);
				global::System.GC.KeepAlive (coordinatesVelreVia);
			}
		}

		/// <summary>
		/// The '$' marks a nested Java class. This table belongs to Companion, not to
		/// StreamVelreVia, so the two resolve members against different Java classes.
		/// </summary>
		static readonly JniPeerMembers _members_Com_Fenviren_Velrevia_Data_Models_StreamVelreVia_Companion = new XAPeerMembers ("com/fenviren/velrevia/data/models/StreamVelreVia$Companion", typeof (Companion));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/StreamVelreVia$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// The new modifier hides the inherited class_ref, so Companion.class_ref gives the
			/// nested Java class and not the outer StreamVelreVia class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members_Com_Fenviren_Velrevia_Data_Models_StreamVelreVia_Companion.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Companion returns its own table, so members called on a Companion instance resolve
			/// against the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_Com_Fenviren_Velrevia_Data_Models_StreamVelreVia_Companion; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members_Com_Fenviren_Velrevia_Data_Models_StreamVelreVia_Companion.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_Com_Fenviren_Velrevia_Data_Models_StreamVelreVia_Companion.ManagedPeerType; }
			}

			/// <summary>
			/// This internal constructor is Companion's only constructor, so managed code gets
			/// instances only when the runtime wraps an existing Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/field[@name='TYPE_ADDITIONAL']"
		[Register ("TYPE_ADDITIONAL")]
		public const string TypeAdditional = (string) "additionnal";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/field[@name='TYPE_ADDITIONAL2']"
		[Register ("TYPE_ADDITIONAL2")]
		public const string TypeAdditional2 = (string) "additional";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/field[@name='TYPE_MAIN']"
		[Register ("TYPE_MAIN")]
		public const string TypeMain = (string) "main";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/method[@name='getCoordinatesVelreVia' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.MapCoordinatesVelreVia CoordinatesVelreVia {
			[Register ("getCoordinatesVelreVia", "()Lcom/fenviren/velrevia/data/models/MapCoordinatesVelreVia;", "")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot; the
				// shared table uses it to find the method ID and to reuse that ID on later calls.
				const string __id = "getCoordinatesVelreVia.()Lcom/fenviren/velrevia/data/models/MapCoordinatesVelreVia;";
				// The nonvirtual call runs StreamVelreVia's own getter, and the null argument
				// means the getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and gives a managed wrapper,
				// or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Data.Models.MapCoordinatesVelreVia> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, also deletes the local reference; a null Java string gives
				// null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/method[@name='getKey' and count(parameter)=0]"
		public unsafe string? Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Key is read through the same path as Id, with only the method key different, so
				// renaming the Java getter means changing both the Register name and this key.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read is a new JNI call and a new managed string, so read the value once if
				// it is used often.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/method[@name='getOffset' and count(parameter)=0]"
		public unsafe global::Java.Lang.Long? Offset {
			[Register ("getOffset", "()Ljava/lang/Long;", "")]
			get {
				const string __id = "getOffset.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The value is a boxed java.lang.Long, so Java can return null; LongValue() on a
				// non-null result gives the number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/method[@name='getStartedAt' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? StartedAt {
			[Register ("getStartedAt", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getStartedAt.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Reads the Java Date through a new wrapper, which is null when the Java getter
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='StreamVelreVia']/method[@name='getStreamType' and count(parameter)=0]"
		public unsafe string? StreamType {
			[Register ("getStreamType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStreamType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result can be compared with TypeMain, TypeAdditional or TypeAdditional2;
				// these three constants hold three distinct strings, so a match on one never
				// matches another.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/VideoVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class VideoVelreVia : global::Java.Lang.Object {
		/// <summary>
		/// This table is separate from StreamVelreVia's, so getters with the same name, such as
		/// getId and getName, resolve against each class's own Java type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/data/models/VideoVelreVia", typeof (VideoVelreVia));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java VideoVelreVia that already exists; no Java
		/// constructor runs.
		/// </summary>
		internal VideoVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/constructor[@name='VideoVelreVia' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Double'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe VideoVelreVia (string? id, string? name, string? description, global::Java.Lang.Double? duration, string? poster, string? url, string? visibility, string? vendorName, string? vendorVideoId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists, and the eight strings below are then
			// never allocated.
			if (Handle != IntPtr.Zero)
				return;

			// Eight strings become Java local references here, and every one of them has a
			// matching DeleteLocalRef in the finally block.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_description = global::Android.Runtime.JNIEnv.NewString (description);
			var native_poster = global::Android.Runtime.JNIEnv.NewString (poster);
			var native_url = global::Android.Runtime.JNIEnv.NewString (url);
			var native_visibility = global::Android.Runtime.JNIEnv.NewString (visibility);
			var native_vendorName = global::Android.Runtime.JNIEnv.NewString (vendorName);
			var native_vendorVideoId = global::Android.Runtime.JNIEnv.NewString (vendorVideoId);
			try {
				// The signature lists nine parameters with the Double in fourth place, matching
				// slot 3 below; moving a parameter means changing both the signature and the slot
				// order.
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue (native_name);
			__args [2] = new JniArgumentValue (native_description);
			// duration is the only object argument; a null Double is passed as a zero handle,
			// which Java receives as null.
			__args [3] = new JniArgumentValue ((duration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
			__args [4] = new JniArgumentValue (native_poster);
			__args [5] = new JniArgumentValue (native_url);
			__args [6] = new JniArgumentValue (native_visibility);
			__args [7] = new JniArgumentValue (native_vendorName);
			__args [8] = new JniArgumentValue (native_vendorVideoId);
				// GetType() returns VideoVelreVia, because the class is sealed and no subclass can
				// reach this constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The eight deletions match the eight NewString calls one to one; leaving one out
				// would keep a local reference alive until the JNI frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_poster);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_visibility);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vendorName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vendorVideoId);
				// duration is the only argument kept alive, since the other eight were copied into
				// new Java strings.
				global::System.GC.KeepAlive (duration);
			}
		}

		/// <summary>
		/// This table uses the nested Java name with '$', so Companion members resolve against the
		/// nested class and not against VideoVelreVia.
		/// </summary>
		static readonly JniPeerMembers _members_Com_Fenviren_Velrevia_Data_Models_VideoVelreVia_Companion = new XAPeerMembers ("com/fenviren/velrevia/data/models/VideoVelreVia$Companion", typeof (Companion));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/VideoVelreVia$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Hides the inherited class_ref so it gives the Java class of VideoVelreVia's
			/// Companion.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members_Com_Fenviren_Velrevia_Data_Models_VideoVelreVia_Companion.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_Com_Fenviren_Velrevia_Data_Models_VideoVelreVia_Companion; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members_Com_Fenviren_Velrevia_Data_Models_VideoVelreVia_Companion.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_Com_Fenviren_Velrevia_Data_Models_VideoVelreVia_Companion.ManagedPeerType; }
			}

			/// <summary>
			/// No public constructor exists, so a Companion instance only ever wraps an existing
			/// Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/field[@name='VENDOR_DM']"
		[Register ("VENDOR_DM")]
		public const string VendorDm = (string) "dailymotion";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/field[@name='VENDOR_JW']"
		[Register ("VENDOR_JW")]
		public const string VendorJw = (string) "jwplayer";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/method[@name='getDescription' and count(parameter)=0]"
		public unsafe string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is copied into a managed string and then freed;
				// null from Java gives null here.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/method[@name='getDuration' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? Duration {
			[Register ("getDuration", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getDuration.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The boxed Double lets Java return null; DoubleValue() on a non-null result gives
				// the number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/method[@name='getPoster' and count(parameter)=0]"
		public unsafe string? Poster {
			[Register ("getPoster", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPoster.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Poster is returned as a plain string; nothing here checks or parses its content.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/method[@name='getUrl' and count(parameter)=0]"
		public unsafe string? Url {
			[Register ("getUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Url comes back exactly as Java holds it; no parsing or checking happens on the
				// managed side.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/method[@name='getVendorName' and count(parameter)=0]"
		public unsafe string? VendorName {
			[Register ("getVendorName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVendorName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result can be compared with VendorDm or VendorJw; each call makes a new
				// managed string, so the comparison uses string equality.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/method[@name='getVendorVideoId' and count(parameter)=0]"
		public unsafe string? VendorVideoId {
			[Register ("getVendorVideoId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVendorVideoId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='VideoVelreVia']/method[@name='getVisibility' and count(parameter)=0]"
		public unsafe string? Visibility {
			[Register ("getVisibility", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVisibility.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='WowzaConfigVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/WowzaConfigVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class WowzaConfigVelreVia : global::Java.Lang.Object {
		/// <summary>
		/// The table for WowzaConfigVelreVia; every getter below resolves through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/data/models/WowzaConfigVelreVia", typeof (WowzaConfigVelreVia));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java WowzaConfigVelreVia without running any
		/// Java constructor.
		/// </summary>
		internal WowzaConfigVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='WowzaConfigVelreVia']/constructor[@name='WowzaConfigVelreVia' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe WowzaConfigVelreVia (string? host, string? port, string? protocol, string? appNameBroadcast, string? appName, string? appNameVod, string? mediaEndpoint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a peer handle already exists, none of the seven strings are created and the
			// constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			var native_host = global::Android.Runtime.JNIEnv.NewString (host);
			// port is passed as a string and not a number, so any value, including an empty or
			// non-numeric one, reaches Java unchanged.
			var native_port = global::Android.Runtime.JNIEnv.NewString (port);
			var native_protocol = global::Android.Runtime.JNIEnv.NewString (protocol);
			var native_appNameBroadcast = global::Android.Runtime.JNIEnv.NewString (appNameBroadcast);
			var native_appName = global::Android.Runtime.JNIEnv.NewString (appName);
			var native_appNameVod = global::Android.Runtime.JNIEnv.NewString (appNameVod);
			var native_mediaEndpoint = global::Android.Runtime.JNIEnv.NewString (mediaEndpoint);
			// The try begins once all seven string references exist, so the finally block can
			// always free all seven.
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Seven string slots in the order host, port, protocol, appNameBroadcast, appName,
			// appNameVod, mediaEndpoint, matching the seven String entries in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (native_host);
			__args [1] = new JniArgumentValue (native_port);
			__args [2] = new JniArgumentValue (native_protocol);
			__args [3] = new JniArgumentValue (native_appNameBroadcast);
			__args [4] = new JniArgumentValue (native_appName);
			__args [5] = new JniArgumentValue (native_appNameVod);
			__args [6] = new JniArgumentValue (native_mediaEndpoint);
				// The creation steps match the other constructors: start, attach the handle with
				// SetHandle, then finish with the same __id and __args.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Every argument here is a string, so this block only deletes the seven references
				// and has no object wrappers to keep alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_host);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_port);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_protocol);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appNameBroadcast);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appNameVod);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mediaEndpoint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='WowzaConfigVelreVia']/method[@name='getAppName' and count(parameter)=0]"
		public unsafe string? AppName {
			[Register ("getAppName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAppName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// AppName, AppNameBroadcast and AppNameVod are three separate Java getters, each
				// with its own key, though all three return strings the same way.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='WowzaConfigVelreVia']/method[@name='getAppNameBroadcast' and count(parameter)=0]"
		public unsafe string? AppNameBroadcast {
			[Register ("getAppNameBroadcast", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAppNameBroadcast.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='WowzaConfigVelreVia']/method[@name='getAppNameVod' and count(parameter)=0]"
		public unsafe string? AppNameVod {
			[Register ("getAppNameVod", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAppNameVod.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='WowzaConfigVelreVia']/method[@name='getHost' and count(parameter)=0]"
		public unsafe string? Host {
			[Register ("getHost", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHost.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Host is copied into a managed string; a null from Java gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='WowzaConfigVelreVia']/method[@name='getMediaEndpoint' and count(parameter)=0]"
		public unsafe string? MediaEndpoint {
			[Register ("getMediaEndpoint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMediaEndpoint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// MediaEndpoint is returned as Java holds it, with no parsing on the managed side.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='WowzaConfigVelreVia']/method[@name='getPort' and count(parameter)=0]"
		public unsafe string? Port {
			[Register ("getPort", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPort.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Port stays a string here; a caller that needs a number must parse it and must
				// handle null or non-numeric text.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='WowzaConfigVelreVia']/method[@name='getProtocol' and count(parameter)=0]"
		public unsafe string? Protocol {
			[Register ("getProtocol", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProtocol.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Protocol is returned without any check against a fixed set of values.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Com.Fenviren.Velrevia.Data.Models.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='CoachVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/stats/football/CoachVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class CoachVelreVia : global::Java.Lang.Object {
		/// <summary>
		/// This table is keyed by the football stats package path, so CoachVelreVia resolves
		/// against its own Java class even where its getter names match the model classes above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/data/models/stats/football/CoachVelreVia", typeof (CoachVelreVia));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java CoachVelreVia for the runtime; transfer decides who owns
		/// javaReference.
		/// </summary>
		internal CoachVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='CoachVelreVia']/constructor[@name='CoachVelreVia' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CoachVelreVia (string? name, string? firstName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing peer handle stops the constructor before any string reference is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Two Java string references are made here, one for each argument, and both are
			// deleted in the finally block; a null argument passes a zero handle.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_firstName = global::Android.Runtime.JNIEnv.NewString (firstName);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			// Slot 0 is name and slot 1 is firstName, in the same order as the two String entries
			// in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_firstName);
				// Creation follows the same order as the other constructors: start, SetHandle with
				// TransferLocalRef, then finish with the same __id and __args.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both string references are freed even when creation throws; the constructor has
				// no object arguments to keep alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_firstName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='CoachVelreVia']/method[@name='getFirstName' and count(parameter)=0]"
		public unsafe string? FirstName {
			[Register ("getFirstName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFirstName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FirstName is copied into a managed string and its local reference freed; a null
				// from Java gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models.stats.football']/class[@name='CoachVelreVia']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Name resolves getName on CoachVelreVia's own Java class, through this class's
				// table and not through the model classes' tables.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
