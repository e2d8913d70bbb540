#pragma warning disable 1591

namespace Com.Airbnb.Paris.Styles {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.airbnb.paris.styles']/interface[@name='Style']"
	[global::Android.Runtime.Register ("com/airbnb/paris/styles/Style", "", "Com.Airbnb.Paris.Styles.IStyleInvoker")]
	public interface IStyle : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// Reads getShouldApplyDefaults, whose "()Z" signature means no arguments and a Java
		/// boolean, which maps to a C# bool.
		/// </summary>
		bool ShouldApplyDefaults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/interface[@name='Style']/method[@name='getShouldApplyDefaults' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getShouldApplyDefaults", "()Z", "GetGetShouldApplyDefaultsHandler:Com.Airbnb.Paris.Styles.IStyleInvoker, Airbnb.Paris")]
			get;
		}

		/// <summary>
		/// Reads getShouldApplyParent, which also has the "()Z" signature and so returns a bool
		/// without taking any arguments.
		/// </summary>
		bool ShouldApplyParent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/interface[@name='Style']/method[@name='getShouldApplyParent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getShouldApplyParent", "()Z", "GetGetShouldApplyParentHandler:Com.Airbnb.Paris.Styles.IStyleInvoker, Airbnb.Paris")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/interface[@name='Style']/method[@name='name' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("name", "(Landroid/content/Context;)Ljava/lang/String;", "GetName_Landroid_content_Context_Handler:Com.Airbnb.Paris.Styles.IStyleInvoker, Airbnb.Paris")]
		string Name (global::Android.Content.Context context);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/interface[@name='Style']/method[@name='obtainStyledAttributes' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("obtainStyledAttributes", "(Landroid/content/Context;[I)Lcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;", "GetObtainStyledAttributes_Landroid_content_Context_arrayIHandler:Com.Airbnb.Paris.Styles.IStyleInvoker, Airbnb.Paris")]
		global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper ObtainStyledAttributes (global::Android.Content.Context context, int[] attrs);
	}
}
