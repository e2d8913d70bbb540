/*
 * Binds a generic Java interface with one accessor that returns the enum constant's value.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.enums']/interface[@name='ValueEnum']"
	[Register("mobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum", "", "Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnumInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IValueEnum : global::Android.Runtime.IJavaObject
	{
		
		// The return is ()Ljava/lang/Object; because T is erased, so callers cast the result to
		// the concrete value type.
		[global::Android.Runtime.Register("value", "()Ljava/lang/Object;", "GetValueHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnumInvoker, DrabeTec.Droid.Bindings")]
		global::Java.Lang.Object Value();
		
	}
	
}
