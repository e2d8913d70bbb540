/*
 * Wraps a Java enum so managed code can read its six exposed constants, look one up by its Java
 * name, or list every constant. All work goes through the shared _members table, which finds a
 * Java member by name plus JNI type descriptor and calls it over JNI. Each constant property reads
 * a Java static field. ValueOf calls the Java valueOf and Values calls the Java values. Each JNI
 * result arrives as a local reference that the returned wrapper takes over, so callers never free
 * it themselves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Bottommenu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='BottomMenuItem']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/bottommenu/BottomMenuItem", DoNotGenerateAcw=true)]
	public sealed class BottomMenuItem : global::Java.Lang.Enum {
		/// <summary>
		/// Exposes the raw JNI class handle held by the shared member table, for code that needs
		/// the Java class itself rather than one of its constants.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem Chat {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='BottomMenuItem']/field[@name='Chat']"
			[Register ("CHAT")]
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor; it
				// must match the Java declaration exactly, or the lookup fails at runtime.
				const string __id = "CHAT.Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;";
				// The static field is read anew on every access; no managed copy is cached in this
				// class.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference to the returned wrapper, which
				// releases it, so the caller must not delete it again.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem Events {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='BottomMenuItem']/field[@name='Events']"
			[Register ("EVENTS")]
			get {
				// Same lookup path as Chat, keyed by the Java field EVENTS.
				const string __id = "EVENTS.Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem Multicam {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='BottomMenuItem']/field[@name='Multicam']"
			[Register ("MULTICAM")]
			get {
				// Keyed by the Java field MULTICAM; the part after the dot is the enum's own type
				// descriptor.
				const string __id = "MULTICAM.Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem Settings {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='BottomMenuItem']/field[@name='Settings']"
			[Register ("SETTINGS")]
			get {
				// Keyed by the Java field SETTINGS.
				const string __id = "SETTINGS.Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem Stats {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='BottomMenuItem']/field[@name='Stats']"
			[Register ("STATS")]
			get {
				// Keyed by the Java field STATS.
				const string __id = "STATS.Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem Tutorial {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='BottomMenuItem']/field[@name='Tutorial']"
			[Register ("TUTORIAL")]
			get {
				// Keyed by the Java field TUTORIAL, the last of the six constants exposed here.
				const string __id = "TUTORIAL.Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name. Every property and method above reads
		/// it, and as a static readonly field it is initialized before any of them can use it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/bottommenu/BottomMenuItem", typeof (BottomMenuItem));

		/// <summary>
		/// Hands the base class this class's member table, so inherited Java.Lang.Object operations
		/// resolve against this Java enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java constant; transfer says whether the wrapper takes
		/// ownership of the reference. Because it is internal, no outside code can build new
		/// constants.
		/// </summary>
		internal BottomMenuItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='BottomMenuItem']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem ValueOf (string p0)
		{
			// Turns the managed name into a new Java string local reference, which is deleted in
			// finally even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
			// Java valueOf matches the exact, case-sensitive constant name. ValueOf("CHAT") yields
			// the same constant as Chat, while ValueOf("Chat") throws IllegalArgumentException
			// from the Java side.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument string; the result's reference already belongs to the
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='BottomMenuItem']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem[] Values ()
		{
			const string __id = "values.()[Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;";
			// Passes null as the argument block because values takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a new managed array. Its order follows the
			// Java declaration, not the order of the properties in this class.
			return (global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem));
		}

	}
}
