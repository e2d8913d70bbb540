/*
 * Exposes a Java parcelable parameters class and its nested builder to C#. A caller creates a
 * Builder, chains its setters (each returns the Builder that the Java method hands back), and
 * calls Build to get a PlayerParameters, whose properties read the values back. Every member turns
 * its C# arguments into JNI argument values, calls the Java method with the matching name and
 * signature through the type's static _members table, and wraps any returned Java reference. A
 * PlayerParameters can also be rebuilt from an Android Parcel through its constructor and written
 * out again through WriteToParcel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/PlayerParameters", DoNotGenerateAcw=true)]
	public sealed partial class PlayerParameters : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// JNI handle of the Java class, taken from the shared _members table; `new` hides the base
		/// class member so that code using this type resolves to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance shares one static member table, so method IDs are looked up once per type
		/// rather than once per object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// The base Java.Lang.Object compares ThresholdClass and ThresholdType with the runtime
		/// type to tell whether a call comes from this exact type or from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; GetObject uses this
		/// when it turns a returned handle such as Build's result into a managed object, and
		/// `transfer` says who owns the reference.
		/// </summary>
		internal PlayerParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Table keyed by the Java class name; every member call below passes a "name.signature" id
		/// to it, and it resolves and caches the JNI method ID for that id.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/ui/PlayerParameters", typeof (PlayerParameters));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters']/constructor[@name='PlayerParameters' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe PlayerParameters (global::Android.OS.Parcel parcel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already bound to this wrapper, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack for this call only, so no heap allocation
				// is made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// StartCreateInstance returns a local reference to the new Java object, SetHandle
				// binds it to this wrapper (TransferLocalRef hands over ownership of that local
				// reference), and FinishCreateInstance completes construction with the same
				// arguments; the handle must be set before the finishing step so it acts on this
				// instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed parcel wrapper reachable until the Java call has finished with
				// its raw handle, so the wrapper cannot be collected and release the handle
				// mid-call.
				global::System.GC.KeepAlive (parcel);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters.Builder']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/PlayerParameters$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the nested Java class; its name uses `$` because the Java class is nested
			/// inside PlayerParameters.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate member table for the nested Java class, so Builder method IDs are cached
			/// apart from those of the outer class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/ui/PlayerParameters$Builder", typeof (PlayerParameters.Builder));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters.Builder']/constructor[@name='PlayerParameters.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: skip creating a Java object when one is
				// already bound.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument constructor signature takes no values, so null is passed instead
				// of an argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/fenviren/velrevia/ui/PlayerParameters;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.PlayerParameters Build ()
			{
				const string __id = "build.()Lcom/fenviren/velrevia/ui/PlayerParameters;";
				// A nonvirtual call runs exactly the Java method declared on this class and skips
				// any Java override.
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to GetObject, which wraps it as a
				// PlayerParameters and takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.PlayerParameters> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters.Builder']/method[@name='setAccountKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAccountKey", "(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder SetAccountKey (string key)
			{
				// Copies the C# string into a new Java string, which is a local reference that
				// this method must release itself.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_key);
					const string __id = "setAccountKey.(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;";
					// The Builder returned by Java is wrapped below so that setter calls can be
					// chained.
					var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local reference is deleted in finally, so it is released even when the
					// Java call throws.
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters.Builder']/method[@name='setEventConfigurationUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEventConfigurationUrl", "(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder SetEventConfigurationUrl (string eventConfigurationUrl)
			{
				// Same pattern as SetAccountKey: a Java string is created here and released in
				// finally.
				IntPtr native_eventConfigurationUrl = JNIEnv.NewString (eventConfigurationUrl);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_eventConfigurationUrl);
					const string __id = "setEventConfigurationUrl.(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;";
					var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_eventConfigurationUrl);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters.Builder']/method[@name='setEventId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEventId", "(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder SetEventId (string eventId)
			{
				// Same pattern as SetAccountKey: a Java string is created here and released in
				// finally.
				IntPtr native_eventId = JNIEnv.NewString (eventId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_eventId);
					const string __id = "setEventId.(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;";
					var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_eventId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters.Builder']/method[@name='setWrapperArguments' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[Register ("setWrapperArguments", "(Landroid/os/Bundle;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder SetWrapperArguments (global::Android.OS.Bundle args)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A Bundle is already a Java object, so its existing handle is passed and
					// nothing new has to be released; null becomes a Java null.
					__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
					const string __id = "setWrapperArguments.(Landroid/os/Bundle;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;";
					var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Bundle wrapper alive while Java uses its handle.
					global::System.GC.KeepAlive (args);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters.Builder']/method[@name='setWrapperClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
			[Register ("setWrapperClass", "(Ljava/lang/Class;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder SetWrapperClass (global::Java.Lang.Class wrapperClass)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A Java Class object is passed by its existing handle, and null becomes a
					// Java null.
					__args [0] = new JniArgumentValue ((wrapperClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapperClass).Handle);
					const string __id = "setWrapperClass.(Ljava/lang/Class;)Lcom/fenviren/velrevia/ui/PlayerParameters$Builder;";
					var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.PlayerParameters.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (wrapperClass);
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters']/method[@name='getAccountKey' and count(parameter)=0]"
		public unsafe string AccountKey {
			[Register ("getAccountKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAccountKey.()Ljava/lang/String;";
				// Reads the value from the Java object with a nonvirtual call and no arguments.
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a C# string and releases the local
				// reference.
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters']/method[@name='getEventConfigurationUrl' and count(parameter)=0]"
		public unsafe string EventConfigurationUrl {
			[Register ("getEventConfigurationUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEventConfigurationUrl.()Ljava/lang/String;";
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters']/method[@name='getEventId' and count(parameter)=0]"
		public unsafe string EventId {
			[Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEventId.()Ljava/lang/String;";
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters']/method[@name='getWrapperArgs' and count(parameter)=0]"
		public unsafe global::Android.OS.Bundle WrapperArgs {
			[Register ("getWrapperArgs", "()Landroid/os/Bundle;", "")]
			get {
				const string __id = "getWrapperArgs.()Landroid/os/Bundle;";
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Unlike the string getters, the result is wrapped as a managed Bundle rather than
				// copied.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters']/method[@name='getWrapperClassName' and count(parameter)=0]"
		public unsafe string WrapperClassName {
			[Register ("getWrapperClassName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getWrapperClassName.()Ljava/lang/String;";
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Unlike the getters, this uses a virtual call, so the Java implementation of the
			// interface method is the one that runs.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParameters']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The JNI signature takes a plain int, so the flags enum is cast to its integer
				// value.
				__args [1] = new JniArgumentValue ((int) flags);
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				// A virtual void call, so any Java override of writeToParcel is used.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the write has finished.
				global::System.GC.KeepAlive (parcel);
			}
		}

	}
}
