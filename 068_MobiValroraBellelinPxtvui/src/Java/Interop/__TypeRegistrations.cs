/*
 * Maps Java class names in four of the library's packages to the managed types that wrap them.
 * Each lookup method builds its table of "javaName:ManagedName" pairs on first call, caches it in
 * a static field, and passes it with the requested class name to Lookup. Java names use slashes,
 * with $ for inner classes, while managed names use dots.
 */
#pragma warning disable 1591

using System;

namespace Java.Interop {

	internal partial class __TypeRegistrations {

		/// <summary>
		/// Static caches, each null until its lookup method first runs.
		/// </summary>
		static string[] package_mobi_valrora_bellelin_pxtvui_models_mappings;
		static string[] package_mobi_valrora_bellelin_pxtvui_models_program_mappings;
		static string[] package_mobi_valrora_bellelin_pxtvui_ui_features_player_mappings;
		static string[] package_mobi_valrora_bellelin_pxtvui_ui_views_player_mappings;

		// RegisterPackages and the Lookup helper stand in 008_Com's copy (one assembly now); this part's packages and lookups are listed there.

		static Type lookup_mobi_valrora_bellelin_pxtvui_models_package (string klass)
		{
			// The table is built only once; later calls reuse it.
			if (package_mobi_valrora_bellelin_pxtvui_models_mappings == null) {
				// Managed names differ from the Java ones (Account maps to UiAccount), so the
				// managed type cannot be derived from the Java name and each pair is listed in
				// full.
				package_mobi_valrora_bellelin_pxtvui_models_mappings = new string[]{
					"mobi/valrora/bellelin/pxtvui/models/Account:Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount",
					"mobi/valrora/bellelin/pxtvui/models/CastDevice:Mobi.Valrora.Bellelin.Pxtvui.Models.UiCastDevice",
					"mobi/valrora/bellelin/pxtvui/models/ContentCard:Mobi.Valrora.Bellelin.Pxtvui.Models.UiContentCard",
					"mobi/valrora/bellelin/pxtvui/models/Device:Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice",
					"mobi/valrora/bellelin/pxtvui/models/Match:Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch",
					"mobi/valrora/bellelin/pxtvui/models/Team:Mobi.Valrora.Bellelin.Pxtvui.Models.UiTeam",
					"mobi/valrora/bellelin/pxtvui/models/Video:Mobi.Valrora.Bellelin.Pxtvui.Models.UiVideo",
				};
			}

			// Hands the cached table and the requested Java class name to Lookup, and returns its
			// result.
			return Lookup (package_mobi_valrora_bellelin_pxtvui_models_mappings, klass);
		}

		static Type lookup_mobi_valrora_bellelin_pxtvui_models_program_package (string klass)
		{
			if (package_mobi_valrora_bellelin_pxtvui_models_program_mappings == null) {
				// One entry, for the Program class in the models/program package.
				package_mobi_valrora_bellelin_pxtvui_models_program_mappings = new string[]{
					"mobi/valrora/bellelin/pxtvui/models/program/Program:Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram",
				};
			}

			return Lookup (package_mobi_valrora_bellelin_pxtvui_models_program_mappings, klass);
		}

		static Type lookup_mobi_valrora_bellelin_pxtvui_ui_features_player_package (string klass)
		{
			if (package_mobi_valrora_bellelin_pxtvui_ui_features_player_mappings == null) {
				// The Java inner class DefaultImpls maps to a flat managed name that joins the two
				// names.
				package_mobi_valrora_bellelin_pxtvui_ui_features_player_mappings = new string[]{
					"mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface$DefaultImpls:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerInterfaceDefaultImpls",
				};
			}

			return Lookup (package_mobi_valrora_bellelin_pxtvui_ui_features_player_mappings, klass);
		}

		static Type lookup_mobi_valrora_bellelin_pxtvui_ui_views_player_package (string klass)
		{
			if (package_mobi_valrora_bellelin_pxtvui_ui_views_player_mappings == null) {
				// The plus sign in the managed name marks a nested type, PlaybackControlsHelper's
				// inner class, as Type.GetType expects.
				package_mobi_valrora_bellelin_pxtvui_ui_views_player_mappings = new string[]{
					"mobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper$OnPlayerControlsInteractionListener$DefaultImpls:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper+OnPlayerControlsInteractionListenerDefaultImpls",
				};
			}

			return Lookup (package_mobi_valrora_bellelin_pxtvui_ui_views_player_mappings, klass);
		}

		/// <summary>
		/// Empty constructor. Every member shown here is static, so an instance holds no state.
		/// </summary>
		public __TypeRegistrations ()
		{
		}
	}
}
