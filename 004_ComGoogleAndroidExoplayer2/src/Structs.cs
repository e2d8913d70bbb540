/*
 * Declares delegate types that native JNI code can call through function pointers into managed
 * code; each takes the JNI environment pointer and a class handle first, then arguments, with Java
 * object references as IntPtr.
 */
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

/* marshaling delegate types follow */
					
				[UnmanagedFunctionPointer (CallingConvention.Winapi)]
				internal delegate long _JniMarshal_PPIJLI_J (IntPtr jnienv, IntPtr klass, int p0, long p1, IntPtr p2, int p3);
				
				/// <summary>
				/// Letters after PP name parameter types (J long, F float, Z bool, L reference);
				/// the last letter names the return type.
				/// </summary>
				[UnmanagedFunctionPointer (CallingConvention.Winapi)]
				internal delegate bool _JniMarshal_PPJFZ_Z (IntPtr jnienv, IntPtr klass, long p0, float p1, bool p2);
				
				/// <summary>
				/// V marks a void return.
				/// </summary>
				[UnmanagedFunctionPointer (CallingConvention.Winapi)]
				internal delegate void _JniMarshal_PPJIIILL_V (IntPtr jnienv, IntPtr klass, long p0, int p1, int p2, int p3, IntPtr p4, IntPtr p5);
				
				[UnmanagedFunctionPointer (CallingConvention.Winapi)]
				internal delegate bool _JniMarshal_PPJJJIF_Z (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2, int p3, float p4);
				
				/// <summary>
				/// Argument order must match the name's letter sequence exactly.
				/// </summary>
				[UnmanagedFunctionPointer (CallingConvention.Winapi)]
				internal delegate bool _JniMarshal_PPJJLLIIJZZL_Z (IntPtr jnienv, IntPtr klass, long p0, long p1, IntPtr p2, IntPtr p3, int p4, int p5, long p6, bool p7, bool p8, IntPtr p9);
