using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Airbnb.Paris
{
	public sealed partial class R2 : Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']"
		[Register ("com/airbnb/paris/R2$drawable", DoNotGenerateAcw=true)]
		public sealed class Drawable : Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ab_share_pack_mtrl_alpha']"
			[Register ("abc_ab_share_pack_mtrl_alpha")]
			public const int AbcAbSharePackMtrlAlpha = (int) 2131230721;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_action_bar_item_background_material']"
			[Register ("abc_action_bar_item_background_material")]
			public const int AbcActionBarItemBackgroundMaterial = (int) 2131230722;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_borderless_material']"
			[Register ("abc_btn_borderless_material")]
			public const int AbcBtnBorderlessMaterial = (int) 2131230723;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_check_material']"
			[Register ("abc_btn_check_material")]
			public const int AbcBtnCheckMaterial = (int) 2131230724;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_check_material_anim']"
			[Register ("abc_btn_check_material_anim")]
			public const int AbcBtnCheckMaterialAnim = (int) 2131230725;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_check_to_on_mtrl_000']"
			[Register ("abc_btn_check_to_on_mtrl_000")]
			public const int AbcBtnCheckToOnMtrl000 = (int) 2131230726;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_check_to_on_mtrl_015']"
			[Register ("abc_btn_check_to_on_mtrl_015")]
			public const int AbcBtnCheckToOnMtrl015 = (int) 2131230727;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_colored_material']"
			[Register ("abc_btn_colored_material")]
			public const int AbcBtnColoredMaterial = (int) 2131230728;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_default_mtrl_shape']"
			[Register ("abc_btn_default_mtrl_shape")]
			public const int AbcBtnDefaultMtrlShape = (int) 2131230729;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_radio_material']"
			[Register ("abc_btn_radio_material")]
			public const int AbcBtnRadioMaterial = (int) 2131230730;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_radio_material_anim']"
			[Register ("abc_btn_radio_material_anim")]
			public const int AbcBtnRadioMaterialAnim = (int) 2131230731;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_radio_to_on_mtrl_000']"
			[Register ("abc_btn_radio_to_on_mtrl_000")]
			public const int AbcBtnRadioToOnMtrl000 = (int) 2131230732;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_radio_to_on_mtrl_015']"
			[Register ("abc_btn_radio_to_on_mtrl_015")]
			public const int AbcBtnRadioToOnMtrl015 = (int) 2131230733;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_switch_to_on_mtrl_00001']"
			[Register ("abc_btn_switch_to_on_mtrl_00001")]
			public const int AbcBtnSwitchToOnMtrl00001 = (int) 2131230734;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_btn_switch_to_on_mtrl_00012']"
			[Register ("abc_btn_switch_to_on_mtrl_00012")]
			public const int AbcBtnSwitchToOnMtrl00012 = (int) 2131230735;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_cab_background_internal_bg']"
			[Register ("abc_cab_background_internal_bg")]
			public const int AbcCabBackgroundInternalBg = (int) 2131230736;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_cab_background_top_material']"
			[Register ("abc_cab_background_top_material")]
			public const int AbcCabBackgroundTopMaterial = (int) 2131230737;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_cab_background_top_mtrl_alpha']"
			[Register ("abc_cab_background_top_mtrl_alpha")]
			public const int AbcCabBackgroundTopMtrlAlpha = (int) 2131230738;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_control_background_material']"
			[Register ("abc_control_background_material")]
			public const int AbcControlBackgroundMaterial = (int) 2131230739;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_dialog_material_background']"
			[Register ("abc_dialog_material_background")]
			public const int AbcDialogMaterialBackground = (int) 2131230740;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_edit_text_material']"
			[Register ("abc_edit_text_material")]
			public const int AbcEditTextMaterial = (int) 2131230741;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_ab_back_material']"
			[Register ("abc_ic_ab_back_material")]
			public const int AbcIcAbBackMaterial = (int) 2131230742;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_arrow_drop_right_black_24dp']"
			[Register ("abc_ic_arrow_drop_right_black_24dp")]
			public const int AbcIcArrowDropRightBlack24dp = (int) 2131230743;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_clear_material']"
			[Register ("abc_ic_clear_material")]
			public const int AbcIcClearMaterial = (int) 2131230744;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_commit_search_api_mtrl_alpha']"
			[Register ("abc_ic_commit_search_api_mtrl_alpha")]
			public const int AbcIcCommitSearchApiMtrlAlpha = (int) 2131230745;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_go_search_api_material']"
			[Register ("abc_ic_go_search_api_material")]
			public const int AbcIcGoSearchApiMaterial = (int) 2131230746;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_menu_copy_mtrl_am_alpha']"
			[Register ("abc_ic_menu_copy_mtrl_am_alpha")]
			public const int AbcIcMenuCopyMtrlAmAlpha = (int) 2131230747;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_menu_cut_mtrl_alpha']"
			[Register ("abc_ic_menu_cut_mtrl_alpha")]
			public const int AbcIcMenuCutMtrlAlpha = (int) 2131230748;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_menu_overflow_material']"
			[Register ("abc_ic_menu_overflow_material")]
			public const int AbcIcMenuOverflowMaterial = (int) 2131230749;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_menu_paste_mtrl_am_alpha']"
			[Register ("abc_ic_menu_paste_mtrl_am_alpha")]
			public const int AbcIcMenuPasteMtrlAmAlpha = (int) 2131230750;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_menu_selectall_mtrl_alpha']"
			[Register ("abc_ic_menu_selectall_mtrl_alpha")]
			public const int AbcIcMenuSelectallMtrlAlpha = (int) 2131230751;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_menu_share_mtrl_alpha']"
			[Register ("abc_ic_menu_share_mtrl_alpha")]
			public const int AbcIcMenuShareMtrlAlpha = (int) 2131230752;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_search_api_material']"
			[Register ("abc_ic_search_api_material")]
			public const int AbcIcSearchApiMaterial = (int) 2131230753;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_star_black_16dp']"
			[Register ("abc_ic_star_black_16dp")]
			public const int AbcIcStarBlack16dp = (int) 2131230754;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_star_black_36dp']"
			[Register ("abc_ic_star_black_36dp")]
			public const int AbcIcStarBlack36dp = (int) 2131230755;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_star_black_48dp']"
			[Register ("abc_ic_star_black_48dp")]
			public const int AbcIcStarBlack48dp = (int) 2131230756;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_star_half_black_16dp']"
			[Register ("abc_ic_star_half_black_16dp")]
			public const int AbcIcStarHalfBlack16dp = (int) 2131230757;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_star_half_black_36dp']"
			[Register ("abc_ic_star_half_black_36dp")]
			public const int AbcIcStarHalfBlack36dp = (int) 2131230758;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_star_half_black_48dp']"
			[Register ("abc_ic_star_half_black_48dp")]
			public const int AbcIcStarHalfBlack48dp = (int) 2131230759;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ic_voice_search_api_material']"
			[Register ("abc_ic_voice_search_api_material")]
			public const int AbcIcVoiceSearchApiMaterial = (int) 2131230760;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_item_background_holo_dark']"
			[Register ("abc_item_background_holo_dark")]
			public const int AbcItemBackgroundHoloDark = (int) 2131230761;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_item_background_holo_light']"
			[Register ("abc_item_background_holo_light")]
			public const int AbcItemBackgroundHoloLight = (int) 2131230762;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_divider_material']"
			[Register ("abc_list_divider_material")]
			public const int AbcListDividerMaterial = (int) 2131230763;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_divider_mtrl_alpha']"
			[Register ("abc_list_divider_mtrl_alpha")]
			public const int AbcListDividerMtrlAlpha = (int) 2131230764;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_focused_holo']"
			[Register ("abc_list_focused_holo")]
			public const int AbcListFocusedHolo = (int) 2131230765;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_longpressed_holo']"
			[Register ("abc_list_longpressed_holo")]
			public const int AbcListLongpressedHolo = (int) 2131230766;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_pressed_holo_dark']"
			[Register ("abc_list_pressed_holo_dark")]
			public const int AbcListPressedHoloDark = (int) 2131230767;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_pressed_holo_light']"
			[Register ("abc_list_pressed_holo_light")]
			public const int AbcListPressedHoloLight = (int) 2131230768;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_selector_background_transition_holo_dark']"
			[Register ("abc_list_selector_background_transition_holo_dark")]
			public const int AbcListSelectorBackgroundTransitionHoloDark = (int) 2131230769;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_selector_background_transition_holo_light']"
			[Register ("abc_list_selector_background_transition_holo_light")]
			public const int AbcListSelectorBackgroundTransitionHoloLight = (int) 2131230770;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_selector_disabled_holo_dark']"
			[Register ("abc_list_selector_disabled_holo_dark")]
			public const int AbcListSelectorDisabledHoloDark = (int) 2131230771;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_selector_disabled_holo_light']"
			[Register ("abc_list_selector_disabled_holo_light")]
			public const int AbcListSelectorDisabledHoloLight = (int) 2131230772;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_selector_holo_dark']"
			[Register ("abc_list_selector_holo_dark")]
			public const int AbcListSelectorHoloDark = (int) 2131230773;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_list_selector_holo_light']"
			[Register ("abc_list_selector_holo_light")]
			public const int AbcListSelectorHoloLight = (int) 2131230774;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_menu_hardkey_panel_mtrl_mult']"
			[Register ("abc_menu_hardkey_panel_mtrl_mult")]
			public const int AbcMenuHardkeyPanelMtrlMult = (int) 2131230775;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_popup_background_mtrl_mult']"
			[Register ("abc_popup_background_mtrl_mult")]
			public const int AbcPopupBackgroundMtrlMult = (int) 2131230776;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ratingbar_indicator_material']"
			[Register ("abc_ratingbar_indicator_material")]
			public const int AbcRatingbarIndicatorMaterial = (int) 2131230777;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ratingbar_material']"
			[Register ("abc_ratingbar_material")]
			public const int AbcRatingbarMaterial = (int) 2131230778;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_ratingbar_small_material']"
			[Register ("abc_ratingbar_small_material")]
			public const int AbcRatingbarSmallMaterial = (int) 2131230779;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_scrubber_control_off_mtrl_alpha']"
			[Register ("abc_scrubber_control_off_mtrl_alpha")]
			public const int AbcScrubberControlOffMtrlAlpha = (int) 2131230780;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_scrubber_control_to_pressed_mtrl_000']"
			[Register ("abc_scrubber_control_to_pressed_mtrl_000")]
			public const int AbcScrubberControlToPressedMtrl000 = (int) 2131230781;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_scrubber_control_to_pressed_mtrl_005']"
			[Register ("abc_scrubber_control_to_pressed_mtrl_005")]
			public const int AbcScrubberControlToPressedMtrl005 = (int) 2131230782;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_scrubber_primary_mtrl_alpha']"
			[Register ("abc_scrubber_primary_mtrl_alpha")]
			public const int AbcScrubberPrimaryMtrlAlpha = (int) 2131230783;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_scrubber_track_mtrl_alpha']"
			[Register ("abc_scrubber_track_mtrl_alpha")]
			public const int AbcScrubberTrackMtrlAlpha = (int) 2131230784;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_seekbar_thumb_material']"
			[Register ("abc_seekbar_thumb_material")]
			public const int AbcSeekbarThumbMaterial = (int) 2131230785;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_seekbar_tick_mark_material']"
			[Register ("abc_seekbar_tick_mark_material")]
			public const int AbcSeekbarTickMarkMaterial = (int) 2131230786;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_seekbar_track_material']"
			[Register ("abc_seekbar_track_material")]
			public const int AbcSeekbarTrackMaterial = (int) 2131230787;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_spinner_mtrl_am_alpha']"
			[Register ("abc_spinner_mtrl_am_alpha")]
			public const int AbcSpinnerMtrlAmAlpha = (int) 2131230788;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_spinner_textfield_background_material']"
			[Register ("abc_spinner_textfield_background_material")]
			public const int AbcSpinnerTextfieldBackgroundMaterial = (int) 2131230789;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_switch_thumb_material']"
			[Register ("abc_switch_thumb_material")]
			public const int AbcSwitchThumbMaterial = (int) 2131230790;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_switch_track_mtrl_alpha']"
			[Register ("abc_switch_track_mtrl_alpha")]
			public const int AbcSwitchTrackMtrlAlpha = (int) 2131230791;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_tab_indicator_material']"
			[Register ("abc_tab_indicator_material")]
			public const int AbcTabIndicatorMaterial = (int) 2131230792;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_tab_indicator_mtrl_alpha']"
			[Register ("abc_tab_indicator_mtrl_alpha")]
			public const int AbcTabIndicatorMtrlAlpha = (int) 2131230793;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_text_cursor_material']"
			[Register ("abc_text_cursor_material")]
			public const int AbcTextCursorMaterial = (int) 2131230794;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_text_select_handle_left_mtrl_dark']"
			[Register ("abc_text_select_handle_left_mtrl_dark")]
			public const int AbcTextSelectHandleLeftMtrlDark = (int) 2131230795;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_text_select_handle_left_mtrl_light']"
			[Register ("abc_text_select_handle_left_mtrl_light")]
			public const int AbcTextSelectHandleLeftMtrlLight = (int) 2131230796;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_text_select_handle_middle_mtrl_dark']"
			[Register ("abc_text_select_handle_middle_mtrl_dark")]
			public const int AbcTextSelectHandleMiddleMtrlDark = (int) 2131230797;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_text_select_handle_middle_mtrl_light']"
			[Register ("abc_text_select_handle_middle_mtrl_light")]
			public const int AbcTextSelectHandleMiddleMtrlLight = (int) 2131230798;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_text_select_handle_right_mtrl_dark']"
			[Register ("abc_text_select_handle_right_mtrl_dark")]
			public const int AbcTextSelectHandleRightMtrlDark = (int) 2131230799;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_text_select_handle_right_mtrl_light']"
			[Register ("abc_text_select_handle_right_mtrl_light")]
			public const int AbcTextSelectHandleRightMtrlLight = (int) 2131230800;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_textfield_activated_mtrl_alpha']"
			[Register ("abc_textfield_activated_mtrl_alpha")]
			public const int AbcTextfieldActivatedMtrlAlpha = (int) 2131230801;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_textfield_default_mtrl_alpha']"
			[Register ("abc_textfield_default_mtrl_alpha")]
			public const int AbcTextfieldDefaultMtrlAlpha = (int) 2131230802;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_textfield_search_activated_mtrl_alpha']"
			[Register ("abc_textfield_search_activated_mtrl_alpha")]
			public const int AbcTextfieldSearchActivatedMtrlAlpha = (int) 2131230803;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_textfield_search_default_mtrl_alpha']"
			[Register ("abc_textfield_search_default_mtrl_alpha")]
			public const int AbcTextfieldSearchDefaultMtrlAlpha = (int) 2131230804;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_textfield_search_material']"
			[Register ("abc_textfield_search_material")]
			public const int AbcTextfieldSearchMaterial = (int) 2131230805;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='abc_vector_test']"
			[Register ("abc_vector_test")]
			public const int AbcVectorTest = (int) 2131230806;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='btn_checkbox_checked_mtrl']"
			[Register ("btn_checkbox_checked_mtrl")]
			public const int BtnCheckboxCheckedMtrl = (int) 2131230807;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='btn_checkbox_checked_to_unchecked_mtrl_animation']"
			[Register ("btn_checkbox_checked_to_unchecked_mtrl_animation")]
			public const int BtnCheckboxCheckedToUncheckedMtrlAnimation = (int) 2131230808;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='btn_checkbox_unchecked_mtrl']"
			[Register ("btn_checkbox_unchecked_mtrl")]
			public const int BtnCheckboxUncheckedMtrl = (int) 2131230809;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='btn_checkbox_unchecked_to_checked_mtrl_animation']"
			[Register ("btn_checkbox_unchecked_to_checked_mtrl_animation")]
			public const int BtnCheckboxUncheckedToCheckedMtrlAnimation = (int) 2131230810;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='btn_radio_off_mtrl']"
			[Register ("btn_radio_off_mtrl")]
			public const int BtnRadioOffMtrl = (int) 2131230811;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='btn_radio_off_to_on_mtrl_animation']"
			[Register ("btn_radio_off_to_on_mtrl_animation")]
			public const int BtnRadioOffToOnMtrlAnimation = (int) 2131230812;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='btn_radio_on_mtrl']"
			[Register ("btn_radio_on_mtrl")]
			public const int BtnRadioOnMtrl = (int) 2131230813;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='btn_radio_on_to_off_mtrl_animation']"
			[Register ("btn_radio_on_to_off_mtrl_animation")]
			public const int BtnRadioOnToOffMtrlAnimation = (int) 2131230814;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_action_background']"
			[Register ("notification_action_background")]
			public const int NotificationActionBackground = (int) 2131230815;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_bg']"
			[Register ("notification_bg")]
			public const int NotificationBg = (int) 2131230816;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_bg_low']"
			[Register ("notification_bg_low")]
			public const int NotificationBgLow = (int) 2131230817;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_bg_low_normal']"
			[Register ("notification_bg_low_normal")]
			public const int NotificationBgLowNormal = (int) 2131230818;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_bg_low_pressed']"
			[Register ("notification_bg_low_pressed")]
			public const int NotificationBgLowPressed = (int) 2131230819;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_bg_normal']"
			[Register ("notification_bg_normal")]
			public const int NotificationBgNormal = (int) 2131230820;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_bg_normal_pressed']"
			[Register ("notification_bg_normal_pressed")]
			public const int NotificationBgNormalPressed = (int) 2131230821;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_icon_background']"
			[Register ("notification_icon_background")]
			public const int NotificationIconBackground = (int) 2131230822;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_template_icon_bg']"
			[Register ("notification_template_icon_bg")]
			public const int NotificationTemplateIconBg = (int) 2131230823;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_template_icon_low_bg']"
			[Register ("notification_template_icon_low_bg")]
			public const int NotificationTemplateIconLowBg = (int) 2131230824;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notification_tile_bg']"
			[Register ("notification_tile_bg")]
			public const int NotificationTileBg = (int) 2131230825;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='notify_panel_notification_icon_bg']"
			[Register ("notify_panel_notification_icon_bg")]
			public const int NotifyPanelNotificationIconBg = (int) 2131230826;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='null_']"
			[Register ("null_")]
			public const int Null = (int) 2131230827;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='tooltip_frame_dark']"
			[Register ("tooltip_frame_dark")]
			public const int TooltipFrameDark = (int) 2131230828;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='drawable']/field[@name='tooltip_frame_light']"
			[Register ("tooltip_frame_light")]
			public const int TooltipFrameLight = (int) 2131230829;

			/// <summary>
			/// Holds the one member table that every Drawable instance and every static accessor in
			/// this class shares, built once when the type is initialised. The string is the JNI
			/// binary name: slashes separate packages and "$" marks the nested class. It must match
			/// the Java class exactly and stay in step with the name in the class's Register
			/// attribute, or resolving the Java class fails the first time the table's peer type is
			/// used. typeof (Drawable) records the managed type that ThresholdType later reports.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/R2$drawable", typeof (Drawable));

			/// <summary>
			/// Gives code elsewhere in the assembly the raw JNI handle of the Java class without
			/// needing an instance, since it is static. Each read goes through the shared _members
			/// table, so it yields the same handle that ThresholdClass returns. The handle belongs
			/// to the peer type held by that table, and callers only borrow it.
			/// </summary>
			internal static IntPtr class_ref {
				// PeerReference is the JniObjectReference for the resolved Java class, and Handle
				// unwraps it to the IntPtr that raw JNIEnv-style calls take. No new reference is
				// created on a read, so there is nothing for the caller to release.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Overrides the base property so that code in Java.Lang.Object which looks up methods
			/// or fields through JniPeerMembers uses the R2$drawable class and its member caches.
			/// Without the override, that lookup would fall back to the base class's own table and
			/// target the wrong Java class.
			/// </summary>
			public override JniPeerMembers JniPeerMembers {
				// Returns the static table itself and never a fresh copy. All instances therefore
				// share one set of cached class and member lookups.
				get { return _members; }
			}

			/// <summary>
			/// Reports which Java class the base Java.Lang.Object treats as this type's own. It
			/// returns the same handle as class_ref, taken from the same shared table. The base
			/// pairs it with ThresholdType when it decides how to dispatch calls for an instance.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// Reads the handle live from _members on every access rather than caching it in a
				// field. That keeps the value identical to class_ref by construction.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type that the base compares with an instance's actual runtime
			/// type. The value is the ManagedPeerType recorded at construction of _members, which
			/// is typeof (Drawable). Because Drawable is sealed, GetType() on any instance is also
			/// Drawable, so that comparison always matches for this class.
			/// </summary>
			protected override Type ThresholdType {
				// ManagedPeerType comes straight from the typeof (Drawable) argument given to
				// XAPeerMembers. It changes only if that argument changes.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists when the runtime needs a managed object for
			/// it. No Java constructor runs here. The transfer argument decides, in the base class,
			/// whether the wrapper takes over the incoming reference (for example TransferLocalRef)
			/// or leaves the caller's reference alone (DoNotTransfer).
			/// </summary>
			internal Drawable (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a brand-new Java R2$drawable through its no-argument constructor. The base
			/// is given IntPtr.Zero with DoNotTransfer, so it starts out wrapping nothing and has
			/// nothing to release. The body then fills in the handle, and the order of its three
			/// steps matters.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Drawable ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// "()V" is the JNI signature of a constructor that takes no arguments and returns
				// void. The same id is passed to both StartCreateInstance and
				// FinishCreateInstance, so the two must stay identical. Changing it would look up
				// a different Java constructor, and that lookup fails if the Java class has no
				// such constructor.
				const string __id = "()V";

				// A handle that is already non-zero means this managed object is being built as
				// the peer of a Java object that already exists. Returning here keeps a second
				// Java instance from being created and attached to the same wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// GetType() selects which Java class to instantiate from the runtime type. Since
				// Drawable is sealed, that is always Drawable, which maps to
				// com/airbnb/paris/R2$drawable. The null argument list matches the zero parameters
				// in "()V". __r is a JniObjectReference to the new Java object, and construction
				// is not yet complete when this call returns.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// TransferLocalRef hands the local reference in __r to this wrapper, which keeps
				// its own reference and lets the local one go, so __r must not be used or deleted
				// after this line. The handle is set before FinishCreateInstance so that this
				// object already has its Java peer when the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object now attached to this wrapper, using
				// the same "()V" id and again no arguments. Once this returns, Handle refers to a
				// fully constructed Java instance. If the Java constructor fails, this call does
				// not complete normally and the constructor does not return a finished object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}
	}
}
