/*
 * Names the positions of range-value lists inside an index-addressed array, so callers can write a
 * member name instead of a raw integer. The enum declares no base type, so it is int-backed, and
 * since it has no access modifier it is internal to the assembly. A member must be cast to int to
 * serve as an array index. Members run from 0 to 90 in steps of two, so only even slots carry a
 * name.
 */
using DeviceDriver.Types;
namespace DeviceDriver.Types {
        /// <summary>
        /// enumeration types for array indices of range values.
        /// </summary>
        enum eRangeNames{
            /// <summary>
            /// The first nine members, 0 through 16, are per-data-type defaults. After an untyped
            /// entry at 0 they follow the order float4, float8, sint1, sint2, sint4, uint1, uint2,
            /// uint4; for example, casting the float4 member to int yields 2.
            /// </summary>
            AttributeDefault_cil_range_value_attr_List = 0,
            AttributeDefault_cil_range_value_attr_float4_List = 2,
            AttributeDefault_cil_range_value_attr_float8_List = 4,
            AttributeDefault_cil_range_value_attr_sint1_List = 6,
            AttributeDefault_cil_range_value_attr_sint2_List = 8,
            AttributeDefault_cil_range_value_attr_sint4_List = 10,
            AttributeDefault_cil_range_value_attr_uint1_List = 12,
            AttributeDefault_cil_range_value_attr_uint2_List = 14,
            AttributeDefault_cil_range_value_attr_uint4_List = 16,
            /// <summary>
            /// From 18 on, each member is tied to one parameter of one block. The resource block
            /// contributes six entries, 18 through 28.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 18,
            attrIdx___resource_block_2_0_PARAM24_FREE_SPACE_cil_range_value_attr_List = 20,
            attrIdx___resource_block_2_0_PARAM25_FREE_TIME_cil_range_value_attr_List = 22,
            attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY_cil_range_value_attr_List = 24,
            attrIdx___resource_block_2_0_PARAM33_CONFIRM_TIME_cil_range_value_attr_List = 26,
            attrIdx___resource_block_2_0_PARAM39_WRITE_PRI_cil_range_value_attr_List = 28,
            /// <summary>
            /// The two analog input blocks list the same eight parameters in the same order, so
            /// each block 1 entry sits 16 above its block 0 counterpart, for example ALERT_KEY at
            /// 30 and 46.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 30,
            attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_range_value_attr_List = 32,
            attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_range_value_attr_List = 34,
            attrIdx___analog_input_block_0_PARAM24_ALARM_HYS_cil_range_value_attr_List = 36,
            attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 38,
            attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_range_value_attr_List = 40,
            attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_range_value_attr_List = 42,
            attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 44,
            attrIdx___analog_input_block_1_PARAM4_ALERT_KEY_cil_range_value_attr_List = 46,
            attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_range_value_attr_List = 48,
            attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_range_value_attr_List = 50,
            attrIdx___analog_input_block_1_PARAM24_ALARM_HYS_cil_range_value_attr_List = 52,
            attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_range_value_attr_List = 54,
            attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_range_value_attr_List = 56,
            attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_range_value_attr_List = 58,
            attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_range_value_attr_List = 60,
            /// <summary>
            /// This block contributes nine entries, 62 through 78, starting with ALERT_KEY like the
            /// blocks above.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 62,
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM36_PAROUTPUTDAMPING_cil_range_value_attr_List = 64,
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM40_PARRAMPINPERCENTPERMIN_cil_range_value_attr_List = 66,
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM41_PARDELAYTIMEONLOSTECHO_cil_range_value_attr_List = 68,
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER_cil_range_value_attr_List = 70,
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME_cil_range_value_attr_List = 72,
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME_cil_range_value_attr_List = 74,
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME_cil_range_value_attr_List = 76,
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM58_PAROPERATIONCODE_cil_range_value_attr_List = 78,
            /// <summary>
            /// DIAGTB and DISP2TB each contribute three entries, and each list opens with ALERT_KEY
            /// and ends with PAROPERATIONCODE.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 80,
            attrIdx_DIAGTB_0_PARAM16_PARRESET_cil_range_value_attr_List = 82,
            attrIdx_DIAGTB_0_PARAM17_PAROPERATIONCODE_cil_range_value_attr_List = 84,
            attrIdx_DISP2TB_0_PARAM4_ALERT_KEY_cil_range_value_attr_List = 86,
            attrIdx_DISP2TB_0_PARAM14_PARBACKTOHOME_cil_range_value_attr_List = 88,
            /// <summary>
            /// The highest value is 90, so an array indexed by these names needs at least 91 slots.
            /// An odd value such as 3 has no name; casting it to this enum still compiles, but
            /// Enum.IsDefined reports false for it.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM18_PAROPERATIONCODE_cil_range_value_attr_List = 90,
        }
}
