using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']"
	[Register ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SelectableLanguageOption", "", "Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker")]
	public interface ISelectableLanguageOption : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// Maps to Java getId with signature ()Ljava/lang/String;. The binding has no setter, so C#
		/// callers can only read the identifier, and a Java null arrives here as a C# null.
		/// </summary>
		string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// Returns the ILanguageEnum peer for this option. That value bridges back into Java, so
		/// its members are reached through the Java object rather than through managed state.
		/// </summary>
		ILanguageEnum Language {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']/method[@name='getLanguage' and count(parameter)=0]"
			[Register ("getLanguage", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum;", "GetGetLanguageHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// This property binds both isSelected and setSelected. Each setter call crosses into Java,
		/// so it changes the Java object's state rather than a managed copy. Keep the ()Z and (Z)V
		/// signatures paired with their Java names.
		/// </summary>
		bool Selected {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']/method[@name='isSelected' and count(parameter)=0]"
			[Register ("isSelected", "()Z", "GetIsSelectedHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']/method[@name='setSelected' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")]
			set;
		}

		/// <summary>
		/// Maps to getTrackIdentifier with signature ()I, a Java int. It is exposed read-only, and
		/// C# code cannot change it through this interface.
		/// </summary>
		int TrackIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']/method[@name='getTrackIdentifier' and count(parameter)=0]"
			[Register ("getTrackIdentifier", "()I", "GetGetTrackIdentifierHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker, DrabeTec.UI.Bindings")]
			get;
		}

	}
}
