/*
 * Wraps an abstract Java view model class so that .NET code can subclass it or call it through
 * JNI. The abstract class declares three operations: two LiveData getters and a loader that takes
 * a string. Its static n_ methods route calls that Java makes on a managed subclass to that
 * subclass's overrides. VodCategoriesViewModelInvoker is the concrete type for a Java object of
 * this class that reaches managed code without a managed subclass, and it forwards each of the
 * three operations to Java. Both types use the same Java class name but keep separate _members
 * tables.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using AndroidX.Lifecycle;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod
{
	/// <summary>
	/// Maps to the existing Java class. Because the type is abstract, a managed instance is either
	/// a subclass or the invoker below.
	/// </summary>
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesViewModel", DoNotGenerateAcw = true)]
	public abstract class VodCategoriesViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel
	{


		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Shared by every instance of this type, and looked up with keys such as
		/// "categories.()Landroidx/lifecycle/LiveData;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesViewModel", typeof(VodCategoriesViewModel));

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Wraps an existing Java object. The invoker's public constructor forwards here.
		/// </summary>
		protected VodCategoriesViewModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe VodCategoriesViewModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the Java object exists, so construction stops
			// instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// The runtime type selects which Java class to create, so a managed subclass starts
			// its own Java counterpart. The handle is set before FinishCreateInstance so that
			// callbacks made during Java construction reach this object.
			o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
			SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Built once by GetCategoriesHandler and then reused. The Register attribute on Categories
		/// names that handler.
		/// </summary>
		static Delegate? cb_categories;
#pragma warning disable 0169
		static Delegate GetCategoriesHandler()
		{
			if (cb_categories == null)
				cb_categories = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Categories);
			return cb_categories;
		}

		static IntPtr n_Categories(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Categories is abstract, so this call reaches the managed subclass's implementation.
			// Its LiveData goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(__this.Categories());
		}
#pragma warning restore 0169

		static Delegate? cb_category;
#pragma warning disable 0169
		static Delegate GetCategoryHandler()
		{
			if (cb_category == null)
				cb_category = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Category);
			return cb_category;
		}

		static IntPtr n_Category(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as n_Categories, but for the category() getter.
			return JNIEnv.ToLocalJniHandle(__this.Category());
		}
#pragma warning restore 0169

		static Delegate? cb_loadCategory_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadCategory_Ljava_lang_String_Handler()
		{
			if (cb_loadCategory_Ljava_lang_String_ == null)
				cb_loadCategory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_LoadCategory_Ljava_lang_String_);
			return cb_loadCategory_Ljava_lang_String_;
		}

		static void n_LoadCategory_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. DoNotTransfer leaves native_p0 owned
			// by the JNI caller.
			var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning, so a null Java argument still reaches
			// LoadCategory as null.
			__this.LoadCategory(p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']/method[@name='categories' and count(parameter)=0]"
		[Register("categories", "()Landroidx/lifecycle/LiveData;", "GetCategoriesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Categories();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']/method[@name='category' and count(parameter)=0]"
		[Register("category", "()Landroidx/lifecycle/LiveData;", "GetCategoryHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Category();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']/method[@name='loadCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("loadCategory", "(Ljava/lang/String;)V", "GetLoadCategory_Ljava_lang_String_Handler")]
		public abstract void LoadCategory(string p0);

	}

	/// <summary>
	/// Registered under the same Java name as the base, so it can stand for any Java object of that
	/// class whose managed type is not known.
	/// </summary>
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesViewModel", DoNotGenerateAcw = true)]
	internal class VodCategoriesViewModelInvoker : VodCategoriesViewModel
	{


		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass is inherited from the base, which names the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Unlike the base's table, this one records the invoker as the managed type, so
		/// ThresholdType and JniPeerMembers report the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesViewModel", typeof(VodCategoriesViewModelInvoker));

		public VodCategoriesViewModelInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']/method[@name='categories' and count(parameter)=0]"
		[Register("categories", "()Landroidx/lifecycle/LiveData;", "GetCategoriesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Categories()
		{
			const string __id = "categories.()Landroidx/lifecycle/LiveData;";

			try
			{
				// InvokeAbstractObjectMethod makes a virtual call, so the Java object's own
				// implementation of categories() runs. The returned local reference is handed to
				// the LiveData wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']/method[@name='category' and count(parameter)=0]"
		[Register("category", "()Landroidx/lifecycle/LiveData;", "GetCategoryHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Category()
		{
			const string __id = "category.()Landroidx/lifecycle/LiveData;";

			try
			{
				// Works the same way as Categories, but calls category().
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesViewModel']/method[@name='loadCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("loadCategory", "(Ljava/lang/String;)V", "GetLoadCategory_Ljava_lang_String_Handler")]
		public override unsafe void LoadCategory(string p0)
		{
			const string __id = "loadCategory.(Ljava/lang/String;)V";

			// p0 becomes a new Java string local reference, which the finally block frees even if
			// the Java call throws.
			var native_p0 = JNIEnv.NewString(p0);
			try
			{
				// The single argument sits on the stack and is valid only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

	}
}
