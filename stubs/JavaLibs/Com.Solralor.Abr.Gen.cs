// Stand-in for the ABR native library's SWIG-generated Java classes (com.solralor.abr.gen; host Java library) that part 002 refers to but does not bind: no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Abr.Gen
{
	[Register ("com/solralor/abr/gen/Configuration", DoNotGenerateAcw = true)]
	public partial class Configuration : Java.Lang.Object
	{
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/solralor/abr/gen/SWIGTYPE_p_std__mapT_std__string_double_t", DoNotGenerateAcw = true)]
	public partial class SWIGTYPE_p_std__mapT_std__string_double_t : Java.Lang.Object
	{
		protected SWIGTYPE_p_std__mapT_std__string_double_t (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/solralor/abr/gen/SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t", DoNotGenerateAcw = true)]
	public partial class SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t : Java.Lang.Object
	{
		protected SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/solralor/abr/gen/SWIGTYPE_p_std__vectorT_abr__Format_t", DoNotGenerateAcw = true)]
	public partial class SWIGTYPE_p_std__vectorT_abr__Format_t : Java.Lang.Object
	{
		protected SWIGTYPE_p_std__vectorT_abr__Format_t (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/solralor/abr/gen/SWIGTYPE_p_std__vectorT_long_t", DoNotGenerateAcw = true)]
	public partial class SWIGTYPE_p_std__vectorT_long_t : Java.Lang.Object
	{
		protected SWIGTYPE_p_std__vectorT_long_t (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/solralor/abr/gen/SWIGTYPE_p_std__vectorT_std__string_t", DoNotGenerateAcw = true)]
	public partial class SWIGTYPE_p_std__vectorT_std__string_t : Java.Lang.Object
	{
		protected SWIGTYPE_p_std__vectorT_std__string_t (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
