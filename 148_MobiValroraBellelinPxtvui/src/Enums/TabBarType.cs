/*
 * Exposes a Java enum of tab bar entries to managed code through JNI. Every static property reads
 * the matching Java static field by name and JNI type descriptor through the shared _members
 * table, so each read makes a JNI call into the Java class. The instance properties call the Java
 * getters on the constant itself, and ValueOf and Values forward to the Java enum's static
 * methods. There is no public constructor, so wrappers come only from the internal handle
 * constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/TabBarType", DoNotGenerateAcw=true)]
	public sealed class TabBarType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/field[@name='EXPLORE']"
		[Register ("EXPLORE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType Explore {
			get {
				// The field key joins the Java field name and its JNI type descriptor, and a
				// mismatch in either fails only at run time. TransferLocalRef hands the new local
				// reference to the wrapper, which then owns releasing it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (_members.StaticFields.GetObjectValue ("EXPLORE.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/field[@name='HOME']"
		[Register ("HOME")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType Home {
			get {
				// This uses the same lookup as Explore, and only the field name in the key
				// changes.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (_members.StaticFields.GetObjectValue ("HOME.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/field[@name='LIVETV']"
		[Register ("LIVETV")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType Livetv {
			get {
				// The Java name is LIVETV with no separator, and the key must spell it exactly
				// that way.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (_members.StaticFields.GetObjectValue ("LIVETV.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/field[@name='MYVIDEOS']"
		[Register ("MYVIDEOS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType Myvideos {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (_members.StaticFields.GetObjectValue ("MYVIDEOS.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/field[@name='RECORDINGS']"
		[Register ("RECORDINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType Recordings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (_members.StaticFields.GetObjectValue ("RECORDINGS.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/field[@name='SEARCH']"
		[Register ("SEARCH")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType Search {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (_members.StaticFields.GetObjectValue ("SEARCH.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/field[@name='SEARCHFOURTABS']"
		[Register ("SEARCHFOURTABS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType Searchfourtabs {
			get {
				// SEARCHFOURTABS is a separate Java field from SEARCH. The managed name drops the
				// word breaks, but the key must keep the exact Java spelling.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (_members.StaticFields.GetObjectValue ("SEARCHFOURTABS.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/field[@name='TVGUIDE']"
		[Register ("TVGUIDE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType Tvguide {
			get {
				// TVGUIDE is read the same way as the other constants. Like the other keys, it
				// repeats the full class path in its descriptor.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (_members.StaticFields.GetObjectValue ("TVGUIDE.Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the one per-class cache of JNI field and method IDs, keyed by the Java class
		/// name. Every accessor here resolves through it, so the name must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/TabBarType", typeof (TabBarType));

		internal static IntPtr class_ref {
			get {
				// Returns the raw JNI class handle held by _members for other bindings that need
				// this Java class. It is the existing reference, not a new one.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object the same member table, so inherited calls resolve
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the base class which Java class and managed
			// type this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object it already holds. The transfer argument
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		internal TabBarType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/method[@name='getIconResource' and count(parameter)=0]"
		public unsafe int IconResource {
			[Register ("getIconResource", "()I", "")]
			get {
				const string __id = "getIconResource.()I";
				// An abstract invoke dispatches virtually on the Java object, so a constant whose
				// Java body overrides getIconResource returns its own value. The result arrives as
				// a plain int.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/method[@name='getLabelResource' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer LabelResource {
			[Register ("getLabelResource", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getLabelResource.()Ljava/lang/Integer;";
				// The Java getter returns a boxed Integer, so the result is a wrapper object and
				// can be null where IconResource cannot. Check it for null before calling
				// IntValue.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/method[@name='getNavigationId' and count(parameter)=0]"
		public unsafe int NavigationId {
			[Register ("getNavigationId", "()I", "")]
			get {
				const string __id = "getNavigationId.()I";
				// This is the same virtual int call as IconResource, made here for
				// getNavigationId.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType ValueOf (string name)
		{
			// The name is copied into a new Java string, and this method owns its local reference.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches constant names exactly and is case-sensitive.
				// ValueOf("HOME") finds a constant, while ValueOf("Home") makes Java throw
				// IllegalArgumentException, which reaches the caller as a managed Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block runs even when the Java call throws, so the argument string's
				// local reference is always released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='TabBarType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType[] Values ()
		{
			// Java's values() returns a new array in declaration order on every call. GetArray
			// converts it into a managed array of wrappers and takes over the array's local
			// reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType));
		}

	}
}
