/*
 * Lets C# code create and read objects of a Java event package (Marker, Challenger, Coordinates,
 * DailymotionVideo and DaylimotionStream) that live in the Java VM. Each managed type keeps one
 * static JniPeerMembers, keyed by its Java class name, and routes all of its JNI calls through it.
 * Each public constructor follows the same order: convert the arguments to JNI values, create the
 * Java object, bind its handle to the managed instance, then release the temporary references.
 * Each getter calls the Java getter named by a "name.signature" string and converts the returned
 * reference or primitive to a managed value. Marker comparisons are handed to the Java compareTo,
 * and ChallengerInvoker is the concrete class used to wrap Java Challenger objects because
 * Challenger itself is abstract.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Event
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/Marker", DoNotGenerateAcw=true)]
	public sealed partial class Marker : global::Java.Lang.Object, global::Java.Lang.IComparable {
		/// <summary>
		/// The explicit interface member forwards to the typed CompareTo. JavaCast converts obj
		/// through its Java peer, so any wrapper of a Java Marker works, and a null obj passes
		/// through as null.
		/// </summary>
		int global::Java.Lang.IComparable.CompareTo (global::Java.Lang.Object obj)
		{
			// If obj wraps a Java object that is not a Marker, JavaCast throws
			// InvalidCastException, so compareTo never receives an object of the wrong Java type.
			return this.CompareTo (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> (obj));
		}

		/// <summary>
		/// Shared by every Marker instance, this caches the JNI class reference and the method IDs
		/// looked up by the "name.signature" strings below, so each lookup happens once per class
		/// rather than once per call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/Marker", typeof (Marker));

		/// <summary>
		/// Raw JNI handle of the Java Marker class; the new modifier hides the base class member of
		/// the same name, so code in this type gets the Marker class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own members makes the base class resolve methods against the
		/// Marker Java class instead of its parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this tells the Java.Lang.Object base which Java class
		/// handle and managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java Marker that already exists, for
		/// example one returned from a getter; transfer says whether the wrapper takes over
		/// javaReference or only reads it.
		/// </summary>
		internal Marker (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/constructor[@name='Marker' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.fenviren.velrevia.domain.entity.event.Challenger'] and parameter[7][@type='boolean'] and parameter[8][@type='com.fenviren.velrevia.domain.entity.event.MarkerType']]"
		[Register (".ctor", "(Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Challenger;ZLcom/fenviren/velrevia/domain/entity/event/MarkerType;)V", "")]
		public unsafe Marker (string? id, long startTime, long endTime, string? description, string? eventId, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger? challenger, bool isParent, global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType? type)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so
			// construction stops here and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString makes a JNI local reference; all three must be freed in the finally
			// block, because the JVM caps the number of live local references per native frame.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_description = global::Android.Runtime.JNIEnv.NewString (description);
			var native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
			try {
				// The eight slots must follow the order and types of the JNI signature string
				// exactly, because JNI reads the arguments by position, with J meaning a 64-bit
				// long and Z a boolean.
				var __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (startTime);
				__args [2] = new JniArgumentValue (endTime);
				__args [3] = new JniArgumentValue (native_description);
				__args [4] = new JniArgumentValue (native_eventId);
				// A null challenger is passed to Java as a null reference; otherwise its existing
				// Java handle is passed, not a copy.
				__args [5] = new JniArgumentValue ((challenger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) challenger).Handle);
				__args [6] = new JniArgumentValue (isParent);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Passing this.GetType() lets a managed subclass get its own Java object; the
				// returned reference is a local reference that must be bound right away.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Challenger;ZLcom/fenviren/velrevia/domain/entity/event/MarkerType;)V", this.GetType (), __args);
				// TransferLocalRef gives the wrapper ownership of the new reference, which it
				// keeps in place of the local one, so the local reference must not be deleted
				// again here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This finishes the Java constructor call for the runtime type, after the handle
				// is bound, so the Java object is linked to this wrapper before construction ends.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Challenger;ZLcom/fenviren/velrevia/domain/entity/event/MarkerType;)V", this, __args);
			} finally {
				// Running in finally frees the string references whether or not the Java
				// constructor throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
				// The args array holds only raw handles, so these calls keep the challenger and
				// type wrappers reachable until the Java call has returned and their handles
				// cannot be released during it.
				GC.KeepAlive (challenger);
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='getChallenger' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger? Challenger {
			[Register ("getChallenger", "()Lcom/fenviren/velrevia/domain/entity/event/Challenger;", "")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot; _members
				// uses it as the cache key for the method ID.
				const string __id = "getChallenger.()Lcom/fenviren/velrevia/domain/entity/event/Challenger;";
				// The call is nonvirtual, so the Marker class's own getChallenger runs; the result
				// is a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns null for a null Java reference and otherwise a Challenger
				// wrapper; since Challenger is abstract, a Java object with no managed wrapper yet
				// gets a concrete wrapper such as ChallengerInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='getDarkIconUrl' and count(parameter)=0]"
		public unsafe string? DarkIconUrl {
			[Register ("getDarkIconUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDarkIconUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string and frees the local reference because of
				// TransferLocalRef; a null Java string gives a null managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='getDescription' and count(parameter)=0]"
		public unsafe string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='getEndTime' and count(parameter)=0]"
		public unsafe long EndTime {
			[Register ("getEndTime", "()J", "")]
			get {
				const string __id = "getEndTime.()J";
				// Java long maps to a 64-bit Int64 with no conversion; the code gives no unit for
				// the value.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='getEventId' and count(parameter)=0]"
		public unsafe string? EventId {
			[Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEventId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='getIconUrl' and count(parameter)=0]"
		public unsafe string? IconUrl {
			[Register ("getIconUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIconUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same pattern as DarkIconUrl but reading the getIconUrl accessor, a separate Java
				// method with its own cached method ID.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='isParent' and count(parameter)=0]"
		public unsafe bool IsParent {
			[Register ("isParent", "()Z", "")]
			get {
				const string __id = "isParent.()Z";
				// The Java getter is isParent rather than getParent, which is why the signature
				// string differs from the other getters.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='getStartTime' and count(parameter)=0]"
		public unsafe long StartTime {
			[Register ("getStartTime", "()J", "")]
			get {
				const string __id = "getStartTime.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='getType' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType? Type {
			[Register ("getType", "()Lcom/fenviren/velrevia/domain/entity/event/MarkerType;", "")]
			get {
				const string __id = "getType.()Lcom/fenviren/velrevia/domain/entity/event/MarkerType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns a MarkerType wrapper, or null when the Java field is null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Marker']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.Marker']]"
		[Register ("compareTo", "(Lcom/fenviren/velrevia/domain/entity/event/Marker;)I", "")]
		public unsafe int CompareTo (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker? other)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null other is passed to Java compareTo as a null reference; how Java then
				// behaves is up to the Java method.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				const string __id = "compareTo.(Lcom/fenviren/velrevia/domain/entity/event/Marker;)I";
				// Unlike the getters, this uses virtual dispatch, so the compareTo of the Java
				// object's actual class runs; the result follows the usual sign rule, negative,
				// zero or positive.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps other alive until the Java call returns, since only its raw handle was
				// placed in __args.
				GC.KeepAlive (other);
			}
		}

	}

	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/Challenger", DoNotGenerateAcw=true)]
	public abstract partial class Challenger : global::Java.Lang.Object {

		/// <summary>
		/// Cache of JNI lookups for the Java Challenger class, shared by Challenger instances and
		/// separate from the one in ChallengerInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/Challenger", typeof (Challenger));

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
		/// Protected because the class is abstract: only subclasses such as ChallengerInvoker wrap
		/// an existing Java Challenger through this path.
		/// </summary>
		protected Challenger (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Challenger']/constructor[@name='Challenger' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Challenger (string? id, string? name, string? country, string? pictureUrl)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops construction when a Java object is already bound, as in the Marker
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Four local string references are created here and each is freed in the finally block
			// below.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_country = global::Android.Runtime.JNIEnv.NewString (country);
			var native_pictureUrl = global::Android.Runtime.JNIEnv.NewString (pictureUrl);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_country);
				__args [3] = new JniArgumentValue (native_pictureUrl);
				// GetType() returns the concrete managed subclass, because Challenger is abstract
				// and can only be built through a subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// No GC.KeepAlive calls are needed here because every argument is either a string,
				// already held as a local reference, or a primitive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_country);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pictureUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Challenger']/method[@name='getCountry' and count(parameter)=0]"
		public unsafe string? Country {
			[Register ("getCountry", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCountry.()Ljava/lang/String;";
				// The call is nonvirtual against the Challenger class, so it runs Challenger's own
				// getCountry even when the Java object is of a Java subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Challenger']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Challenger']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Challenger']/method[@name='getPictureUrl' and count(parameter)=0]"
		public unsafe string? PictureUrl {
			[Register ("getPictureUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPictureUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/Challenger", DoNotGenerateAcw=true)]
	internal partial class ChallengerInvoker : Challenger {

		/// <summary>
		/// Public so the runtime can construct it when it must wrap a Java Challenger; the handle
		/// and ownership go straight to the Challenger base.
		/// </summary>
		public ChallengerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed by the same Java class name as Challenger but by the invoker's managed type, so
		/// the managed type reported for these wrappers is ChallengerInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/Challenger", typeof (ChallengerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is not overridden here, so the Java class handle comes from Challenger,
		/// while the managed type reported is the invoker's.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Coordinates']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/Coordinates", DoNotGenerateAcw=true)]
	public sealed partial class Coordinates : global::Java.Lang.Object {

		/// <summary>
		/// Shared JNI lookup cache for the Java Coordinates class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/Coordinates", typeof (Coordinates));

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
		/// Internal, and the class sealed, so outside code builds Coordinates only through the
		/// float constructor; the runtime uses this one to wrap existing Java objects.
		/// </summary>
		internal Coordinates (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Coordinates']/constructor[@name='Coordinates' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register (".ctor", "(FFF)V", "")]
		public unsafe Coordinates (float x, float y, float rotation)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// All three arguments are floats passed by value, so no local references are created
			// and no try/finally cleanup is needed.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (rotation);
			// Signature (FFF)V means three float parameters and a void return; it must match the
			// argument slots filled above.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FFF)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FFF)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Coordinates']/method[@name='getRotation' and count(parameter)=0]"
		public unsafe float Rotation {
			[Register ("getRotation", "()F", "")]
			get {
				const string __id = "getRotation.()F";
				// Java float maps to Single, a 32-bit float, so the value returns without
				// conversion.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Coordinates']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()F", "")]
		public unsafe float GetX ()
		{
			const string __id = "getX.()F";
			// X and Y are exposed as methods, not properties like Rotation, but they make the same
			// nonvirtual float call.
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Coordinates']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()F", "")]
		public unsafe float GetY ()
		{
			const string __id = "getY.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='DailymotionVideo']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/DailymotionVideo", DoNotGenerateAcw=true)]
	public sealed partial class DailymotionVideo : global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video {

		/// <summary>
		/// Lookup cache for the Java DailymotionVideo class; its base class Video has its own,
		/// which serves the members inherited from Video.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/DailymotionVideo", typeof (DailymotionVideo));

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
		/// Used by the runtime to wrap an existing Java DailymotionVideo, for example one returned
		/// as a Video.
		/// </summary>
		internal DailymotionVideo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='DailymotionVideo']/constructor[@name='DailymotionVideo' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='long'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", "")]
		public unsafe DailymotionVideo (string? id, string? name, string? description, string? artworkUrl, long duration, string? dailymotionId)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Five strings become five local references here, all freed in the finally block even
			// if construction fails.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_description = global::Android.Runtime.JNIEnv.NewString (description);
			var native_artworkUrl = global::Android.Runtime.JNIEnv.NewString (artworkUrl);
			var native_dailymotionId = global::Android.Runtime.JNIEnv.NewString (dailymotionId);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_description);
				__args [3] = new JniArgumentValue (native_artworkUrl);
				// Slot 4 is the J in the signature; passing an int or other type here would not
				// match what the Java constructor reads.
				__args [4] = new JniArgumentValue (duration);
				__args [5] = new JniArgumentValue (native_dailymotionId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// As in the Marker constructor, the Java object is bound to this wrapper before
				// the constructor call is finished.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_artworkUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dailymotionId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='DailymotionVideo']/method[@name='getDailymotionId' and count(parameter)=0]"
		public unsafe string? DailymotionId {
			[Register ("getDailymotionId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDailymotionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the Java getDailymotionId value as a managed string, null if the Java
				// value is null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='DaylimotionStream']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/event/DaylimotionStream", DoNotGenerateAcw=true)]
	public sealed partial class DaylimotionStream : global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream {

		/// <summary>
		/// Lookup cache for the Java DaylimotionStream class, whose inherited members are resolved
		/// through its Stream base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/DaylimotionStream", typeof (DaylimotionStream));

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
		/// Used by the runtime to wrap an existing Java DaylimotionStream object.
		/// </summary>
		internal DaylimotionStream (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='DaylimotionStream']/constructor[@name='DaylimotionStream' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.event.Coordinates'] and parameter[4][@type='long'] and parameter[5][@type='com.fenviren.velrevia.domain.entity.event.StreamType'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Coordinates;JLcom/fenviren/velrevia/domain/entity/event/StreamType;Ljava/lang/String;)V", "")]
		public unsafe DaylimotionStream (string? id, string? name, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Coordinates? coordinates, long offset, global::Com.Fenviren.Velrevia.Domain.Entity.Event.StreamType? type, string? daylimotionId)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_daylimotionId = global::Android.Runtime.JNIEnv.NewString (daylimotionId);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				// Coordinates and StreamType arguments are passed by their existing Java handles,
				// or as null references when null.
				__args [2] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				__args [3] = new JniArgumentValue (offset);
				__args [4] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [5] = new JniArgumentValue (native_daylimotionId);
				// The signature mixes object references with the long offset in slot 3; the
				// eight-byte offset must stay in that position.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Coordinates;JLcom/fenviren/velrevia/domain/entity/event/StreamType;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Coordinates;JLcom/fenviren/velrevia/domain/entity/event/StreamType;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_daylimotionId);
				// Keeps the coordinates and type wrappers reachable until after the Java
				// constructor has used their raw handles.
				GC.KeepAlive (coordinates);
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='DaylimotionStream']/method[@name='getDaylimotionId' and count(parameter)=0]"
		public unsafe string? DaylimotionId {
			[Register ("getDaylimotionId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDaylimotionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString frees the returned local reference and gives null when the Java string
				// is null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
#pragma warning restore 1591
