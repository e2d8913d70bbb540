/*
 * Lets managed code use a Java ArrayAdapter subclass for a spinner of feedback subjects, either by
 * wrapping an existing Java adapter or by building a new one from a context, a layout resource id
 * and a string array. The constructor copies the array into Java, runs the Java constructor in two
 * steps through the shared _members table, and then frees the temporary array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackSubjectSpinnerAdapter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/feedback/FeedbackSubjectSpinnerAdapter", DoNotGenerateAcw=true)]
	public class FeedbackSubjectSpinnerAdapter : global::Android.Widget.ArrayAdapter
	{
		/// <summary>
		/// The new modifier hides ArrayAdapter's class_ref, so lookups made through this type get
		/// the adapter's own Java class.
		/// </summary>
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
		/// Wraps an existing Java adapter without allocating anything.
		/// </summary>
		protected FeedbackSubjectSpinnerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackSubjectSpinnerAdapter']/constructor[@name='FeedbackSubjectSpinnerAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String[]']]"
		[Register (".ctor", "(Landroid/content/Context;I[Ljava/lang/String;)V", "")]
		public unsafe FeedbackSubjectSpinnerAdapter (global::Android.Content.Context? context, int resource, string[]? items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set during construction means the Java peer already exists, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed strings into a new Java String[] held as a local reference.
			IntPtr native_items = JNIEnv.NewArray (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (resource);
				__args [2] = new JniArgumentValue (native_items);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I[Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I[Ljava/lang/String;)V", this, __args);
			} finally {
				if (items != null) {
					// Copies elements back from the Java array to items before freeing it; with a
					// null items array there is no reference to free.
					JNIEnv.CopyArray (native_items, items);
					JNIEnv.DeleteLocalRef (native_items);
				}
				// Keeps context and items reachable until the Java constructor has finished using
				// their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (items);
			}
		}

		/// <summary>
		/// Maps this managed type to the Java adapter class and caches its constructor id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/feedback/FeedbackSubjectSpinnerAdapter", typeof (FeedbackSubjectSpinnerAdapter));
	}
}
