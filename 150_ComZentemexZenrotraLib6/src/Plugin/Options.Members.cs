using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin
{
	// Members of the Options binding whose connectors stand in Options.4.cs, Options.5.cs and
	// Options.6.cs (and whose cb_* fields stand in Options.cs) but which no shipped file declares:
	// the ContentDuration, ContentSaga and ParseLocationHeader properties and the
	// setParseLocationHeader callback, in the style of their neighbours.
	public partial class Options
	{
		public virtual unsafe global::Java.Lang.Double? ContentDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentDuration' and count(parameter)=0]"
			[Register ("getContentDuration", "()Ljava/lang/Double;", "GetGetContentDurationHandler")]
			get {
				const string __id = "getContentDuration.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[Register ("setContentDuration", "(Ljava/lang/Double;)V", "GetSetContentDuration_Ljava_lang_Double_Handler")]
			set {
				const string __id = "setContentDuration.(Ljava/lang/Double;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe string? ContentSaga {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentSaga' and count(parameter)=0]"
			[Register ("getContentSaga", "()Ljava/lang/String;", "GetGetContentSagaHandler")]
			get {
				const string __id = "getContentSaga.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentSaga' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentSaga", "(Ljava/lang/String;)V", "GetSetContentSaga_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentSaga.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Obsolete]
		static void n_SetParseLocationHeader_Z (IntPtr jnienv, IntPtr native__this, bool value) {
			var __this = Java.Lang.Object.GetObject<Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParseLocationHeader = value;
		}

		[Obsolete ("deprecated")]
		public virtual unsafe bool ParseLocationHeader {
			[Register ("isParseLocationHeader", "()Z", "GetIsParseLocationHeaderHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isParseLocationHeader.()Z", this, null);
			}
			[Register ("setParseLocationHeader", "(Z)V", "GetSetParseLocationHeader_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setParseLocationHeader.(Z)V", this, __args);
			}
		}
	}
}
