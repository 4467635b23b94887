namespace DeviceDriver.Types
{
    /// <summary>
    /// Enumeration of the MenuItemsLists IDX
    /// </summary>
    enum eMenuItemListIdx:int
    {
        /// <summary>
        /// Index = 0, Name = __resource_block_2_0_GEN_MENU
        /// </summary>
        attrIdx___resource_block_2_0_GEN_MENU_cil_menu_items_attr = 0,
        /// <summary>
        /// Index = 89, Name = __analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU
        /// </summary>
        attrIdx___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 89,
        /// <summary>
        /// Index = 132, Name = __analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU
        /// </summary>
        attrIdx___analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 132,
        /// <summary>
        /// Index = 137, Name = __analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU
        /// </summary>
        attrIdx___analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 137,
        /// <summary>
        /// Index = 141, Name = __analog_input_block_0_GEN_MENU
        /// </summary>
        attrIdx___analog_input_block_0_GEN_MENU_cil_menu_items_attr = 141,
        /// <summary>
        /// Index = 234, Name = __analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU
        /// </summary>
        attrIdx___analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 234,
        /// <summary>
        /// Index = 277, Name = __analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU
        /// </summary>
        attrIdx___analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 277,
        /// <summary>
        /// Index = 282, Name = __analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU
        /// </summary>
        attrIdx___analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 282,
        /// <summary>
        /// Index = 286, Name = __analog_input_block_1_GEN_MENU
        /// </summary>
        attrIdx___analog_input_block_1_GEN_MENU_cil_menu_items_attr = 286,
        /// <summary>
        /// Index = 379, Name = eh_guidedradarlevel_cal_basic_0_GEN_MENU
        /// </summary>
        attrIdx_eh_guidedradarlevel_cal_basic_0_GEN_MENU_cil_menu_items_attr = 379,
        /// <summary>
        /// Index = 475, Name = DIAGTB_0_GEN_MENU
        /// </summary>
        attrIdx_DIAGTB_0_GEN_MENU_cil_menu_items_attr = 475,
        /// <summary>
        /// Index = 517, Name = DISP2TB_0_GEN_MENU
        /// </summary>
        attrIdx_DISP2TB_0_GEN_MENU_cil_menu_items_attr = 517,
        /// <summary>
        /// Index = 559, Name = DTMObjects_0_MENU1_HEADER_DUMMY
        /// </summary>
        attrIdx_DTMObjects_0_MENU1_HEADER_DUMMY_cil_menu_items_attr = 559,
        /// <summary>
        /// Index = 563, Name = DTMObjects_0_MENU2_IO_Block_Menu
        /// </summary>
        attrIdx_DTMObjects_0_MENU2_IO_Block_Menu_cil_menu_items_attr = 563,
        /// <summary>
        /// Index = 565, Name = DTMObjects_0_MENU3_DTM_BlockMode_MENU
        /// </summary>
        attrIdx_DTMObjects_0_MENU3_DTM_BlockMode_MENU_cil_menu_items_attr = 565,
        /// <summary>
        /// Index = 577, Name = DTMObjects_0_MENU4___SDK__BlockModeMenu
        /// </summary>
        attrIdx_DTMObjects_0_MENU4___SDK__BlockModeMenu_cil_menu_items_attr = 577,
        /// <summary>
        /// Index = 579, Name = DTMObjects_0_MENU5_group_ResTrans_Menu
        /// </summary>
        attrIdx_DTMObjects_0_MENU5_group_ResTrans_Menu_cil_menu_items_attr = 579,
        /// <summary>
        /// Index = 583, Name = DTMObjects_0_MENU6_group_IO_Functioms_Menu
        /// </summary>
        attrIdx_DTMObjects_0_MENU6_group_IO_Functioms_Menu_cil_menu_items_attr = 583,
        /// <summary>
        /// Index = 585, Name = DTMObjects_0_MENU7_matrix_parameters
        /// </summary>
        attrIdx_DTMObjects_0_MENU7_matrix_parameters_cil_menu_items_attr = 585,
        /// <summary>
        /// Index = 595, Name = DTMObjects_0_MENU8_CALIBRATION
        /// </summary>
        attrIdx_DTMObjects_0_MENU8_CALIBRATION_cil_menu_items_attr = 595,
        /// <summary>
        /// Index = 610, Name = DTMObjects_0_MENU9_SAFETY_SETTINGS
        /// </summary>
        attrIdx_DTMObjects_0_MENU9_SAFETY_SETTINGS_cil_menu_items_attr = 610,
        /// <summary>
        /// Index = 618, Name = DTMObjects_0_MENU10_LENGTH_ADJUSTMENT
        /// </summary>
        attrIdx_DTMObjects_0_MENU10_LENGTH_ADJUSTMENT_cil_menu_items_attr = 618,
        /// <summary>
        /// Index = 623, Name = DTMObjects_0_MENU11_LINEARISATION
        /// </summary>
        attrIdx_DTMObjects_0_MENU11_LINEARISATION_cil_menu_items_attr = 623,
        /// <summary>
        /// Index = 632, Name = DTMObjects_0_MENU12_EXTENDED_CALIBRATION
        /// </summary>
        attrIdx_DTMObjects_0_MENU12_EXTENDED_CALIBRATION_cil_menu_items_attr = 632,
        /// <summary>
        /// Index = 641, Name = DTMObjects_0_MENU13_OUTPUT_MENU
        /// </summary>
        attrIdx_DTMObjects_0_MENU13_OUTPUT_MENU_cil_menu_items_attr = 641,
        /// <summary>
        /// Index = 644, Name = DTMObjects_0_MENU14_DISPLAY
        /// </summary>
        attrIdx_DTMObjects_0_MENU14_DISPLAY_cil_menu_items_attr = 644,
        /// <summary>
        /// Index = 649, Name = DTMObjects_0_MENU15_OPERATING_PARAMETER
        /// </summary>
        attrIdx_DTMObjects_0_MENU15_OPERATING_PARAMETER_cil_menu_items_attr = 649,
        /// <summary>
        /// Index = 659, Name = DTMObjects_0_MENU16_SYSTEM_PARAMETER
        /// </summary>
        attrIdx_DTMObjects_0_MENU16_SYSTEM_PARAMETER_cil_menu_items_attr = 659,
        /// <summary>
        /// Index = 664, Name = DTMObjects_0_MENU17_SERVICE_MENU
        /// </summary>
        attrIdx_DTMObjects_0_MENU17_SERVICE_MENU_cil_menu_items_attr = 664,
        /// <summary>
        /// Index = 666, Name = DTMObjects_0_MENU18_service_lv_0
        /// </summary>
        attrIdx_DTMObjects_0_MENU18_service_lv_0_cil_menu_items_attr = 666,
        /// <summary>
        /// Index = 667, Name = DTMObjects_0_MENU19_service_lv_8
        /// </summary>
        attrIdx_DTMObjects_0_MENU19_service_lv_8_cil_menu_items_attr = 667,
        /// <summary>
        /// Index = 669, Name = DTMObjects_0_MENU20_matrix_parameters_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU20_matrix_parameters_OFFLINE_cil_menu_items_attr = 669,
        /// <summary>
        /// Index = 679, Name = DTMObjects_0_MENU21_CALIBRATION_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU21_CALIBRATION_OFFLINE_cil_menu_items_attr = 679,
        /// <summary>
        /// Index = 694, Name = DTMObjects_0_MENU22_SAFETY_SETTINGS_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU22_SAFETY_SETTINGS_OFFLINE_cil_menu_items_attr = 694,
        /// <summary>
        /// Index = 702, Name = DTMObjects_0_MENU23_LENGTH_ADJUSTMENT_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU23_LENGTH_ADJUSTMENT_OFFLINE_cil_menu_items_attr = 702,
        /// <summary>
        /// Index = 707, Name = DTMObjects_0_MENU24_LINEARISATION_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU24_LINEARISATION_OFFLINE_cil_menu_items_attr = 707,
        /// <summary>
        /// Index = 716, Name = DTMObjects_0_MENU25_EXTENDED_CALIBRATION_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU25_EXTENDED_CALIBRATION_OFFLINE_cil_menu_items_attr = 716,
        /// <summary>
        /// Index = 725, Name = DTMObjects_0_MENU26_OUTPUT_MENU_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU26_OUTPUT_MENU_OFFLINE_cil_menu_items_attr = 725,
        /// <summary>
        /// Index = 728, Name = DTMObjects_0_MENU27_DISPLAY_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU27_DISPLAY_OFFLINE_cil_menu_items_attr = 728,
        /// <summary>
        /// Index = 733, Name = DTMObjects_0_MENU28_OPERATING_PARAMETER_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU28_OPERATING_PARAMETER_OFFLINE_cil_menu_items_attr = 733,
        /// <summary>
        /// Index = 743, Name = DTMObjects_0_MENU29_SYSTEM_PARAMETER_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU29_SYSTEM_PARAMETER_OFFLINE_cil_menu_items_attr = 743,
        /// <summary>
        /// Index = 748, Name = DTMObjects_0_MENU30_SERVICE_MENU_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU30_SERVICE_MENU_OFFLINE_cil_menu_items_attr = 748,
        /// <summary>
        /// Index = 750, Name = DTMObjects_0_MENU31_service_lv_0_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU31_service_lv_0_OFFLINE_cil_menu_items_attr = 750,
        /// <summary>
        /// Index = 751, Name = DTMObjects_0_MENU32_service_lv_8_OFFLINE
        /// </summary>
        attrIdx_DTMObjects_0_MENU32_service_lv_8_OFFLINE_cil_menu_items_attr = 751,
        /// <summary>
        /// Index = 753, Name = DTMObjects_0_MENU33_DTM_Observe_MENU
        /// </summary>
        attrIdx_DTMObjects_0_MENU33_DTM_Observe_MENU_cil_menu_items_attr = 753,
        /// <summary>
        /// Index = 757, Name = DTMObjects_0_MENU34_DTM_Diagnosis_MENU
        /// </summary>
        attrIdx_DTMObjects_0_MENU34_DTM_Diagnosis_MENU_cil_menu_items_attr = 757,
        /// <summary>
        /// Index = 760, Name = DTMObjects_0_MENU35_DTM_Reset_MENU
        /// </summary>
        attrIdx_DTMObjects_0_MENU35_DTM_Reset_MENU_cil_menu_items_attr = 760,
        /// <summary>
        /// Index = 761, Name = DTMObjects_0_MENU36_DTM_Lock_MENU
        /// </summary>
        attrIdx_DTMObjects_0_MENU36_DTM_Lock_MENU_cil_menu_items_attr = 761,
        /// <summary>
        /// Index = 765, Name = DTMObjects_0_MENU37_DTM_Simulation_MENU
        /// </summary>
        attrIdx_DTMObjects_0_MENU37_DTM_Simulation_MENU_cil_menu_items_attr = 765,
        /// <summary>
        /// Index = 768, Name = DTMObjects_0_MENU38_DTM_Simulation_FunctionBlocks_Menu
        /// </summary>
        attrIdx_DTMObjects_0_MENU38_DTM_Simulation_FunctionBlocks_Menu_cil_menu_items_attr = 768,
        /// <summary>
        /// Index = 770, Name = DTMObjects_0_GEN_MENU
        /// </summary>
        attrIdx_DTMObjects_0_GEN_MENU_cil_menu_items_attr = 770,
        /// <summary>
        /// Index = 772, Name = __DDC_addons_0_MENU1_DDC_Menu_Top
        /// </summary>
        attrIdx___DDC_addons_0_MENU1_DDC_Menu_Top_cil_menu_items_attr = 772,
        /// <summary>
        /// Index = 778, Name = __DDC_addons_0_MENU2___DDC__download_menu
        /// </summary>
        attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_menu_items_attr = 778,
        /// <summary>
        /// Index = 910, Name = __DDC_addons_0_MENU3___DDC__upload_menu
        /// </summary>
        attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr = 910,
        /// <summary>
        /// Index = 1069, Name = __DDC_addons_0_MENU4___DDC__METHODGUI_MENU
        /// </summary>
        attrIdx___DDC_addons_0_MENU4___DDC__METHODGUI_MENU_cil_menu_items_attr = 1069,
        /// <summary>
        /// Index = 1089, Name = __DDC_addons_0_GEN_MENU
        /// </summary>
        attrIdx___DDC_addons_0_GEN_MENU_cil_menu_items_attr = 1089,
        /// <summary>
        /// This member is not a menu, unlike every member above it. It closes the last list and
        /// gives the size of the whole menu item table, so valid item indices run from 0 to 1127.
        /// Each member above marks where a menu's items start in one shared table, and a menu's
        /// items end where the next member begins. For example, the resource block general menu
        /// covers 0 to 88 (89 items), the first calibration menu covers 595 to 609 (15 items), and
        /// the final addons general menu covers 1089 to 1127 (39 items). These lengths come only
        /// from the gap to the next member, so the values must stay strictly ascending in table
        /// order. If an entry is inserted or resized, every later start and this total must move by
        /// the same amount, or a menu will run into the next one's items. A value equal to the next
        /// one would leave that menu empty. Keep this member last and equal to the table's length,
        /// because the final menu's length is measured against it.
        /// </summary>
        MenuItemListMaxIdx = 1128,
    }
}
