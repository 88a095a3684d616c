#pragma warning disable 1591

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	///  Resource 设计器
	/// </summary>
	public partial class Resource
	{
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_item_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_menu_layout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_bar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_mode_close_item_material = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_dialog_title_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_expanded_menu_layout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_list_menu_item_checkbox = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_list_menu_item_icon = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_layout = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_radio = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_popup_menu_item_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_screen_content_include = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_screen_simple = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_screen_simple_overlay_action_mode = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_toolbar = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_search_view = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_select_dialog_material = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int acmain = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int bpush_download_progress = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int bpush_media_list = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int bpush_media_list_item = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int calendar_pager_layout = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int calendar_picker = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int calendar_picker1 = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int clipImagelayout1 = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int design_layout_snackbar = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int design_layout_snackbar_include = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int design_layout_tab_icon = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int design_layout_tab_text = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int design_navigation_item = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int design_navigation_item_header = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int design_navigation_item_separator = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int design_navigation_item_subheader = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int design_navigation_menu = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int dialog = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int image_detail_fragment = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int image_detail_pager = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int image_gallery = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int item_place_order = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int kwytabpage = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int loading = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int loadingimage = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int loadingprogress = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int month = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int month1 = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int mr_media_route_chooser_dialog = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int mr_media_route_controller_material_dialog_b = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int mr_media_route_list_item = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int notification_custom_builder = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int notification_media_action = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int notification_media_cancel_action = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int notification_template_big_media = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int notification_template_big_media_narrow = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int notification_template_lines = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int notification_template_media = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int notification_template_part_chronometer = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int notification_template_part_time = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int pay_external = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int pay_main = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int ptrsharp_footer = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int ptrsharp_header = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int radio_button_item = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int select_dialog_item_material = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int select_dialog_multichoice_material = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int select_dialog_singlechoice_material = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int shapeloading_loadview = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int spinner = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int SpinnerItemLayout = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int support_simple_spinner_dropdown_item = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int tabpage = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int tabs = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int toolbar = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int view_actionsheet = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int view_alertdialog = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int view_dialog = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int vippay_main = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int week = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int week1 = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int zxingscanneractivitylayout = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int zxingscannerfragmentlayout = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int PlaceOrderItemView = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int back_loadding = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int flist = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int imagegallery_layout = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int tabpagestart = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int view_viewdialog = 2130903132;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f05000c
			public const int abc_action_bar_home_description = 2131165196;
			
			// aapt resource value: 0x7f05000d
			public const int abc_action_bar_home_description_format = 2131165197;
			
			// aapt resource value: 0x7f05000e
			public const int abc_action_bar_home_subtitle_description_format = 2131165198;
			
			// aapt resource value: 0x7f05000f
			public const int abc_action_bar_up_description = 2131165199;
			
			// aapt resource value: 0x7f050010
			public const int abc_action_menu_overflow_description = 2131165200;
			
			// aapt resource value: 0x7f050011
			public const int abc_action_mode_done = 2131165201;
			
			// aapt resource value: 0x7f050012
			public const int abc_activity_chooser_view_see_all = 2131165202;
			
			// aapt resource value: 0x7f050013
			public const int abc_activitychooserview_choose_application = 2131165203;
			
			// aapt resource value: 0x7f050014
			public const int abc_search_hint = 2131165204;
			
			// aapt resource value: 0x7f050015
			public const int abc_searchview_description_clear = 2131165205;
			
			// aapt resource value: 0x7f050016
			public const int abc_searchview_description_query = 2131165206;
			
			// aapt resource value: 0x7f050017
			public const int abc_searchview_description_search = 2131165207;
			
			// aapt resource value: 0x7f050018
			public const int abc_searchview_description_submit = 2131165208;
			
			// aapt resource value: 0x7f050019
			public const int abc_searchview_description_voice = 2131165209;
			
			// aapt resource value: 0x7f05001a
			public const int abc_shareactionprovider_share_with = 2131165210;
			
			// aapt resource value: 0x7f05001b
			public const int abc_shareactionprovider_share_with_application = 2131165211;
			
			// aapt resource value: 0x7f05001c
			public const int abc_toolbar_collapse_description = 2131165212;
			
			// aapt resource value: 0x7f050026
			public const int app_name = 2131165222;
			
			// aapt resource value: 0x7f05000b
			public const int appbar_scrolling_view_behavior = 2131165195;
			
			// aapt resource value: 0x7f050022
			public const int day_name_format = 2131165218;
			
			// aapt resource value: 0x7f050025
			public const int full_date_format = 2131165221;
			
			// aapt resource value: 0x7f050023
			public const int invalid_date = 2131165219;
			
			// aapt resource value: 0x7f05001e
			public const int library_name = 2131165214;
			
			// aapt resource value: 0x7f05002a
			public const int load_more_data = 2131165226;
			
			// aapt resource value: 0x7f050024
			public const int month_name_format = 2131165220;
			
			// aapt resource value: 0x7f050000
			public const int mr_media_route_button_content_description = 2131165184;
			
			// aapt resource value: 0x7f050001
			public const int mr_media_route_chooser_searching = 2131165185;
			
			// aapt resource value: 0x7f050002
			public const int mr_media_route_chooser_title = 2131165186;
			
			// aapt resource value: 0x7f050003
			public const int mr_media_route_controller_disconnect = 2131165187;
			
			// aapt resource value: 0x7f050004
			public const int mr_media_route_controller_no_info_available = 2131165188;
			
			// aapt resource value: 0x7f050005
			public const int mr_media_route_controller_pause = 2131165189;
			
			// aapt resource value: 0x7f050006
			public const int mr_media_route_controller_play = 2131165190;
			
			// aapt resource value: 0x7f050007
			public const int mr_media_route_controller_settings_description = 2131165191;
			
			// aapt resource value: 0x7f050008
			public const int mr_media_route_controller_stop = 2131165192;
			
			// aapt resource value: 0x7f050009
			public const int mr_system_route_name = 2131165193;
			
			// aapt resource value: 0x7f05000a
			public const int mr_user_route_category_name = 2131165194;
			
			// aapt resource value: 0x7f050027
			public const int ptrsharp_pull_to_refresh = 2131165223;
			
			// aapt resource value: 0x7f050029
			public const int ptrsharp_refreshing = 2131165225;
			
			// aapt resource value: 0x7f050028
			public const int ptrsharp_release_to_refresh = 2131165224;
			
			// aapt resource value: 0x7f05001d
			public const int status_bar_notification_info_overflow = 2131165213;
			
			// aapt resource value: 0x7f05001f
			public const int viewpager_indicator = 2131165215;
			
			// aapt resource value: 0x7f050021
			public const int ApplicationName = 2131165217;
			
			// aapt resource value: 0x7f050020
			public const int Hello = 2131165216;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f080000
			public const int ActionSheetDialogStyle = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int AlertDialogStyle = 2131230721;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public partial class Integer
		{
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
	}
}
#pragma warning restore 1591
