/*
 * Exposes a Java class that holds nine boolean display flags to C#, with a nested creator type for
 * Android parceling. Each property get or set, and each method, forwards through JNI to the
 * matching Java method on the peer object found by its "name.signature" id. The only managed state
 * is the static member tables and the cached callback delegates; the flag values themselves live
 * on the Java side. DescribeContents and WriteToParcel are virtual and carry handler names, so
 * Java calls can reach C# overrides through the n_ callbacks, while the flag accessors call the
 * Java class's own methods directly. Objects are built either by wrapping an existing Java
 * reference or by the two-step StartCreateInstance/FinishCreateInstance sequence.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility", DoNotGenerateAcw=true)]
	public class VodMetadataVisibility : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility.Creator']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {

			/// <summary>
			/// Per-type JNI lookup table for the creator, keyed by its Java class name; every call
			/// in Creator resolves its Java method through this one shared instance, and the outer
			/// class keeps a separate table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility$Creator", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility.Creator));
			/// <summary>
			/// Raw handle of the Java class for the creator, taken from the same table so it always
			/// matches the methods being invoked.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning the creator's own table makes the base Java.Lang.Object resolve calls
				// against the creator's Java class rather than the outer class.
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// This handle and the managed type below are reported to the base class, which
				// uses them to tell whether an instance's runtime type differs from this declared
				// type when routing calls.
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps a Java creator that already exists; transfer decides whether this wrapper
			/// takes over the given reference or leaves it with the caller.
			/// </summary>
			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility.Creator']/constructor[@name='VodMetadataVisibility.Creator' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java peer was attached before this body ran, so a
				// second Java object must not be created.
				if (Handle != IntPtr.Zero)
					return;

				// GetType() is passed so that a managed subclass gets its own Java class
				// instantiated; the handle is attached before FinishCreateInstance, so the Java
				// constructor runs against an object already bound to this wrapper.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[global::Android.Runtime.Register ("createFromParcel", "(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;", "")]
			public unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				// The id combines the Java method name and its JNI signature; both must match the
				// Java class exactly, or the lookup fails at call time.
				const string __id = "createFromParcel.(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;";
				try {
					JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
					// A null parcel is passed to Java as a null reference (IntPtr.Zero) rather
					// than being rejected here.
					__parameters [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __parameters);
					// The static type is Java.Lang.Object even though the Java method returns the
					// outer class, so callers need a Java-aware cast; a null Java result comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the raw handle went into the argument block, so this keeps the managed
					// Parcel, and with it the Java reference, alive until the call has returned.
					global::System.GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("newArray", "(I)[Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;", "")]
			public unsafe global::Java.Lang.Object? [] NewArray (int size)
			{
				const string __id = "newArray.(I)[Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				// The requested length goes to Java unchanged; this method does no range check of
				// its own.
				__parameters [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __parameters);
				// The returned Java array is copied into a managed array whose elements are typed
				// as the outer class, and the local reference is released as part of the transfer.
				return (global::Java.Lang.Object? []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility));
			}
		}

		/// <summary>
		/// Lookup table for the outer class, used by every constructor, property and method below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility", typeof (VodMetadataVisibility));
		/// <summary>
		/// Declared with new because Java.Lang.Object has its own class_ref; this one returns the
		/// handle for this class only.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base class route calls through this class's table instead of
			// Java.Lang.Object's.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used for wrapping an existing Java reference and by subclasses that take part in that
		/// wrapping.
		/// </summary>
		protected VodMetadataVisibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/constructor[@name='VodMetadataVisibility' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VodMetadataVisibility () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the creator's constructor: an already attached peer means Java created
			// the object first.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the Java no-argument constructor; flag values then depend entirely on the Java
			// class's defaults.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/constructor[@name='VodMetadataVisibility' and count(parameter)=9 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(ZZZZZZZZZ)V", "")]
		public unsafe VodMetadataVisibility (bool shouldShowActors, bool shouldShowDirectors, bool shouldShowDuration, bool shouldShowGenre, bool shouldShowImages, bool shouldShowPlot, bool shouldShowStream, bool shouldShowDescription, bool shouldShowTitle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips building a Java object when a peer is already attached, so the nine arguments
			// are ignored in that case.
			if (Handle != IntPtr.Zero)
				return;

			// Slot order must follow the Java signature: actors, directors, duration, genre,
			// images, plot, stream, description, title. Description and title come last rather
			// than in name order, and since every slot is a bool, a swapped index would silently
			// set the wrong flag.
			JniArgumentValue* __parameters = stackalloc JniArgumentValue [9];
			__parameters [0] = new JniArgumentValue (shouldShowActors);
			__parameters [1] = new JniArgumentValue (shouldShowDirectors);
			__parameters [2] = new JniArgumentValue (shouldShowDuration);
			__parameters [3] = new JniArgumentValue (shouldShowGenre);
			__parameters [4] = new JniArgumentValue (shouldShowImages);
			__parameters [5] = new JniArgumentValue (shouldShowPlot);
			__parameters [6] = new JniArgumentValue (shouldShowStream);
			__parameters [7] = new JniArgumentValue (shouldShowDescription);
			__parameters [8] = new JniArgumentValue (shouldShowTitle);
			// The same argument block is passed to both steps, so it has to stay filled in until
			// FinishCreateInstance has returned.
			var __o = _members.InstanceMethods.StartCreateInstance ("(ZZZZZZZZZ)V", GetType (), __parameters);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZZZZZZZZ)V", this, __parameters);
		}

		/// <summary>
		/// Delegate cached for Java-to-managed calls of describeContents; it is built on first
		/// request and reused after that.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this pointer without taking ownership of the
			// reference, which stays with the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls through the virtual method, so a C# override runs when Java asks this object
			// for its contents description.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Uses virtual dispatch, so the Java-side implementation for the object's actual class
			// answers; a managed override that calls base lands here.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='getShouldShowActors' and count(parameter)=0]"
		public unsafe bool ShouldShowActors {
			[global::Android.Runtime.Register ("getShouldShowActors", "()Z", "")] get {
				const string __id = "getShouldShowActors.()Z";
				// Nonvirtual call: the Java class's own getter is used, and nothing is cached, so
				// each read crosses JNI and reflects the latest Java value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowActors", "(Z)V", "")] set {
				const string __id = "setShouldShowActors.(Z)V";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (value);
				// The value is stored only on the Java object; no managed field keeps a copy.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='getShouldShowDescription' and count(parameter)=0]"
		public unsafe bool ShouldShowDescription {
			[global::Android.Runtime.Register ("getShouldShowDescription", "()Z", "")] get {
				const string __id = "getShouldShowDescription.()Z";
				// As with the other flags, the value is read from Java on each access.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowDescription", "(Z)V", "")] set {
				const string __id = "setShouldShowDescription.(Z)V";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (value);
				// Writes straight to the Java object, so a later ShouldShowDescription read
				// returns this value unless Java code changes it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='getShouldShowDirectors' and count(parameter)=0]"
		public unsafe bool ShouldShowDirectors {
			[global::Android.Runtime.Register ("getShouldShowDirectors", "()Z", "")] get {
				const string __id = "getShouldShowDirectors.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				// Directors flag, read without any managed caching.
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowDirectors", "(Z)V", "")] set {
				const string __id = "setShouldShowDirectors.(Z)V";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (value);
				// Directors flag stored on the Java side only.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='getShouldShowDuration' and count(parameter)=0]"
		public unsafe bool ShouldShowDuration {
			[global::Android.Runtime.Register ("getShouldShowDuration", "()Z", "")] get {
				const string __id = "getShouldShowDuration.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				// Duration flag, read from Java each time.
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowDuration", "(Z)V", "")] set {
				const string __id = "setShouldShowDuration.(Z)V";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (value);
				// Duration flag stored on the Java side only.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='getShouldShowGenre' and count(parameter)=0]"
		public unsafe bool ShouldShowGenre {
			[global::Android.Runtime.Register ("getShouldShowGenre", "()Z", "")] get {
				const string __id = "getShouldShowGenre.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				// Genre flag, read from Java each time.
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowGenre", "(Z)V", "")] set {
				const string __id = "setShouldShowGenre.(Z)V";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (value);
				// Genre flag stored on the Java side only.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='getShouldShowImages' and count(parameter)=0]"
		public unsafe bool ShouldShowImages {
			[global::Android.Runtime.Register ("getShouldShowImages", "()Z", "")] get {
				const string __id = "getShouldShowImages.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				// Images flag, read from Java each time.
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowImages", "(Z)V", "")] set {
				const string __id = "setShouldShowImages.(Z)V";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (value);
				// Images flag stored on the Java side only.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='getShouldShowPlot' and count(parameter)=0]"
		public unsafe bool ShouldShowPlot {
			[global::Android.Runtime.Register ("getShouldShowPlot", "()Z", "")] get {
				const string __id = "getShouldShowPlot.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				// Plot flag, read from Java each time.
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowPlot", "(Z)V", "")] set {
				const string __id = "setShouldShowPlot.(Z)V";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (value);
				// Plot flag stored on the Java side only.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='getShouldShowStream' and count(parameter)=0]"
		public unsafe bool ShouldShowStream {
			[global::Android.Runtime.Register ("getShouldShowStream", "()Z", "")] get {
				const string __id = "getShouldShowStream.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				// Stream flag, read from Java each time.
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowStream", "(Z)V", "")] set {
				const string __id = "setShouldShowStream.(Z)V";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (value);
				// Stream flag stored on the Java side only.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='getShouldShowTitle' and count(parameter)=0]"
		public unsafe bool ShouldShowTitle {
			[global::Android.Runtime.Register ("getShouldShowTitle", "()Z", "")] get {
				const string __id = "getShouldShowTitle.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				// Title flag, read from Java each time.
				return __rm;
			}
			[global::Android.Runtime.Register ("setShouldShowTitle", "(Z)V", "")] set {
				const string __id = "setShouldShowTitle.(Z)V";
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (value);
				// Title flag stored on the Java side only.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='shouldShowParentalBlockPopup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldShowParentalBlockPopup", "()Z", "")]
		public unsafe bool ShouldShowParentalBlockPopup ()
		{
			// Exposed as a method with no setter; the answer comes entirely from the Java
			// implementation and is not one of the nine constructor flags.
			const string __id = "shouldShowParentalBlockPopup.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of writeToParcel, built once on first request.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WriteToParcel, so the runtime can wire a C# override
		/// into Java's writeToParcel.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The target parcel is wrapped without taking ownership; its reference still belongs
			// to the Java caller.
			var out__ = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer)!;
			// The int flags are cast to the enum unchecked, so bits with no named value pass
			// through unchanged.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// Virtual call, so an overriding subclass controls what goes into the parcel; under
			// Android's parceling contract, whatever is written here must be read back in the same
			// order when the creator rebuilds the object.
			__this.WriteToParcel (out__, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [2];
				// A null parcel is sent to Java as a null reference; what happens then is decided
				// on the Java side.
				__parameters [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__parameters [1] = new JniArgumentValue ((int) flags);
				// Virtual dispatch runs the Java writeToParcel for the object's actual class,
				// which is also the path a managed override reaches by calling base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __parameters);
			} finally {
				// Keeps the managed Parcel reachable until the JNI call has finished, because only
				// its handle was copied into the argument block.
				global::System.GC.KeepAlive (@out);
			}
		}

	}
}
