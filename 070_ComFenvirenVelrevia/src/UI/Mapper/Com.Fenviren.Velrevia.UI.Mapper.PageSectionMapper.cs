/*
 * Wraps a Java mapper whose map method takes a list of SectionItem-derived values and returns a
 * list. The public no-argument constructor creates the Java object, and Map forwards the list over
 * JNI through the shared _members lookup. PageSize is a C# const, so its value 8 is compiled into
 * every caller, and a caller must be recompiled if the value changes.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Mapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='PageSectionMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/mapper/PageSectionMapper", DoNotGenerateAcw=true)]
	public sealed class PageSectionMapper : global::Java.Lang.Object {


		/// <summary>
		/// Holds the Java class and member lookups. The class path and each descriptor must match
		/// the Java side exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/mapper/PageSectionMapper", typeof (PageSectionMapper));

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

		internal PageSectionMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='PageSectionMapper']/constructor[@name='PageSectionMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PageSectionMapper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java object already exists and is bound to this wrapper, construction stops
			// here so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument descriptor "()V" selects the Java constructor. SetHandle must
				// bind the new reference before FinishCreateInstance runs against it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='PageSectionMapper']/field[@name='PAGE_SIZE']"
		[Register ("PAGE_SIZE")]
		public const int PageSize = (int) (8);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='PageSectionMapper']/method[@name='map' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;? extends com.fenviren.velrevia.ui.filter.entity.SectionItem&gt;'] and count(exception)=0]"
		[Register ("map", "(Ljava/util/List;)Ljava/util/List;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.fenviren.velrevia.ui.filter.entity.SectionItem"})]
		public unsafe global::System.Collections.IList Map (global::System.Collections.IList? items)
		{
			// The managed signature is a non-generic IList, so element types are not restricted
			// here. The Java type parameter is only recorded in the attribute above.
			IntPtr native_items = global::Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				// Invokes map on this object's Java class without virtual dispatch, passing the
				// converted list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Ljava/util/List;)Ljava/util/List;", this, __args);
				// Wraps the returned Java list and takes ownership of its local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument list's local reference whether or not the call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (items);
			}
		}
	}
}
