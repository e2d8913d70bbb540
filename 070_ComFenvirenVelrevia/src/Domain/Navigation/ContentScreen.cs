/*
 * Wraps a Java enum with four exposed constants: Error, Loading, Placeholder and Player. Each
 * constant property reads a Java static field through the shared member table. ValueOf resolves a
 * constant from its exact Java name, and Values returns every constant in a new managed array.
 * Returned references always pass to the wrapper, so callers free nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Navigation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='ContentScreen']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/navigation/ContentScreen", DoNotGenerateAcw=true)]
	public sealed class ContentScreen : global::Java.Lang.Enum {
		/// <summary>
		/// Exposes the JNI class handle held by the member table, for code that needs the Java
		/// class rather than a constant.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen Error {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='ContentScreen']/field[@name='Error']"
			[Register ("ERROR")]
			get {
				// Field name, a dot, then the enum's JNI type descriptor; it must match the Java
				// declaration exactly, or the lookup fails at runtime.
				const string __id = "ERROR.Lcom/fenviren/velrevia/domain/navigation/ContentScreen;";
				// Read anew on each access; no managed copy is kept.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// The local reference passes to the returned wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen Loading {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='ContentScreen']/field[@name='Loading']"
			[Register ("LOADING")]
			get {
				// Same lookup keyed by the Java field LOADING.
				const string __id = "LOADING.Lcom/fenviren/velrevia/domain/navigation/ContentScreen;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen Placeholder {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='ContentScreen']/field[@name='Placeholder']"
			[Register ("PLACEHOLDER")]
			get {
				// Same lookup keyed by the Java field PLACEHOLDER.
				const string __id = "PLACEHOLDER.Lcom/fenviren/velrevia/domain/navigation/ContentScreen;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen Player {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='ContentScreen']/field[@name='Player']"
			[Register ("PLAYER")]
			get {
				// Same lookup keyed by the Java field PLAYER.
				const string __id = "PLAYER.Lcom/fenviren/velrevia/domain/navigation/ContentScreen;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One member table for this class, keyed by its JNI class name and shared by every
		/// property and method above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/navigation/ContentScreen", typeof (ContentScreen));

		/// <summary>
		/// Gives the base class this class's member table, so inherited operations resolve against
		/// this Java enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base class which Java class and managed type this wrapper
		/// represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java constant; being internal, it prevents outside
		/// code from building new ones.
		/// </summary>
		internal ContentScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='ContentScreen']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/navigation/ContentScreen;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen ValueOf (string p0)
		{
			// Creates a Java string local reference for the name; it is freed in finally even when
			// valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
			// Matching is exact and case-sensitive on the Java name. ValueOf("LOADING") returns
			// the same constant as Loading, while ValueOf("Loading") throws
			// IllegalArgumentException from Java.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/navigation/ContentScreen;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument string; the result reference already belongs to the
				// returned wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='ContentScreen']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/velrevia/domain/navigation/ContentScreen;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen[] Values ()
		{
			const string __id = "values.()[Lcom/fenviren/velrevia/domain/navigation/ContentScreen;";
			// No arguments are passed because values takes none.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a new managed array whose order follows the Java
			// declaration, not the order of the properties here.
			return (global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Navigation.ContentScreen));
		}

	}
}
