/*
 * Exposes to .NET a Java interface for items that a filter view can list. Each item has a label, a
 * type string, an identifier and an item count. Each getter and setter is tied to its Java method
 * by its Register attribute, so the Java side can call a managed implementation through the named
 * invoker handler.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter;

/// <summary>
/// The first argument is the Java interface name in slash form, and the third names the managed
/// invoker type that wraps Java objects implementing it.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/views/filter/Filterable", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter.IFilterableInvoker")]
public interface IFilterable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Returns a java.lang.String that may be null.
	/// </summary>
	string? EnumType {
		[global::Android.Runtime.Register ("getEnumType", "()Ljava/lang/String;", "GetGetEnumTypeHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter.IFilterableInvoker, DrabeTec.UI.Bindings")] get;
	}

	/// <summary>
	/// The boxed java.lang.Integer makes the identifier nullable, unlike the primitive
	/// NumberOfItems.
	/// </summary>
	global::Java.Lang.Integer? Id {
		[global::Android.Runtime.Register ("getId", "()Ljava/lang/Integer;", "GetGetIdHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter.IFilterableInvoker, DrabeTec.UI.Bindings")] get;
		// This is the only settable member; the other properties are read-only.
		[global::Android.Runtime.Register ("setId", "(Ljava/lang/Integer;)V", "GetSetId_Ljava_lang_Integer_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter.IFilterableInvoker, DrabeTec.UI.Bindings")] set;
	}

	/// <summary>
	/// Returns the display text as a nullable string.
	/// </summary>
	string? Label {
		[global::Android.Runtime.Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter.IFilterableInvoker, DrabeTec.UI.Bindings")] get;
	}

	/// <summary>
	/// The JNI type "I" is a primitive int, so the value can never be null.
	/// </summary>
	int NumberOfItems {
		[global::Android.Runtime.Register ("getNumberOfItems", "()I", "GetGetNumberOfItemsHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter.IFilterableInvoker, DrabeTec.UI.Bindings")] get;
	}

}
