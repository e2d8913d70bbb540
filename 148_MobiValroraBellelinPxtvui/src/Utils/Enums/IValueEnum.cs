/*
 * Binds a generic Java interface whose implementers expose an underlying value.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums;

[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/enums/ValueEnum", "", "Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnumInvoker")]
[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
public interface IValueEnum : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	// Returns Java.Lang.Object, so callers must cast to the expected type.
	[global::Android.Runtime.Register("value", "()Ljava/lang/Object;", "GetValueHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnumInvoker, DrabeTec.UI.Bindings")]
	global::Java.Lang.Object? Value();

}
