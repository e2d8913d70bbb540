// Stand-in for the protobuf-nano Java library's coded buffer classes (com.google.protobuf.nano; host Java library): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Protobuf.Nano
{
	[Register ("com/google/protobuf/nano/CodedInputByteBufferNano", DoNotGenerateAcw = true)]
	public sealed partial class CodedInputByteBufferNano : Java.Lang.Object
	{
		internal CodedInputByteBufferNano (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/protobuf/nano/CodedOutputByteBufferNano", DoNotGenerateAcw = true)]
	public sealed partial class CodedOutputByteBufferNano : Java.Lang.Object
	{
		internal CodedOutputByteBufferNano (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
