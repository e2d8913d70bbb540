#pragma warning disable 1591

namespace Com.Airbnb.Paris.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.airbnb.paris.utils']/interface[@name='StyleBuilderFunction']"
	[global::Android.Runtime.Register ("com/airbnb/paris/utils/StyleBuilderFunction", "", "Com.Airbnb.Paris.Utils.IStyleBuilderFunctionInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.airbnb.paris.StyleBuilder"})]
	public interface IStyleBuilderFunction : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.utils']/interface[@name='StyleBuilderFunction']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("invoke", "(Lcom/airbnb/paris/StyleBuilder;)V", "GetInvoke_Lcom_airbnb_paris_StyleBuilder_Handler:Com.Airbnb.Paris.Utils.IStyleBuilderFunctionInvoker, Airbnb.Paris")]
		void Invoke (global::Java.Lang.Object p0);
	}
}
