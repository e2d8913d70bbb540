/*
 * Exposes the Java Proxy interface to C# as an Android.Runtime.IJavaObject, with Java type
 * parameters P and V (V bounded by android.view.View). Each getter's Register attribute names the
 * Java method, its JNI signature and the handler in IProxyInvoker that dispatches the call.
 */
#pragma warning disable 1591

namespace Com.Airbnb.Paris.Proxies {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.airbnb.paris.proxies']/interface[@name='Proxy']"
	[global::Android.Runtime.Register ("com/airbnb/paris/proxies/Proxy", "", "Com.Airbnb.Paris.Proxies.IProxyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"P","V extends android.view.View"})]
	public interface IProxy : global::Android.Runtime.IJavaObject {
		
		// The Java return type is the type parameter P, shown in the JNI signature as
		// java/lang/Object, so callers receive Java.Lang.Object and must cast it.
		global::Java.Lang.Object Proxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.proxies']/interface[@name='Proxy']/method[@name='getProxy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProxy", "()Ljava/lang/Object;", "GetGetProxyHandler:Com.Airbnb.Paris.Proxies.IProxyInvoker, Airbnb.Paris")]
			get;
		}
		
		// The JNI signature returns android/view/View, but the C# type stays Java.Lang.Object, so
		// callers cast to the expected View type.
		global::Java.Lang.Object View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.proxies']/interface[@name='Proxy']/method[@name='getView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Airbnb.Paris.Proxies.IProxyInvoker, Airbnb.Paris")]
			get;
		}
	}
}
