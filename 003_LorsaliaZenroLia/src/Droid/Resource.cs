#pragma warning disable 1591

namespace Lorsalia.ZenroLia.Droid
{
	public partial class Resource
	{
		/// <summary>
		/// Holds identifiers of dimension resources. The measurement itself is read through
		/// Android's resource lookup, for example Resources.GetDimension or GetDimensionPixelSize,
		/// so changing a size means changing the resource, not this number. Because these are C#
		/// const fields, the compiler copies each value into the code that reads it. If a value
		/// here changes, every assembly that uses it must be rebuilt to pick up the new number.
		/// </summary>
		public class Dimension
		{
			/// <summary>
			/// List order and numeric order are unrelated. This entry is 2131034154, while the next
			/// name down is 2131034144, ten lower. Refer to each resource by its constant, and
			/// never by its position or by arithmetic on neighbouring values.
			/// </summary>
			public const int abc_action_bar_content_inset_material = 2131034154;
			public const int abc_action_bar_default_height_material = 2131034144;
			public const int abc_action_bar_default_padding_end_material = 2131034155;
			/// <summary>
			/// This entry is 2131034156 and the next is 2131034158. The value between them,
			/// 2131034157, belongs to abc_switch_padding much further down the list.
			/// </summary>
			public const int abc_action_bar_default_padding_start_material = 2131034156;
			public const int abc_action_bar_icon_vertical_padding_material = 2131034158;
			public const int abc_action_bar_overflow_padding_end_material = 2131034159;
			public const int abc_action_bar_overflow_padding_start_material = 2131034160;
			public const int abc_action_bar_progress_bar_size = 2131034145;
			public const int abc_action_bar_stacked_max_height = 2131034161;
			public const int abc_action_bar_stacked_tab_max_width = 2131034162;
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131034163;
			public const int abc_action_bar_subtitle_top_margin_material = 2131034164;
			public const int abc_action_button_min_height_material = 2131034165;
			public const int abc_action_button_min_width_material = 2131034166;
			public const int abc_action_button_min_width_overflow_material = 2131034167;
			/// <summary>
			/// abc_alert_dialog_button_bar_height = 2131034143 and
			/// abc_action_bar_default_height_material = 2131034144 differ by one, yet fourteen
			/// entries separate them by name.
			/// </summary>
			public const int abc_alert_dialog_button_bar_height = 2131034143;
			public const int abc_button_inset_horizontal_material = 2131034168;
			public const int abc_button_inset_vertical_material = 2131034169;
			public const int abc_button_padding_horizontal_material = 2131034170;
			public const int abc_button_padding_vertical_material = 2131034171;
			/// <summary>
			/// abc_config_prefDialogWidth keeps its capital D and W. C# identifiers are case
			/// sensitive, so callers must write the name exactly as declared.
			/// </summary>
			public const int abc_config_prefDialogWidth = 2131034148;
			public const int abc_control_corner_material = 2131034172;
			public const int abc_control_inset_material = 2131034173;
			public const int abc_control_padding_material = 2131034174;
			public const int abc_dialog_list_padding_vertical_material = 2131034175;
			public const int abc_dialog_min_width_major = 2131034176;
			public const int abc_dialog_min_width_minor = 2131034177;
			public const int abc_dialog_padding_material = 2131034178;
			public const int abc_dialog_padding_top_material = 2131034179;
			/// <summary>
			/// abc_disabled_alpha_material_dark (2131034180) and disabled_alpha_material_dark
			/// (2131034207) are separate constants with separate values. A call using one does not
			/// reach the resource named by the other.
			/// </summary>
			public const int abc_disabled_alpha_material_dark = 2131034180;
			public const int abc_disabled_alpha_material_light = 2131034181;
			public const int abc_dropdownitem_icon_width = 2131034182;
			public const int abc_dropdownitem_text_padding_left = 2131034183;
			public const int abc_dropdownitem_text_padding_right = 2131034184;
			public const int abc_edit_text_inset_bottom_material = 2131034185;
			public const int abc_edit_text_inset_horizontal_material = 2131034186;
			public const int abc_edit_text_inset_top_material = 2131034187;
			public const int abc_floating_window_z = 2131034188;
			public const int abc_list_item_padding_horizontal_material = 2131034189;
			public const int abc_panel_menu_list_width = 2131034190;
			public const int abc_search_view_preferred_width = 2131034191;
			public const int abc_search_view_text_min_width = 2131034149;
			/// <summary>
			/// abc_switch_padding = 2131034157 fills the gap between the padding_start entry
			/// (2131034156) and icon_vertical_padding (2131034158) near the top of this class.
			/// </summary>
			public const int abc_switch_padding = 2131034157;
			public const int abc_text_size_body_1_material = 2131034192;
			public const int abc_text_size_body_2_material = 2131034193;
			public const int abc_text_size_button_material = 2131034194;
			public const int abc_text_size_caption_material = 2131034195;
			public const int abc_text_size_display_1_material = 2131034196;
			public const int abc_text_size_display_2_material = 2131034197;
			public const int abc_text_size_display_3_material = 2131034198;
			public const int abc_text_size_display_4_material = 2131034199;
			public const int abc_text_size_headline_material = 2131034200;
			public const int abc_text_size_large_material = 2131034201;
			public const int abc_text_size_medium_material = 2131034202;
			public const int abc_text_size_menu_material = 2131034203;
			public const int abc_text_size_small_material = 2131034204;
			public const int abc_text_size_subhead_material = 2131034205;
			/// <summary>
			/// The two toolbar text sizes, 2131034146 here and 2131034147 two entries below, sit
			/// far from the other abc_text_size_* values, which run from 2131034192 to 2131034206.
			/// </summary>
			public const int abc_text_size_subtitle_material_toolbar = 2131034146;
			public const int abc_text_size_title_material = 2131034206;
			public const int abc_text_size_title_material_toolbar = 2131034147;
			/// <summary>
			/// These two margins are 2131034220 and 2131034221, higher than the calendar_* entries
			/// listed after them, which hold 2131034215 to 2131034219.
			/// </summary>
			public const int activity_horizontal_margin = 2131034220;
			public const int activity_vertical_margin = 2131034221;
			public const int calendar_day_headers_paddingbottom = 2131034215;
			public const int calendar_month_title_bottommargin = 2131034217;
			public const int calendar_month_topmargin = 2131034216;
			public const int calendar_text_medium = 2131034218;
			public const int calendar_text_small = 2131034219;
			/// <summary>
			/// The cardview_* entries hold 2131034114, 2131034115 and 2131034116, near the bottom
			/// of this class's range, even though they are listed in the middle.
			/// </summary>
			public const int cardview_compat_inset_shadow = 2131034114;
			public const int cardview_default_elevation = 2131034115;
			public const int cardview_default_radius = 2131034116;
			public const int design_appbar_elevation = 2131034125;
			public const int design_fab_border_width = 2131034126;
			public const int design_fab_content_size = 2131034127;
			public const int design_fab_elevation = 2131034128;
			public const int design_fab_size_mini = 2131034129;
			public const int design_fab_size_normal = 2131034130;
			public const int design_fab_translation_z_pressed = 2131034131;
			public const int design_navigation_elevation = 2131034132;
			public const int design_navigation_icon_padding = 2131034133;
			public const int design_navigation_icon_size = 2131034134;
			public const int design_navigation_max_width = 2131034135;
			public const int design_navigation_padding_bottom = 2131034136;
			/// <summary>
			/// design_navigation_padding_top_default = 2131034124 is lower than each of the other
			/// design_navigation_* values here, which lie between 2131034132 and 2131034137.
			/// </summary>
			public const int design_navigation_padding_top_default = 2131034124;
			public const int design_navigation_separator_vertical_padding = 2131034137;
			public const int design_snackbar_action_inline_max_width = 2131034117;
			public const int design_snackbar_background_corner_radius = 2131034118;
			public const int design_snackbar_elevation = 2131034138;
			public const int design_snackbar_extra_spacing_horizontal = 2131034119;
			public const int design_snackbar_max_width = 2131034120;
			public const int design_snackbar_min_width = 2131034121;
			public const int design_snackbar_padding_horizontal = 2131034139;
			public const int design_snackbar_padding_vertical = 2131034140;
			public const int design_snackbar_padding_vertical_2lines = 2131034122;
			public const int design_snackbar_text_size = 2131034141;
			public const int design_tab_max_width = 2131034142;
			public const int design_tab_min_width = 2131034123;
			public const int dialog_fixed_height_major = 2131034150;
			public const int dialog_fixed_height_minor = 2131034151;
			public const int dialog_fixed_width_major = 2131034152;
			public const int dialog_fixed_width_minor = 2131034153;
			public const int disabled_alpha_material_dark = 2131034207;
			public const int disabled_alpha_material_light = 2131034208;
			public const int fastscroll_thumb_width = 2131034224;
			public const int highlight_alpha_material_colored = 2131034209;
			public const int highlight_alpha_material_dark = 2131034210;
			public const int highlight_alpha_material_light = 2131034211;
			/// <summary>
			/// item_touch_helper_max_drag_scroll_per_frame = 2131034112 is the smallest value in
			/// Dimension. The largest is fastscroll_thumb_width = 2131034224.
			/// </summary>
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131034112;
			public const int mr_media_route_controller_art_max_height = 2131034113;
			public const int notification_large_icon_height = 2131034212;
			public const int notification_large_icon_width = 2131034213;
			public const int notification_subtext_size = 2131034214;
			public const int radio_button_conner_radius = 2131034222;
			public const int radio_button_stroke_border = 2131034223;
			
			/// <summary>
			/// C# runs a static constructor at most once per type. This one takes no arguments and
			/// does one thing: it calls the Xamarin.Android runtime's
			/// ResourceIdManager.UpdateIdValues.
			/// </summary>
			static Dimension()
			{
				// The global:: prefix starts name lookup at the root namespace. A type or
				// namespace called Android inside Lorsalia.ZenroLia.Droid therefore cannot take
				// over this reference.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// An empty private constructor stops code outside the class from creating instances.
			/// Everything the class offers is reached through the type name, as in
			/// Resource.Dimension.design_fab_size_mini.
			/// </summary>
			private Dimension()
			{
			}
		}
		
		/// <summary>
		/// Holds identifiers of drawable resources, which are passed to Android calls that take a
		/// drawable id, such as ImageView.SetImageResource or Resources.GetDrawable. The values run
		/// from abc_ab_share_pack_mtrl_alpha = 2130837504 up to transparent_small_19 = 2130837810.
		/// </summary>
		public class Drawable
		{
			/// <summary>
			/// In the sorted part of this class, most entries are one above the entry before them:
			/// 2130837504, 2130837505, 2130837506 and so on. That run breaks where
			/// notification_template_icon_bg appears.
			/// </summary>
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			public const int abc_action_bar_item_background_material = 2130837505;
			public const int abc_btn_borderless_material = 2130837506;
			public const int abc_btn_check_material = 2130837507;
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			public const int abc_btn_colored_material = 2130837510;
			public const int abc_btn_default_mtrl_shape = 2130837511;
			public const int abc_btn_radio_material = 2130837512;
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837515;
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837516;
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837517;
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837518;
			public const int abc_cab_background_internal_bg = 2130837519;
			public const int abc_cab_background_top_material = 2130837520;
			public const int abc_cab_background_top_mtrl_alpha = 2130837521;
			public const int abc_control_background_material = 2130837522;
			public const int abc_dialog_material_background_dark = 2130837523;
			public const int abc_dialog_material_background_light = 2130837524;
			public const int abc_edit_text_material = 2130837525;
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837526;
			public const int abc_ic_clear_mtrl_alpha = 2130837527;
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837528;
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837529;
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837530;
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837531;
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837532;
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837533;
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837534;
			public const int abc_ic_menu_share_mtrl_alpha = 2130837535;
			public const int abc_ic_search_api_mtrl_alpha = 2130837536;
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837537;
			public const int abc_item_background_holo_dark = 2130837538;
			public const int abc_item_background_holo_light = 2130837539;
			public const int abc_list_divider_mtrl_alpha = 2130837540;
			public const int abc_list_focused_holo = 2130837541;
			public const int abc_list_longpressed_holo = 2130837542;
			public const int abc_list_pressed_holo_dark = 2130837543;
			public const int abc_list_pressed_holo_light = 2130837544;
			public const int abc_list_selector_background_transition_holo_dark = 2130837545;
			public const int abc_list_selector_background_transition_holo_light = 2130837546;
			public const int abc_list_selector_disabled_holo_dark = 2130837547;
			public const int abc_list_selector_disabled_holo_light = 2130837548;
			public const int abc_list_selector_holo_dark = 2130837549;
			public const int abc_list_selector_holo_light = 2130837550;
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837551;
			public const int abc_popup_background_mtrl_mult = 2130837552;
			public const int abc_ratingbar_full_material = 2130837553;
			public const int abc_spinner_mtrl_am_alpha = 2130837554;
			public const int abc_spinner_textfield_background_material = 2130837555;
			public const int abc_switch_thumb_material = 2130837556;
			public const int abc_switch_track_mtrl_alpha = 2130837557;
			public const int abc_tab_indicator_material = 2130837558;
			public const int abc_tab_indicator_mtrl_alpha = 2130837559;
			public const int abc_text_cursor_material = 2130837560;
			public const int abc_textfield_activated_mtrl_alpha = 2130837561;
			public const int abc_textfield_default_mtrl_alpha = 2130837562;
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837563;
			public const int abc_textfield_search_default_mtrl_alpha = 2130837564;
			public const int abc_textfield_search_material = 2130837565;
			public const int actionsheet_bottom_normal = 2130837566;
			public const int actionsheet_bottom_pressed = 2130837567;
			public const int actionsheet_bottom_selector = 2130837568;
			public const int actionsheet_middle_normal = 2130837569;
			public const int actionsheet_middle_pressed = 2130837570;
			public const int actionsheet_middle_selector = 2130837571;
			public const int actionsheet_single_normal = 2130837572;
			public const int actionsheet_single_pressed = 2130837573;
			public const int actionsheet_single_selector = 2130837574;
			public const int actionsheet_top_normal = 2130837575;
			public const int actionsheet_top_pressed = 2130837576;
			public const int actionsheet_top_selector = 2130837577;
			public const int ad16 = 2130837578;
			public const int add_photo = 2130837579;
			public const int alert_bg = 2130837580;
			public const int alert_btn_left_pressed = 2130837581;
			public const int alert_btn_right_pressed = 2130837582;
			public const int alert_btn_single_pressed = 2130837583;
			public const int alertdialog_left_selector = 2130837584;
			public const int alertdialog_right_selector = 2130837585;
			public const int alertdialog_single_selector = 2130837586;
			/// <summary>
			/// animation names a drawable entry. Any animation behaviour comes from the resource
			/// file it identifies, not from anything declared here.
			/// </summary>
			public const int animation = 2130837587;
			public const int back = 2130837588;
			public const int bpush_gray_logo = 2130837589;
			public const int bpush_list_item_bg = 2130837590;
			public const int bpush_message_prompt = 2130837591;
			public const int bpush_return_btn = 2130837592;
			public const int bpush_top_bg = 2130837593;
			public const int button_place_unit = 2130837594;
			public const int button_place_unit_ed = 2130837595;
			public const int button_text_color = 2130837596;
			public const int c5 = 2130837597;
			public const int calendar_bg_selector = 2130837598;
			/// <summary>
			/// carList, codePay and LaunchScreen mix upper and lower case. C# matches names case by
			/// case, so Resource.Drawable.carlist would not compile.
			/// </summary>
			public const int carList = 2130837599;
			public const int channel_new = 2130837600;
			/// <summary>
			/// Drawable.checkbox = 2130837601 and Id.checkbox = 2131099726 share a name but not a
			/// value. Names need to be unique only within one nested class, and the enclosing class
			/// decides which resource is meant.
			/// </summary>
			public const int checkbox = 2130837601;
			public const int checkbox_selector = 2130837602;
			public const int checked_checkbox = 2130837603;
			public const int circle_message = 2130837604;
			public const int ckbtncheck = 2130837605;
			public const int ckbtnchecked = 2130837606;
			public const int codePay = 2130837607;
			public const int ddler = 2130837608;
			public const int ddlsj2 = 2130837609;
			public const int design_fab_background = 2130837610;
			public const int design_snackbar_background = 2130837611;
			public const int dianji_login = 2130837612;
			public const int dianpu = 2130837613;
			public const int dingdelelogo = 2130837614;
			public const int dot_blur = 2130837615;
			public const int dot_focus = 2130837616;
			public const int drop = 2130837617;
			public const int editview_bgborder = 2130837618;
			public const int empty_photo = 2130837619;
			public const int fkt = 2130837620;
			public const int fky = 2130837621;
			public const int fkz = 2130837622;
			public const int gallery_in = 2130837623;
			public const int gallery_out = 2130837624;
			public const int gouwuchejia = 2130837625;
			public const int gouwuchejian = 2130837626;
			public const int hyaline = 2130837627;
			public const int ic_cast_dark = 2130837628;
			public const int ic_cast_disabled_light = 2130837629;
			public const int ic_cast_light = 2130837630;
			public const int ic_cast_off_light = 2130837631;
			public const int ic_cast_on_0_light = 2130837632;
			public const int ic_cast_on_1_light = 2130837633;
			public const int ic_cast_on_2_light = 2130837634;
			public const int ic_cast_on_light = 2130837635;
			public const int ic_dian_b = 2130837636;
			public const int ic_dian_w = 2130837637;
			public const int ic_errorstatus = 2130837638;
			public const int ic_focus = 2130837639;
			public const int ic_focus_select = 2130837640;
			public const int ic_media_pause = 2130837641;
			public const int ic_media_play = 2130837642;
			public const int ic_media_route_disabled_mono_dark = 2130837643;
			public const int ic_media_route_off_mono_dark = 2130837644;
			public const int ic_media_route_on_0_mono_dark = 2130837645;
			public const int ic_media_route_on_1_mono_dark = 2130837646;
			public const int ic_media_route_on_2_mono_dark = 2130837647;
			public const int ic_media_route_on_mono_dark = 2130837648;
			public const int ic_pause_dark = 2130837649;
			public const int ic_pause_light = 2130837650;
			public const int ic_play_dark = 2130837651;
			public const int ic_play_light = 2130837652;
			public const int ic_setting_dark = 2130837653;
			public const int ic_setting_light = 2130837654;
			public const int ic_successstatus = 2130837655;
			public const int icon_address = 2130837656;
			public const int icon_caozuo = 2130837657;
			public const int icon_city = 2130837658;
			public const int icon_ddgouwuche = 2130837659;
			public const int icon_ddjieshou = 2130837660;
			public const int icon_ddsaomiao = 2130837661;
			public const int icon_ddshangpin = 2130837662;
			public const int icon_ddtijiao = 2130837663;
			public const int icon_ddxiadan = 2130837664;
			public const int icon_delete = 2130837665;
			public const int icon_delproimage = 2130837666;
			public const int icon_dingdan = 2130837667;
			public const int icon_dingdan_dian = 2130837668;
			public const int icon_dm = 2130837669;
			public const int icon_downdata = 2130837670;
			public const int icon_gengduo = 2130837671;
			public const int icon_gengxin = 2130837672;
			public const int icon_geren = 2130837673;
			public const int icon_gywm = 2130837674;
			public const int icon_lebi = 2130837675;
			public const int icon_lixian = 2130837676;
			public const int icon_lixiancart = 2130837677;
			public const int icon_lixianxiadan = 2130837678;
			public const int icon_mima = 2130837679;
			public const int icon_proimagedown = 2130837680;
			public const int icon_quan = 2130837681;
			public const int icon_sfrz = 2130837682;
			public const int icon_sfrz1 = 2130837683;
			public const int icon_shangchuandingdan = 2130837684;
			public const int icon_shangwu = 2130837685;
			public const int icon_shouye = 2130837686;
			public const int icon_sousuo = 2130837687;
			public const int icon_sxiadan = 2130837688;
			public const int icon_szhineng = 2130837689;
			public const int icon_tanhao = 2130837690;
			public const int icon_xiala = 2130837691;
			public const int icon_xiaoxi = 2130837692;
			public const int icon_yijian = 2130837693;
			public const int icon_zhaoshang = 2130837694;
			public const int iconfont85 = 2130837695;
			public const int iconfont_iconfont03 = 2130837696;
			public const int iconfont_iconhui = 2130837697;
			public const int iconfont_kehu = 2130837698;
			public const int iconfont_llmenustorename = 2130837699;
			public const int iconfont_qiandao = 2130837700;
			public const int iconfont_qiehuan = 2130837701;
			public const int iconfont_quanbudingdan = 2130837702;
			public const int iconfont_shangchuantupian = 2130837703;
			public const int iconfont_sousou = 2130837704;
			public const int iconfont_tiaoxingma = 2130837705;
			public const int iconfont_vipNo = 2130837706;
			public const int iconfont_vipOk = 2130837707;
			public const int iconfont_yaoqing = 2130837708;
			public const int iconfont_yonghuming = 2130837709;
			public const int iconfont_yonghutouxiang = 2130837710;
			public const int iconfont_you = 2130837711;
			public const int iconfont_zidingyiyonghuzu = 2130837712;
			public const int iconfont_zuo = 2130837713;
			public const int iconfontchazhao = 2130837714;
			public const int iconfontgongyingshangguanli01 = 2130837715;
			public const int iconfonthezuo = 2130837716;
			public const int iconfonticon19 = 2130837717;
			public const int iconfontmobilephone = 2130837718;
			public const int iconfontproject_search = 2130837719;
			public const int iconfontrole = 2130837720;
			public const int iconfontshangbaochangjia = 2130837721;
			public const int iconfontshangjiafuwu = 2130837722;
			public const int iconfontshenqing = 2130837723;
			public const int iconfontsheququanzi = 2130837724;
			public const int iconfonttype = 2130837725;
			public const int iconfontwodedaili = 2130837726;
			public const int iconfontxing = 2130837727;
			public const int iconfontxing2 = 2130837728;
			public const int iconfontyanzheng = 2130837729;
			public const int iconfontzhinenghuaxuanpinicon1 = 2130837730;
			public const int lanya = 2130837731;
			/// <summary>
			/// LaunchScreen is sorted among lower-case names here, between lanya and
			/// linear_click_ripple. Id, by contrast, puts its capitalised names ahead of action0.
			/// Position in the list is therefore no guide to finding a name.
			/// </summary>
			public const int LaunchScreen = 2130837732;
			public const int linear_click_ripple = 2130837733;
			public const int linear_click_selector = 2130837734;
			public const int linear_click_shape = 2130837735;
			public const int list_checkbox_select = 2130837736;
			public const int list_checkbox_selected = 2130837737;
			public const int list_selector = 2130837738;
			public const int list_selector_none = 2130837739;
			public const int listview_selector_v21 = 2130837740;
			/// <summary>
			/// The loading entries are ordered by character, not by numeric suffix. loading10 =
			/// 2130837743 comes before loading3 = 2130837745, and loading5 = 2130837746 comes last.
			/// </summary>
			public const int loading = 2130837741;
			public const int loading1 = 2130837742;
			public const int loading10 = 2130837743;
			public const int loading15 = 2130837744;
			public const int loading3 = 2130837745;
			public const int loading5 = 2130837746;
			public const int login = 2130837747;
			public const int login_close_icon = 2130837748;
			public const int login_key = 2130837749;
			public const int login_user = 2130837750;
			public const int lookeye = 2130837751;
			public const int maing = 2130837752;
			public const int maoli = 2130837753;
			public const int mr_ic_cast_dark = 2130837754;
			public const int mr_ic_cast_light = 2130837755;
			public const int mr_ic_media_route_connecting_mono_dark = 2130837756;
			public const int mr_ic_media_route_connecting_mono_light = 2130837757;
			public const int mr_ic_media_route_mono_dark = 2130837758;
			public const int mr_ic_media_route_mono_light = 2130837759;
			public const int mr_ic_pause_dark = 2130837760;
			public const int mr_ic_pause_light = 2130837761;
			public const int mr_ic_play_dark = 2130837762;
			public const int mr_ic_play_light = 2130837763;
			public const int mr_ic_settings_dark = 2130837764;
			public const int mr_ic_settings_light = 2130837765;
			public const int msp_demo_title = 2130837766;
			public const int msp_demo_title_bg = 2130837767;
			public const int msp_icon = 2130837768;
			public const int noproduct = 2130837769;
			/// <summary>
			/// This value, 2130837802, breaks the sequence. noproduct above it is 2130837769, and
			/// progress_medium_holo below it is 2130837770. The number here sits one past yiqiandao
			/// (2130837801).
			/// </summary>
			public const int notification_template_icon_bg = 2130837802;
			public const int progress_medium_holo = 2130837770;
			public const int ptrsharp_serious_business_gradient = 2130837771;
			public const int pull_refresh = 2130837772;
			public const int radio_checked = 2130837773;
			public const int radio_unchecked = 2130837774;
			public const int roundedbg = 2130837775;
			public const int roundedbgdark = 2130837776;
			public const int serious_business_arrow = 2130837777;
			public const int serious_business_arrow2 = 2130837778;
			public const int settingcell_arrow = 2130837779;
			public const int shapeloading_radius_shape = 2130837780;
			public const int shuaxin_ing = 2130837781;
			public const int shuaxin_jiantou = 2130837782;
			public const int simple_notification_icon = 2130837783;
			public const int spinner_20_inner_holo = 2130837784;
			public const int spinner_20_outer_holo = 2130837785;
			public const int start_pic = 2130837786;
			public const int t_fuwu = 2130837787;
			public const int t_jiancai = 2130837788;
			public const int t_jixie = 2130837789;
			public const int t_lvyou = 2130837790;
			public const int t_temai = 2130837791;
			public const int t_tiandi = 2130837792;
			public const int t_yule = 2130837793;
			public const int t_zhuanmai = 2130837794;
			public const int trans_bg = 2130837795;
			public const int tuihuo = 2130837796;
			public const int unchecked_checkbox = 2130837797;
			public const int wodeyewu = 2130837798;
			public const int y_lb = 2130837799;
			public const int yewu_index = 2130837800;
			public const int yiqiandao = 2130837801;
			/// <summary>
			/// The entries from here to the end of Drawable follow the sorted block instead of
			/// joining it. Their values keep climbing from 2130837803 to 2130837810, so a search by
			/// name finds them faster than scanning the sorted part.
			/// </summary>
			public const int btn_style_a_blue = 2130837803;
			public const int btn_style_a_white = 2130837804;
			public const int dotnormalcolor = 2130837805;
			public const int dotselectcolor = 2130837806;
			public const int gallery_load = 2130837807;
			public const int input_txt_bg = 2130837808;
			public const int transparent_small = 2130837809;
			public const int transparent_small_19 = 2130837810;
			
			/// <summary>
			/// Drawable's static constructor runs independently of Dimension's and Id's. The same
			/// UpdateIdValues call can therefore be made from each of these classes.
			/// </summary>
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Keeps Drawable uninstantiable, as with Dimension, so its members are used only
			/// through Resource.Drawable.
			/// </summary>
			private Drawable()
			{
			}
		}
		
		/// <summary>
		/// Holds identifiers of id resources. Code passes them to calls such as FindViewById to
		/// fetch a view from an inflated layout. A layout must declare the matching id for the
		/// lookup to find anything.
		/// </summary>
		public class Id
		{
			/// <summary>
			/// Lspinner, SpinnerLayout and SpinnerTextView come first because upper-case letters
			/// sort ahead of lower-case ones in this block. Their values, 2131099839, 2131099842
			/// and 2131099843, are not the lowest in the class.
			/// </summary>
			public const int Lspinner = 2131099839;
			public const int SpinnerLayout = 2131099842;
			public const int SpinnerTextView = 2131099843;
			public const int action0 = 2131099815;
			public const int action_bar = 2131099734;
			public const int action_bar_activity_content = 2131099650;
			public const int action_bar_container = 2131099733;
			public const int action_bar_root = 2131099729;
			public const int action_bar_spinner = 2131099651;
			public const int action_bar_subtitle = 2131099706;
			public const int action_bar_title = 2131099705;
			public const int action_context_bar = 2131099735;
			public const int action_divider = 2131099819;
			public const int action_menu_divider = 2131099652;
			public const int action_menu_presenter = 2131099653;
			public const int action_mode_bar = 2131099731;
			public const int action_mode_bar_stub = 2131099730;
			public const int action_mode_close_button = 2131099707;
			public const int activity_chooser_view_content = 2131099708;
			public const int alertTitle = 2131099718;
			public const int always = 2131099699;
			public const int art = 2131099803;
			public const int banner_gallery = 2131099859;
			public const int beginning = 2131099697;
			public const int bottom = 2131099666;
			public const int bpush_download_icon = 2131099754;
			public const int bpush_download_progress = 2131099758;
			public const int bpush_media_list_from_text = 2131099764;
			public const int bpush_media_list_img = 2131099762;
			public const int bpush_media_list_return_btn = 2131099759;
			public const int bpush_media_list_time_text = 2131099765;
			public const int bpush_media_list_title = 2131099763;
			public const int bpush_media_none_layout = 2131099760;
			public const int bpush_progress_percent = 2131099755;
			public const int bpush_progress_text = 2131099757;
			public const int bpush_progress_title = 2131099756;
			public const int bpush_type_listview = 2131099761;
			/// <summary>
			/// btn1 through btn5 hold consecutive values, 2131099749 to 2131099753, in name order.
			/// </summary>
			public const int btn1 = 2131099749;
			public const int btn2 = 2131099750;
			public const int btn3 = 2131099751;
			public const int btn4 = 2131099752;
			public const int btn5 = 2131099753;
			public const int btn_neg = 2131099853;
			public const int btn_pos = 2131099855;
			public const int buttonPanel = 2131099724;
			public const int buttons = 2131099808;
			public const int calendar_grid = 2131099796;
			public const int calendar_view = 2131099766;
			public const int cancel_action = 2131099816;
			public const int center = 2131099667;
			public const int center_horizontal = 2131099668;
			public const int center_vertical = 2131099669;
			/// <summary>
			/// Id.checkbox (2131099726) and Drawable.checkbox are both plain int. Passing one where
			/// the other is expected compiles without complaint, and the mistake only shows when
			/// Android fails to find the resource.
			/// </summary>
			public const int checkbox = 2131099726;
			public const int chronometer = 2131099822;
			public const int clip_horizontal = 2131099676;
			public const int clip_vertical = 2131099677;
			public const int collapseActionView = 2131099700;
			public const int contentFrame = 2131099857;
			public const int contentPanel = 2131099719;
			public const int custom = 2131099723;
			public const int customPanel = 2131099722;
			public const int decor_content_parent = 2131099732;
			public const int default_activity_button = 2131099711;
			public const int default_control_frame = 2131099802;
			public const int disableHome = 2131099686;
			public const int disconnect = 2131099809;
			public const int dotLayout = 2131099777;
			public const int edit_query = 2131099736;
			public const int end = 2131099670;
			public const int end_padder = 2131099827;
			public const int enterAlways = 2131099659;
			public const int enterAlwaysCollapsed = 2131099660;
			public const int excheckboxid = 2131099858;
			public const int exitUntilCollapsed = 2131099661;
			public const int expand_activities_button = 2131099709;
			public const int expanded_menu = 2131099725;
			public const int fill = 2131099678;
			public const int fill_horizontal = 2131099679;
			public const int fill_vertical = 2131099671;
			/// <summary>
			/// fixed is a C# keyword, so the @ prefix is needed to use it as a field name. Callers
			/// write Resource.Id.@fixed.
			/// </summary>
			public const int @fixed = 2131099682;
			public const int fragment = 2131099832;
			public const int framely = 2131099775;
			public const int header = 2131099836;
			public const int header_container = 2131099835;
			public const int home = 2131099654;
			public const int homeAsUp = 2131099687;
			public const int icon = 2131099713;
			public const int id_bottomsl = 2131099791;
			public const int id_bviewpager = 2131099844;
			public const int id_clipImageLayout = 2131099769;
			public const int id_viewpager = 2131099790;
			public const int ifRoom = 2131099701;
			public const int image = 2131099710;
			public const int imagePager = 2131099776;
			public const int img_line = 2131099854;
			public const int indicator = 2131099774;
			public const int info = 2131099826;
			/// <summary>
			/// item_touch_helper_previous_elevation = 2131099648, and view_offset_helper takes the
			/// next value, 2131099649, although the two are far apart by name.
			/// </summary>
			public const int item_touch_helper_previous_elevation = 2131099648;
			public const int lLayout_bg = 2131099851;
			public const int lLayout_content = 2131099849;
			public const int left = 2131099672;
			public const int left_arrow = 2131099768;
			public const int line1 = 2131099820;
			public const int line3 = 2131099824;
			public const int listMode = 2131099684;
			public const int list_item = 2131099712;
			public const int ll_bottomNavPoint = 2131099860;
			public const int ll_focus_indicator_container = 2131099861;
			/// <summary>
			/// Id.loading = 2131099772 and Drawable.loading = 2130837741 are different numbers.
			/// Picking the wrong class still yields an int, but it names a resource of the wrong
			/// kind.
			/// </summary>
			public const int loading = 2131099772;
			public const int loadingImage = 2131099794;
			public const int loadingProgressBar = 2131099792;
			public const int loadingProgressWheel = 2131099795;
			public const int ly_view = 2131099856;
			public const int media_actions = 2131099818;
			public const int media_route_control_frame = 2131099801;
			public const int media_route_list = 2131099797;
			public const int media_route_volume_layout = 2131099806;
			public const int media_route_volume_slider = 2131099807;
			public const int middle = 2131099698;
			public const int mini = 2131099680;
			public const int multiply = 2131099692;
			public const int never = 2131099702;
			public const int none = 2131099663;
			public const int normal = 2131099681;
			public const int notification_icon = 2131099811;
			public const int notification_text = 2131099813;
			public const int notification_time = 2131099814;
			public const int notification_title = 2131099812;
			public const int pager = 2131099773;
			public const int parallax = 2131099664;
			public const int parentLayoutSpinner = 2131099840;
			public const int parentPanel = 2131099715;
			public const int pay = 2131099831;
			public const int pb_load_progress = 2131099833;
			public const int pin = 2131099665;
			public const int place_attr = 2131099781;
			public const int place_image = 2131099778;
			public const int place_kucun = 2131099785;
			public const int place_num_edit = 2131099784;
			public const int place_pinpai = 2131099780;
			public const int place_price = 2131099782;
			public const int place_quehuo = 2131099783;
			public const int place_title = 2131099779;
			/// <summary>
			/// place_unit_btn = 2131099789 sits one above place_unit_btn_ed = 2131099788. In
			/// Drawable, button_place_unit_ed is the higher of its pair, so no rule ties a suffix
			/// to a larger value.
			/// </summary>
			public const int place_unit_btn = 2131099789;
			public const int place_unit_btn_ed = 2131099788;
			public const int place_unit_ly = 2131099786;
			public const int place_unit_str = 2131099787;
			public const int play_pause = 2131099804;
			public const int product_info = 2131099829;
			public const int product_price = 2131099830;
			public const int product_subject = 2131099828;
			public const int progress_circular = 2131099655;
			public const int progress_horizontal = 2131099656;
			/// <summary>
			/// pullDownProgressIndicator keeps its camel case. It must be written exactly like this
			/// wherever it is referenced.
			/// </summary>
			public const int pullDownProgressIndicator = 2131099837;
			public const int radio = 2131099728;
			public const int right = 2131099673;
			public const int right_arrow = 2131099767;
			public const int route_name = 2131099799;
			public const int sLayout_content = 2131099848;
			public const int screen = 2131099693;
			public const int scroll = 2131099662;
			public const int scrollView = 2131099720;
			public const int scrollable = 2131099683;
			public const int search_badge = 2131099738;
			public const int search_bar = 2131099737;
			public const int search_button = 2131099739;
			public const int search_close_btn = 2131099744;
			public const int search_edit_frame = 2131099740;
			public const int search_go_btn = 2131099746;
			public const int search_mag_icon = 2131099741;
			public const int search_plate = 2131099742;
			public const int search_src_text = 2131099743;
			public const int search_voice_btn = 2131099747;
			public const int select_dialog_listview = 2131099748;
			public const int settings = 2131099800;
			public const int shapeloading_text = 2131099838;
			public const int shortcut = 2131099727;
			public const int showCustom = 2131099688;
			public const int showHome = 2131099689;
			public const int showTitle = 2131099690;
			/// <summary>
			/// sliding_tabs (2131099845) and toolbar (2131099846) are adjacent numbers, although
			/// they are far apart alphabetically.
			/// </summary>
			public const int sliding_tabs = 2131099845;
			public const int snackbar_action = 2131099771;
			public const int snackbar_text = 2131099770;
			public const int spinner2 = 2131099841;
			public const int split_action_bar = 2131099657;
			public const int src_atop = 2131099694;
			public const int src_in = 2131099695;
			public const int src_over = 2131099696;
			public const int start = 2131099674;
			public const int status_bar_latest_event_content = 2131099817;
			public const int stop = 2131099810;
			public const int submit_area = 2131099745;
			public const int subtitle = 2131099805;
			public const int tabMode = 2131099685;
			public const int text = 2131099825;
			public const int text2 = 2131099823;
			public const int textSpacerNoButtons = 2131099721;
			public const int textViewStatus = 2131099793;
			public const int time = 2131099821;
			public const int title = 2131099714;
			public const int title_bar = 2131099798;
			public const int title_template = 2131099717;
			public const int toolbar = 2131099846;
			public const int top = 2131099675;
			public const int topPanel = 2131099716;
			public const int tv_load_more = 2131099834;
			public const int txt_cancel = 2131099850;
			public const int txt_msg = 2131099852;
			public const int txt_title = 2131099847;
			public const int up = 2131099658;
			public const int useLogo = 2131099691;
			public const int view_offset_helper = 2131099649;
			public const int withText = 2131099703;
			public const int wrap_content = 2131099704;
			/// <summary>
			/// From here to the end of Id, names are outside the sorted order. Their values
			/// continue upward from 2131099862, one past ll_focus_indicator_container = 2131099861.
			/// </summary>
			public const int flist_info = 2131099862;
			public const int flist_progress = 2131099863;
			public const int linearlayout = 2131099864;
			/// <summary>
			/// place_order_Item_num has a capital I, unlike the place_order_item_* names after it.
			/// Each must be written with its own casing.
			/// </summary>
			public const int place_order_Item_num = 2131099865;
			public const int place_order_item_attr = 2131099866;
			public const int place_order_item_bigunit = 2131099867;
			public const int place_order_item_image = 2131099868;
			public const int place_order_item_kucun = 2131099869;
			public const int place_order_item_pinpai = 2131099870;
			public const int place_order_item_price = 2131099871;
			public const int place_order_item_quehuo = 2131099872;
			public const int place_order_item_smallunit = 2131099873;
			public const int place_order_item_title = 2131099874;
			public const int place_order_item_unit_ly = 2131099875;
			public const int place_order_item_unit_str = 2131099876;
			public const int relativeLayout = 2131099877;
			public const int tv_label = 2131099878;
			/// <summary>
			/// viewPager (2131099879) and viewpager (2131099880) differ only in case, yet C# treats
			/// them as two separate constants. A layout that uses one id is not found through the
			/// other.
			/// </summary>
			public const int viewPager = 2131099879;
			public const int viewpager = 2131099880;
			
			/// <summary>
			/// Id gets its own once-per-type static constructor. It makes the same runtime call as
			/// Dimension and Drawable.
			/// </summary>
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// No instances of Id can be made from outside the class. Only its constants are meant
			/// to be used.
			/// </summary>
			private Id()
			{
			}
		}
		
		public partial class Integer
		{
			/// <summary>
			/// Holds identifiers of integer resources; the number they stand for is read with
			/// Resources.GetInteger. This declaration of Integer has neither a static constructor
			/// nor a private constructor, unlike Dimension, Drawable and Id.
			/// </summary>
			public const int abc_config_activityDefaultDur = 2131361794;
			public const int abc_config_activityShortDur = 2131361795;
			public const int abc_max_action_buttons = 2131361793;
			public const int cancel_button_image_alpha = 2131361796;
			/// <summary>
			/// design_snackbar_text_max_lines = 2131361792 is the lowest of these six values,
			/// although it is listed fifth. The six entries together cover 2131361792 through
			/// 2131361797.
			/// </summary>
			public const int design_snackbar_text_max_lines = 2131361792;
			/// <summary>
			/// 2131361797 is the largest value in this file and still below int.MaxValue
			/// (2147483647), so every constant here fits in a signed int without wrapping to a
			/// negative number.
			/// </summary>
			public const int status_bar_notification_info_maxnum = 2131361797;
		}
	}
}
#pragma warning restore 1591
