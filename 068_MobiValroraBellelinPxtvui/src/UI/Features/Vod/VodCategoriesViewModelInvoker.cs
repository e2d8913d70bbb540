/*
 * Lets managed code use a Java VodCategoriesViewModel object whose concrete class exists only on
 * the Java side. Each override builds a JNI member id of the form "name.signature" and forwards
 * the call through the shared _members table to the Java object. Object results come back as local
 * references and are adopted by new managed wrappers. String arguments are turned into Java
 * strings for the duration of one call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesViewModel", DoNotGenerateAcw=true)]
	internal class VodCategoriesViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesViewModel {

		/// <summary>
		/// Adopts an existing Java reference; transfer tells the base whether this wrapper now owns
		/// the handle or must leave it with the caller.
		/// </summary>
		public VodCategoriesViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']/method[@name='categories' and count(parameter)=0]"
		[Register ("categories", "()Landroidx/lifecycle/LiveData;", "GetCategoriesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Categories ()
		{
			const string __id = "categories.()Landroidx/lifecycle/LiveData;";
			// InvokeAbstractObjectMethod returns a local reference, and TransferLocalRef gives it
			// to the LiveData wrapper, which takes ownership, so it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']/method[@name='category' and count(parameter)=0]"
		[Register ("category", "()Landroidx/lifecycle/LiveData;", "GetCategoryHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Category ()
		{
			const string __id = "category.()Landroidx/lifecycle/LiveData;";
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']/method[@name='loadCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadCategory", "(Ljava/lang/String;)V", "GetLoadCategory_Ljava_lang_String_Handler")]
		public override unsafe void LoadCategory (string? p0)
		{
			// The Java string is a local reference owned by this method, so the finally block
			// releases it even when the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "loadCategory.(Ljava/lang/String;)V";
			try {
				// stackalloc keeps the single argument on the stack with no heap allocation; it
				// stays valid only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the Java class name to this invoker type, and every id string above is resolved
		/// against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesViewModel", typeof (VodCategoriesViewModelInvoker));
	}
}
