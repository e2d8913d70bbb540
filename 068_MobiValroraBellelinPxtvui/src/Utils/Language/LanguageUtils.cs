/*
 * Gives .NET access to a Java language helper and its nested Language enum. AppLanguage and
 * AppLanguageCode call static Java getters and convert the returned local references, the first
 * into a Language wrapper and the second into a .NET string. The nested Language type mirrors a
 * Java enum with the constants DUTCH, ENGLISH and FRENCH, each read from its Java static field on
 * every access, and it also offers Value, ValueOf and Values. Language implements IValueEnum by
 * returning its Value string as a Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Language
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils", DoNotGenerateAcw = true)]
    public sealed class LanguageUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// This table covers the outer Java class only. The nested Language type has its own table
        /// under the $Language name, and each member uses the table of its own class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils", typeof(LanguageUtils));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        internal LanguageUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']/method[@name='getAppLanguage' and count(parameter)=0]"
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language AppLanguage
        {
            [Register("getAppLanguage", "()Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;", "")]
            get
            {
                // The getter takes no arguments, so null is passed for the argument pointer; the
                // return type in the signature is the nested Java enum.
                const string __id = "getAppLanguage.()Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // TransferLocalRef hands the returned local reference to GetObject, which frees it
                // after finding or creating the managed Language wrapper; a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']/method[@name='getAppLanguageCode' and count(parameter)=0]"
        public static unsafe string AppLanguageCode
        {
            [Register("getAppLanguageCode", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getAppLanguageCode.()Ljava/lang/String;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetString converts the Java string to a .NET string and deletes the local
                // reference; a Java null comes back as null.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']/class[@name='Language']"
        [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language", DoNotGenerateAcw = true)]
        public sealed class Language : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum
        {
            /// <summary>
            /// Resolves the nested enum class by its binary name, which contains a $; the outer
            /// class's table cannot serve these members.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language", typeof(Language));

            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            internal Language(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']/class[@name='Language']/field[@name='DUTCH']"
            [Register("DUTCH")]
            public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language Dutch
            {
                get {
                    // Nothing is cached here: each get reads the static DUTCH field through JNI
                    // and wraps the returned reference, which GetObject takes over and frees.
                    return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language>(_members.StaticFields.GetObjectValue("DUTCH.Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']/class[@name='Language']/field[@name='ENGLISH']"
            [Register("ENGLISH")]
            public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language English
            {
                get {
                    // Follows the same pattern as Dutch for the ENGLISH constant; a new constant
                    // needs its own property with the field name and the enum signature.
                    return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language>(_members.StaticFields.GetObjectValue("ENGLISH.Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']/class[@name='Language']/field[@name='FRENCH']"
            [Register("FRENCH")]
            public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language French
            {
                get {
                    return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language>(_members.StaticFields.GetObjectValue("FRENCH.Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']/class[@name='Language']/method[@name='value' and count(parameter)=0]"
            [Register("value", "()Ljava/lang/String;", "")]
            public unsafe string Value()
            {
                // This is invoked as a virtual call on this constant, so a Java constant that
                // overrides value() runs its own version.
                const string __id = "value.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Converts the returned Java string and releases its local reference.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']/class[@name='Language']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;", "")]
            public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language ValueOf(string name)
            {
                // valueOf is the standard Java enum lookup by constant name, such as ENGLISH, and
                // not by the string that Value returns. For an unknown name Java throws, and the
                // exception surfaces here.
                const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;";

                // The Java copy of name is created before the try, so the finally block can delete
                // it even when valueOf throws.
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.language']/class[@name='LanguageUtils']/class[@name='Language']/method[@name='values' and count(parameter)=0]"
            [Register("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;", "")]
            public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language[] Values()
            {
                const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/language/LanguageUtils$Language;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetArray copies the Java array from values() into a new managed array of
                // Language wrappers, in Java declaration order, and frees the local reference.
                return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Language.LanguageUtils.Language));
            }

            /// <summary>
            /// Satisfies IValueEnum by wrapping the string from Value as a Java object. ToString on
            /// a string returns the same string, and a null Value gives null instead of throwing.
            /// </summary>
            global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value()
            {
                return (global::Java.Lang.Object) Value()?.ToString ();
            }
        }
    }
}
