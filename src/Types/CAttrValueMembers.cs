/*
 * Maps a list-valued attribute onto a slice of one shared constant table. Each instance stores the
 * table offset where its slice starts, and every getter adds an item number to that offset to
 * fetch a label, a help number or an attribute reference. The table holds 821 entries grouped by
 * block and by parameter. The nested enum gives each group's starting offset, so a group's length
 * is the gap to the next constant. The constructor sizes a per-item flag array and builds the
 * transaction info from the item count, a communication address and an attribute index, and
 * RefClone swaps that transaction info for its own RefClone result before the base class does its
 * part.
 */
using System;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Each instance is a window onto allMembers_const that starts at FirstItem. The getters read
    /// the table directly instead of keeping their own copies, so any two instances with the same
    /// FirstItem return the same labels, help numbers and references. Instances differ only in
    /// their flag array and their transaction info.
    /// </summary>
    public class CAttrValueMembers : CAttrValueListValueBase
    {
        /// <summary>
        /// Table shared by all instances, with 821 entries at indices 0 to 820. Position is
        /// meaningful because eMembersFirstIdx stores raw offsets into this array and every getter
        /// reads allMembers_const[FirstItem + ItemNo]. Inserting or removing an entry shifts every
        /// later group, so each enum constant after that point would have to move by the same
        /// amount. The same reference can appear in several groups; ST_REV, for example, opens
        /// every view list. Every entry has help 0. Label is nonzero only for twelve parameter-list
        /// entries: 1 to 4 once, then 5 to 8 twice.
        /// </summary>
        internal static readonly tMember_const[] allMembers_const = new tMember_const[]
        {
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM2_TAG_DESC__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM7_RS_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM9_DD_RESOURCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM10_MANUFAC_ID__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM11_DEV_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM12_DEV_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM13_DD_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM14_GRANT_DENY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM15_HARD_TYPES__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM16_RESTART__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM17_FEATURES__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM18_FEATURE_SEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM19_CYCLE_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM20_CYCLE_SEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM21_MIN_CYCLE_T__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM22_MEMORY_SIZE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM23_NV_CYCLE_T__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM24_FREE_SPACE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM25_FREE_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM26_SHED_RCAS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM27_SHED_ROUT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM28_FAULT_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM29_SET_FSTATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM30_CLR_FSTATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM31_MAX_NOTIFY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM33_CONFIRM_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM34_WRITE_LOCK__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM38_ACK_OPTION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM39_WRITE_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM40_WRITE_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM41_ITK_VER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM42_SCI_OCTET_STR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM_LIST2_VIEW_2_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM_LIST4_VIEW_4_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.AttributeOffset_Lastcil_variable_type_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM7_RS_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM25_FREE_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM28_FAULT_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM14_GRANT_DENY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM18_FEATURE_SEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM20_CYCLE_SEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM23_NV_CYCLE_T__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM24_FREE_SPACE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM26_SHED_RCAS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM27_SHED_ROUT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM32_LIM_NOTIFY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM33_CONFIRM_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM34_WRITE_LOCK__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM7_RS_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM25_FREE_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM28_FAULT_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM10_MANUFAC_ID__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM11_DEV_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM12_DEV_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM13_DD_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM15_HARD_TYPES__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM17_FEATURES__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM19_CYCLE_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM21_MIN_CYCLE_T__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM22_MEMORY_SIZE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM31_MAX_NOTIFY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM38_ACK_OPTION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM39_WRITE_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM41_ITK_VER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK4_NORMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW1_VALUE_1__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW2_VALUE_2__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW3_VALUE_3__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW4_VALUE_4__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW5_VALUE_5__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW6_VALUE_6__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW7_VALUE_7__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW8_VALUE_8__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW9_VALUE_9__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW10_VALUE_10__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW11_VALUE_11__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW12_VALUE_12__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW13_VALUE_13__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW14_VALUE_14__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM8_TEST_RW15_VALUE_15__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM14_GRANT_DENY1_GRANT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM14_GRANT_DENY2_DENY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT2_UPDATE_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT4_STATIC_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT5_RELATIVE_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM37_ALARM_SUM1_CURRENT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM37_ALARM_SUM2_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM37_ALARM_SUM3_UNREPORTED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM37_ALARM_SUM4_DISABLED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM40_WRITE_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM40_WRITE_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM40_WRITE_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_PARAM40_WRITE_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character2_DD_MEMBER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character3_DD_ITEM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character4_DD_REVIS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character5_PROFILE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character6_PROFILE_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character7_EXECUTION_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character8_EXECUTION_PERIOD__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character9_NUM_OF_PARAMS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character10_NEXT_FB_TO_EXECUTE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character11_VIEWS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character12_NUMBER_VIEW_3__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___resource_block_2_0_CHAR0___res_2_character13_NUMBER_VIEW_4__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM2_TAG_DESC__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM12_GRANT_DENY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM13_IO_OPTS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM15_CHANNEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM16_L_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM17_LOW_CUT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM18_PV_FTIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM19_FIELD_VAL_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM22_ALARM_SUM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM23_ACK_OPTION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM24_ALARM_HYS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM27_HI_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM28_HI_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM29_LO_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM30_LO_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM_LIST2_VIEW_2_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM_LIST4_VIEW_4_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM19_FIELD_VAL_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM22_ALARM_SUM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM12_GRANT_DENY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM19_FIELD_VAL_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM22_ALARM_SUM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM13_IO_OPTS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM15_CHANNEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM16_L_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM17_LOW_CUT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM18_PV_FTIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM23_ACK_OPTION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM24_ALARM_HYS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM27_HI_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM28_HI_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM29_LO_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM30_LO_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM5_MODE_BLK4_NORMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV1_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV2_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT1_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE3_TRANSDUCER_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE4_DECIMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM12_GRANT_DENY1_GRANT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM12_GRANT_DENY2_DENY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM19_FIELD_VAL1_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM19_FIELD_VAL2_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT2_UPDATE_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT4_STATIC_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT5_RELATIVE_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM22_ALARM_SUM1_CURRENT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM22_ALARM_SUM2_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM22_ALARM_SUM3_UNREPORTED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM22_ALARM_SUM4_DISABLED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character2_DD_MEMBER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character3_DD_ITEM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character4_DD_REVIS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character5_PROFILE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character6_PROFILE_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character7_EXECUTION_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character8_EXECUTION_PERIOD__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character9_NUM_OF_PARAMS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character10_NEXT_FB_TO_EXECUTE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character11_VIEWS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character12_NUMBER_VIEW_3__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_0_CHAR0___ai_character13_NUMBER_VIEW_4__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_LOCAL0__DDC_IsInstantiate__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM2_TAG_DESC__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM12_GRANT_DENY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM13_IO_OPTS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM14_STATUS_OPTS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM15_CHANNEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM16_L_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM17_LOW_CUT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM18_PV_FTIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM19_FIELD_VAL_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM22_ALARM_SUM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM23_ACK_OPTION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM24_ALARM_HYS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM27_HI_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM28_HI_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM29_LO_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM30_LO_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM_LIST2_VIEW_2_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM_LIST4_VIEW_4_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM19_FIELD_VAL_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM22_ALARM_SUM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM12_GRANT_DENY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM19_FIELD_VAL_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM22_ALARM_SUM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM13_IO_OPTS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM14_STATUS_OPTS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM15_CHANNEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM16_L_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM17_LOW_CUT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM18_PV_FTIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM23_ACK_OPTION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM24_ALARM_HYS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM27_HI_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM28_HI_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM29_LO_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM30_LO_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM5_MODE_BLK1_TARGET__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM5_MODE_BLK4_NORMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV1_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV2_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT1_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE3_TRANSDUCER_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM12_GRANT_DENY2_DENY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM19_FIELD_VAL1_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM19_FIELD_VAL2_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT2_UPDATE_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT4_STATIC_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT5_RELATIVE_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM22_ALARM_SUM1_CURRENT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM22_ALARM_SUM2_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM22_ALARM_SUM3_UNREPORTED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM22_ALARM_SUM4_DISABLED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character2_DD_MEMBER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character3_DD_ITEM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character4_DD_REVIS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character5_PROFILE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character6_PROFILE_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character7_EXECUTION_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character8_EXECUTION_PERIOD__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character9_NUM_OF_PARAMS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character10_NEXT_FB_TO_EXECUTE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character11_VIEWS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character12_NUMBER_VIEW_3__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___analog_input_block_1_CHAR0___ai_character13_NUMBER_VIEW_4__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM2_TAG_DESC__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM7_UPDATE_EVT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM8_BLOCK_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM9_TRANSDUCER_DIRECTORY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM11_XD_ERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM12_COLLECTION_DIRECTORY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM13_PRIMARY_VALUE_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM17_SECONDARY_VALUE_UNIT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM19_PARTANKPROPERTIES__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM20_PARMEDIUMCONDITION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM21_PARPROCESSPROPERTIES__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM22_PARENDOFPROBE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM23_PARPROBESHORTENED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM24_PARPROBEFREE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM25_PARPROBELENGTH__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM26_PARPROBELENGTHSETUP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM27_PAREMPTYCALIBRATION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM28_PARFULLCALIBRATION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM29_PARECHOQUALITYFMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM30_PARCHECKDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM33_PARPRESMAPRANGE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM34_PARDELETEMAPPING__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM35_PAROFFSETOFMEASUREDDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM36_PAROUTPUTDAMPING__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM37_PARHIGHBLOCKINGDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM38_PAROUTPUTONALARM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM39_PARREACTIONLOSTECHO__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM40_PARRAMPINPERCENTPERMIN__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM41_PARDELAYTIMEONLOSTECHO__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM42_PARLEVELWITHINSAFETYDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM43_PARINSAFETYDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM44_PARACKNOWLEDGEALARM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM45_PARBROKENPROBEDETECTION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM50_PARINPUTLEVELHALFAUTOMATIC__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM54_PARCYLINDERVESSEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM56_PARSIMULATIONVALUELEVEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM58_PAROPERATIONCODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM59_PARMEASUREDDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM60_PARMEASUREDLEVEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM61_PARDETECTIONWINDOW__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM62_PARAPPLICATIONPARAMETER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM63_PARDISTANCEUNIT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM64_PARDOWNLOADMODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM65_PARABSMAXMESSDIST__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM66_PAREDITRANGEMAXSAMPLEDIST__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM67_PARACTUALERROR__ParamValueAttr),
            new tMember_const(1, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(2, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM_LIST2_VIEW_2_cil_members_attr),
            new tMember_const(3, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM_LIST3_VIEW_3_cil_members_attr),
            new tMember_const(4, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM_LIST4_VIEW_4_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM11_XD_ERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM59_PARMEASUREDDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM60_PARMEASUREDLEVEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM67_PARACTUALERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM13_PRIMARY_VALUE_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM17_SECONDARY_VALUE_UNIT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM19_PARTANKPROPERTIES__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM20_PARMEDIUMCONDITION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM21_PARPROCESSPROPERTIES__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM22_PARENDOFPROBE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM23_PARPROBESHORTENED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM24_PARPROBEFREE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM25_PARPROBELENGTH__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM26_PARPROBELENGTHSETUP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM27_PAREMPTYCALIBRATION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM28_PARFULLCALIBRATION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM30_PARCHECKDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM34_PARDELETEMAPPING__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM35_PAROFFSETOFMEASUREDDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM36_PAROUTPUTDAMPING__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM37_PARHIGHBLOCKINGDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM38_PAROUTPUTONALARM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM39_PARREACTIONLOSTECHO__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM58_PAROPERATIONCODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM61_PARDETECTIONWINDOW__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM63_PARDISTANCEUNIT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM64_PARDOWNLOADMODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM11_XD_ERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM29_PARECHOQUALITYFMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM33_PARPRESMAPRANGE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM50_PARINPUTLEVELHALFAUTOMATIC__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM59_PARMEASUREDDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM60_PARMEASUREDLEVEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM62_PARAPPLICATIONPARAMETER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM65_PARABSMAXMESSDIST__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM66_PAREDITRANGEMAXSAMPLEDIST__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM67_PARACTUALERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM40_PARRAMPINPERCENTPERMIN__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM41_PARDELAYTIMEONLOSTECHO__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM42_PARLEVELWITHINSAFETYDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM43_PARINSAFETYDISTANCE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM44_PARACKNOWLEDGEALARM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM45_PARBROKENPROBEDETECTION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM54_PARCYLINDERVESSEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM56_PARSIMULATIONVALUELEVEL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK3_PERMITTED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK4_NORMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM7_UPDATE_EVT2_UPDATE_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM7_UPDATE_EVT3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM7_UPDATE_EVT4_STATIC_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM7_UPDATE_EVT5_RELATIVE_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM8_BLOCK_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM8_BLOCK_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM8_BLOCK_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM8_BLOCK_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM9_TRANSDUCER_DIRECTORY1_Element1__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM12_COLLECTION_DIRECTORY1_Element1__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE1_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE2_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE1_EU_100__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE2_EU_0__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE4_DECIMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE1_STATUS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE2_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character1_BLOCK_TAG__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character2_DD_MEMBER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character3_DD_ITEM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character4_DD_REVIS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character5_PROFILE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character6_PROFILE_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character7_EXECUTION_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character8_EXECUTION_PERIOD__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character9_NUM_OF_PARAMS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character10_NEXT_FB_TO_EXECUTE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character11_VIEWS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character12_NUMBER_VIEW_3__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character13_NUMBER_VIEW_4__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM2_TAG_DESC__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM7_UPDATE_EVT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM8_BLOCK_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM9_TRANSDUCER_DIRECTORY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM11_XD_ERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM12_COLLECTION_DIRECTORY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM13_PARACTUALERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM14_PARLASTERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM15_PARCLEARLASTERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM16_PARRESET__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM17_PAROPERATIONCODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM18_PARPROTSOFTVERSIONSTRING__ParamValueAttr),
            new tMember_const(5, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(6, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM_LIST2_VIEW_2_cil_members_attr),
            new tMember_const(7, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(8, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM_LIST4_VIEW_4_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM11_XD_ERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM13_PARACTUALERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM14_PARLASTERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM15_PARCLEARLASTERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM16_PARRESET__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM17_PAROPERATIONCODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM11_XD_ERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM13_PARACTUALERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM14_PARLASTERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM18_PARPROTSOFTVERSIONSTRING__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM5_MODE_BLK4_NORMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM7_UPDATE_EVT2_UPDATE_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM7_UPDATE_EVT3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM7_UPDATE_EVT4_STATIC_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM7_UPDATE_EVT5_RELATIVE_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM8_BLOCK_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM8_BLOCK_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM8_BLOCK_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM8_BLOCK_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM9_TRANSDUCER_DIRECTORY1_Element1__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_PARAM12_COLLECTION_DIRECTORY1_Element1__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character1_BLOCK_TAG__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character2_DD_MEMBER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character3_DD_ITEM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character4_DD_REVIS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character5_PROFILE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character6_PROFILE_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character7_EXECUTION_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character8_EXECUTION_PERIOD__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character9_NUM_OF_PARAMS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character10_NEXT_FB_TO_EXECUTE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character11_VIEWS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character12_NUMBER_VIEW_3__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DIAGTB_0_CHAR0_diagtb_character13_NUMBER_VIEW_4__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM2_TAG_DESC__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM7_UPDATE_EVT_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM8_BLOCK_ALM_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM9_TRANSDUCER_DIRECTORY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM11_XD_ERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM12_COLLECTION_DIRECTORY_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM13_PARLANGUAGE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM14_PARBACKTOHOME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM15_PARFORMATDISPLAYFT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM16_PARNOOFDECIMALS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM17_PARSEPARATIONCHARACTER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM18_PAROPERATIONCODE__ParamValueAttr),
            new tMember_const(5, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(6, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM_LIST2_VIEW_2_cil_members_attr),
            new tMember_const(7, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM_LIST1_VIEW_1_cil_members_attr),
            new tMember_const(8, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM_LIST4_VIEW_4_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM11_XD_ERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM13_PARLANGUAGE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM14_PARBACKTOHOME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM15_PARFORMATDISPLAYFT__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM16_PARNOOFDECIMALS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM17_PARSEPARATIONCHARACTER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM18_PAROPERATIONCODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM5_MODE_BLK_cil_members_attr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM6_BLOCK_ERR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM11_XD_ERROR__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM1_ST_REV__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM3_STRATEGY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM4_ALERT_KEY__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM10_TRANSDUCER_TYPE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM5_MODE_BLK2_ACTUAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM5_MODE_BLK3_PERMITTED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM5_MODE_BLK4_NORMAL__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM7_UPDATE_EVT2_UPDATE_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM7_UPDATE_EVT3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM7_UPDATE_EVT4_STATIC_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM7_UPDATE_EVT5_RELATIVE_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM8_BLOCK_ALM2_ALARM_STATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM8_BLOCK_ALM3_TIME_STAMP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM8_BLOCK_ALM4_SUB_CODE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM8_BLOCK_ALM5_VALUE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM9_TRANSDUCER_DIRECTORY1_Element1__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_PARAM12_COLLECTION_DIRECTORY1_Element1__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character1_BLOCK_TAG__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character2_DD_MEMBER__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character3_DD_ITEM__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character4_DD_REVIS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character5_PROFILE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character6_PROFILE_REVISION__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character7_EXECUTION_TIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character8_EXECUTION_PERIOD__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character9_NUM_OF_PARAMS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character10_NEXT_FB_TO_EXECUTE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character11_VIEWS_INDEX__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character12_NUMBER_VIEW_3__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DISP2TB_0_CHAR0_disp2tb_character13_NUMBER_VIEW_4__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DTMObjects_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx_DTMObjects_0_LOCAL2_PAROPERATIONCODE_BACKUP__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL0__DDC_IsInstantiate__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL1___DDC__FDTUserLevel__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL2___DDC__DATASETLOCKSTATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL4___DDC__DATASETSTATE__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL5_PD_TAG__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL6_NODE_ADDRESS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL7_VFD_TAG__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL8___DDC__DYNAMIC_REFRESHTIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL9___DDC__STATIC_REFRESHTIME__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL10___DDC__HostLocale__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL11___DDC__SUPPRESS_WARNINGS__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL12_DEV_ID__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL13_phys_tag_desc__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL14_phys_serial_num__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL15_phys_descriptor__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL19___DDC__MethodGUI_GUITimerInterval__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL23___DDC__MethodGUI_Choices__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL24___DDC__MethodGUI_ChoicesResult__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL25___DDC__MethodGUI_PromptMessage__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL27___DDC__MethodGUI_EditField_VarName__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL29___DDC__MethodExec_CLocal_Char__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL30___DDC__MethodExec_CLocal_SInt2__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL31___DDC__MethodExec_CLocal_SInt4__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL32___DDC__MethodExec_CLocal_UInt2__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL33___DDC__MethodExec_CLocal_UInt4__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL34___DDC__MethodExec_CLocal_Float__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL35___DDC__MethodExec_CLocal_Double__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL36___DDC__MethodExec_CLocal_String__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL37___DDC__IdentCheckResult__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL38___DDC__GetODResult__ParamValueAttr),
            new tMember_const(0, 0, eAttributeIdx.attrIdx___DDC_addons_0_LOCAL39___DDC__GetODMessage__ParamValueAttr),
        };
        /// <summary>
        /// Immutable record for one table entry. All three fields are readonly and are set only by
        /// the constructor, so code holding an entry cannot change the shared table through it.
        /// </summary>
        internal class tMember_const
        {
            /// <summary>
            /// Raw label number that GetItem_Label returns after a cast to Int16. In the table it
            /// is 0 except for the twelve parameter-list entries, which hold values from 1 to 8. A
            /// value above 32767 would come back negative from that cast.
            /// </summary>
            internal readonly UInt16 label;
            /// <summary>
            /// Help number read by GetItem_Help. Every entry in the table stores 0 here, so that
            /// getter returns 0 for any index that stays inside the table.
            /// </summary>
            internal readonly UInt16 help;
            /// <summary>
            /// Attribute index that the member points to. GetItem_Reference returns the numeric
            /// value of this enum narrowed to Int16, not the enum itself, so callers work with a
            /// plain number.
            /// </summary>
            internal readonly eAttributeIdx reference;

            /// <summary>
            /// Stores the three arguments unchanged and does not range-check them; any UInt16 label
            /// or help value and any eAttributeIdx value is accepted.
            /// </summary>
            internal tMember_const(UInt16 label, UInt16 help, eAttributeIdx reference)
            {
                this.label = label;
                this.help = help;
                this.reference = reference;
            }
        }
        /// <summary>
        /// Offset of this instance's first item in allMembers_const, fixed at construction. Item n
        /// of the instance is table entry FirstItem + n. With FirstItem 224, for example, item 0 is
        /// entry 224 and item 1 is entry 225.
        /// </summary>
        internal readonly eMembersFirstIdx FirstItem;

        /// <summary>
        /// Start offsets of the groups in allMembers_const, in ascending order. A group's size is
        /// the next constant minus its own, for example 55 − 48 = 7. The values are positions, not
        /// counts, so they must track the table exactly. The trailing item counts agree with these
        /// gaps, and groups without a count span their gap too: 46 to 48 holds two entries.
        /// </summary>
        internal enum eMembersFirstIdx
        {
            /// <summary>
            /// Covers entries 0 to 41, since the next group starts at 42. These are the resource
            /// block's PARAM1 to PARAM42 in numeric order. Because the offset is 0, item n here is
            /// simply table entry n, so PARAM7 is item 6.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_parameters_attr = 0, // 42 items
            /// <summary>
            /// Covers entries 42 to 45: four parameter-list references of the resource block, all
            /// with label 0. No count is written beside it, but the gap 46 − 42 gives four.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_parameter_lists_attr = 42,
            /// <summary>
            /// Covers entries 46 and 47: the resource block's DDC_IsInstantiate local and an entry
            /// referencing AttributeOffset_Lastcil_variable_type_attr. Unlike the other blocks,
            /// here the local group comes after the parameter lists rather than before the
            /// parameters.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_local_parameters_attr = 46,
            /// <summary>
            /// Covers entries 48 to 54 (55 − 48 = 7): ST_REV, MODE_BLK, BLOCK_ERR, RS_STATE,
            /// FREE_TIME, FAULT_STATE and ALARM_SUM, in that order. An instance starting here
            /// returns the RS_STATE reference for item 3.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 48, // 7 items
            /// <summary>
            /// Covers entries 55 to 65 (66 − 55 = 11), from ST_REV through GRANT_DENY, the
            /// selection and cycle parameters, down to WRITE_LOCK at 65. ST_REV appears again
            /// because each view group lists its members independently.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 55, // 11 items
            /// <summary>
            /// Covers entries 66 to 72 (73 − 66 = 7). It holds the same seven references in the
            /// same order as the group at 48, stored as separate table entries, so item 4 is
            /// FREE_TIME in both groups.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 66, // 7 items
            /// <summary>
            /// Covers entries 73 to 88 (89 − 73 = 16), from ST_REV, STRATEGY and ALERT_KEY through
            /// the identification and capacity parameters to ACK_OPTION, WRITE_PRI and ITK_VER at
            /// 88.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 73, // 16 items
            /// <summary>
            /// Covers entries 89 to 92 (93 − 89 = 4), the MODE_BLK sub-items TARGET, ACTUAL,
            /// PERMITTED and NORMAL. Item 2 of an instance starting here is entry 91, PERMITTED.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr = 89, // 4 items
            /// <summary>
            /// Covers entries 93 to 107 (108 − 93 = 15), TEST_RW VALUE_1 to VALUE_15. Item n maps
            /// to VALUE_(n+1), so item 14 is entry 107, VALUE_15.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM8_TEST_RW_cil_members_attr = 93, // 15 items
            /// <summary>
            /// Covers entries 108 and 109, GRANT then DENY. Item 1 from here returns the DENY
            /// reference.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM14_GRANT_DENY_cil_members_attr = 108, // 2 items
            /// <summary>
            /// Covers entries 110 to 114 (5): UNACKNOWLEDGED, UPDATE_STATE, TIME_STAMP,
            /// STATIC_REVISION and RELATIVE_INDEX. Every UPDATE_EVT group below uses this same
            /// order.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT_cil_members_attr = 110, // 5 items
            /// <summary>
            /// Covers entries 115 to 119 (5): UNACKNOWLEDGED, ALARM_STATE, TIME_STAMP, SUB_CODE and
            /// VALUE. The same five-member alarm layout recurs for every alarm group below.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM_cil_members_attr = 115, // 5 items
            /// <summary>
            /// Covers entries 120 to 123 (4): CURRENT, UNACKNOWLEDGED, UNREPORTED and DISABLED.
            /// Every ALARM_SUM group below uses this order.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr = 120, // 4 items
            /// <summary>
            /// Covers entries 124 to 128 (129 − 124 = 5), with the members in the same order as the
            /// BLOCK_ALM group at 115.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM40_WRITE_ALM_cil_members_attr = 124, // 5 items
            /// <summary>
            /// Covers entries 129 to 141 (142 − 129 = 13), character1 BLOCK_TAG through character13
            /// NUMBER_VIEW_4. This is the resource block's last group, because 142 opens
            /// analog_input_block_0.
            /// </summary>
            attrIdx___resource_block_2_0_CHAR0___res_2_character_cil_members_attr = 129, // 13 items
            /// <summary>
            /// Covers the single entry 142, because the next constant is 143; it is
            /// analog_input_block_0's DDC_IsInstantiate. For this block, and for each block after
            /// it, the local group comes first and the parameters follow.
            /// </summary>
            attrIdx___analog_input_block_0_cil_block_local_parameters_attr = 142,
            /// <summary>
            /// Covers entries 143 to 178 (179 − 143 = 36), PARAM1 ST_REV through PARAM36 LO_LO_ALM
            /// in order. Item n is PARAM(n+1), so item 14 is entry 157, PARAM15 CHANNEL.
            /// </summary>
            attrIdx___analog_input_block_0_cil_block_parameters_attr = 143, // 36 items
            /// <summary>
            /// Covers entries 179 to 182, four parameter-list references of analog_input_block_0,
            /// all with label 0.
            /// </summary>
            attrIdx___analog_input_block_0_cil_block_parameter_lists_attr = 179,
            /// <summary>
            /// Covers entries 183 to 189 (7): ST_REV, MODE_BLK, BLOCK_ERR, PV, OUT, FIELD_VAL and
            /// ALARM_SUM.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 183, // 7 items
            /// <summary>
            /// Covers entries 190 to 193 (4): ST_REV, XD_SCALE, OUT_SCALE and GRANT_DENY.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 190, // 4 items
            /// <summary>
            /// Covers entries 194 to 200 (7), repeating the seven references of the group at 183 in
            /// the same order.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 194, // 7 items
            /// <summary>
            /// Covers entries 201 to 219 (220 − 201 = 19): ST_REV, STRATEGY, ALERT_KEY, IO_OPTS,
            /// STATUS_OPTS, CHANNEL, L_TYPE, LOW_CUT, PV_FTIME, ACK_OPTION, ALARM_HYS, and then the
            /// eight HI_HI, HI, LO and LO_LO priority and limit parameters.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 201, // 19 items
            /// <summary>
            /// Covers entries 220 to 223, MODE_BLK TARGET, ACTUAL, PERMITTED and NORMAL of
            /// analog_input_block_0.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM5_MODE_BLK_cil_members_attr = 220, // 4 items
            /// <summary>
            /// Covers entries 224 and 225, PV STATUS then PV VALUE. GetItem_Reference(1) on an
            /// instance starting here reads entry 225 and returns the PARAM7_PV2_VALUE index.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM7_PV_cil_members_attr = 224, // 2 items
            /// <summary>
            /// Covers entries 226 and 227, OUT STATUS then OUT VALUE, in the same two-item order as
            /// PV.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM8_OUT_cil_members_attr = 226, // 2 items
            /// <summary>
            /// Covers entries 228 to 232 (5): SIMULATE_STATUS, SIMULATE_VALUE, TRANSDUCER_STATUS,
            /// TRANSDUCER_VALUE and ENABLE_DISABLE.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM9_SIMULATE_cil_members_attr = 228, // 5 items
            /// <summary>
            /// Covers entries 233 to 236 (4): EU_100, EU_0, UNITS_INDEX and DECIMAL. EU_100 comes
            /// before EU_0, so item 0 is the EU_100 reference.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM10_XD_SCALE_cil_members_attr = 233, // 4 items
            /// <summary>
            /// Covers entries 237 to 240, with the same four-member order as XD_SCALE at 233.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM11_OUT_SCALE_cil_members_attr = 237, // 4 items
            /// <summary>
            /// Covers entries 241 and 242, GRANT then DENY.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM12_GRANT_DENY_cil_members_attr = 241, // 2 items
            /// <summary>
            /// Covers entries 243 and 244, FIELD_VAL STATUS then VALUE.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM19_FIELD_VAL_cil_members_attr = 243, // 2 items
            /// <summary>
            /// Covers entries 245 to 249 (5), in the update-event order used at 110.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT_cil_members_attr = 245, // 5 items
            /// <summary>
            /// Covers entries 250 to 254 (5), alarm layout from UNACKNOWLEDGED to VALUE.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM_cil_members_attr = 250, // 5 items
            /// <summary>
            /// Covers entries 255 to 258 (4): CURRENT, UNACKNOWLEDGED, UNREPORTED and DISABLED.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM22_ALARM_SUM_cil_members_attr = 255, // 4 items
            /// <summary>
            /// Covers entries 259 to 263 (5). The four limit-alarm groups follow back to back in
            /// steps of 5: 259, 264, 269 and 274.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM_cil_members_attr = 259, // 5 items
            /// <summary>
            /// Covers entries 264 to 268 (5), alarm layout; item 4 is entry 268, the HI_ALM VALUE
            /// reference.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM34_HI_ALM_cil_members_attr = 264, // 5 items
            /// <summary>
            /// Covers entries 269 to 273 (5), alarm layout.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM35_LO_ALM_cil_members_attr = 269, // 5 items
            /// <summary>
            /// Covers entries 274 to 278 (5), alarm layout. It ends at 278 because the character
            /// members start at 279.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM_cil_members_attr = 274, // 5 items
            /// <summary>
            /// Covers entries 279 to 291 (13), character1 to character13 of analog_input_block_0.
            /// Entry 292 starts analog_input_block_1.
            /// </summary>
            attrIdx___analog_input_block_0_CHAR0___ai_character_cil_members_attr = 279, // 13 items
            /// <summary>
            /// Covers the single entry 292. Each analog_input_block_1 constant equals its
            /// analog_input_block_0 counterpart plus 150 (292 − 142), because both blocks have
            /// identical layouts of 150 entries each.
            /// </summary>
            attrIdx___analog_input_block_1_cil_block_local_parameters_attr = 292,
            /// <summary>
            /// Covers entries 293 to 328 (36), PARAM1 to PARAM36 of analog_input_block_1; 143 + 150
            /// = 293, so PARAM n is entry 292 + n.
            /// </summary>
            attrIdx___analog_input_block_1_cil_block_parameters_attr = 293, // 36 items
            /// <summary>
            /// Covers entries 329 to 332, four parameter-list references with label 0; 179 + 150 =
            /// 329.
            /// </summary>
            attrIdx___analog_input_block_1_cil_block_parameter_lists_attr = 329,
            /// <summary>
            /// Covers entries 333 to 339 (7), the same member order as 183; 183 + 150 = 333.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM_LIST1_VIEW_1_cil_members_attr = 333, // 7 items
            /// <summary>
            /// Covers entries 340 to 343 (4): ST_REV, XD_SCALE, OUT_SCALE and GRANT_DENY; 190 + 150
            /// = 340.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM_LIST2_VIEW_2_cil_members_attr = 340, // 4 items
            /// <summary>
            /// Covers entries 344 to 350 (7), repeating the references of the group at 333; 194 +
            /// 150 = 344.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM_LIST3_VIEW_3_cil_members_attr = 344, // 7 items
            /// <summary>
            /// Covers entries 351 to 369 (19), from ST_REV to LO_LO_LIM; 201 + 150 = 351.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM_LIST4_VIEW_4_cil_members_attr = 351, // 19 items
            /// <summary>
            /// Covers entries 370 to 373, MODE_BLK TARGET, ACTUAL, PERMITTED and NORMAL; 220 + 150
            /// = 370.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM5_MODE_BLK_cil_members_attr = 370, // 4 items
            /// <summary>
            /// Covers entries 374 and 375, PV STATUS and VALUE; 224 + 150 = 374.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM7_PV_cil_members_attr = 374, // 2 items
            /// <summary>
            /// Covers entries 376 and 377, OUT STATUS and VALUE; 226 + 150 = 376.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM8_OUT_cil_members_attr = 376, // 2 items
            /// <summary>
            /// Covers entries 378 to 382, SIMULATE's five members in the order used at 228.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM9_SIMULATE_cil_members_attr = 378, // 5 items
            /// <summary>
            /// Covers entries 383 to 386, XD_SCALE's four members, EU_100 first.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM10_XD_SCALE_cil_members_attr = 383, // 4 items
            /// <summary>
            /// Covers entries 387 to 390, OUT_SCALE's four members, EU_100 first.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM11_OUT_SCALE_cil_members_attr = 387, // 4 items
            /// <summary>
            /// Covers entries 391 and 392, GRANT and DENY.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM12_GRANT_DENY_cil_members_attr = 391, // 2 items
            /// <summary>
            /// Covers entries 393 and 394, FIELD_VAL STATUS and VALUE.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM19_FIELD_VAL_cil_members_attr = 393, // 2 items
            /// <summary>
            /// Covers entries 395 to 399, the update-event members from UNACKNOWLEDGED to
            /// RELATIVE_INDEX.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT_cil_members_attr = 395, // 5 items
            /// <summary>
            /// Covers entries 400 to 404, alarm layout.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM_cil_members_attr = 400, // 5 items
            /// <summary>
            /// Covers entries 405 to 408, alarm-summary members from CURRENT to DISABLED.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM22_ALARM_SUM_cil_members_attr = 405, // 4 items
            /// <summary>
            /// Covers entries 409 to 413, alarm layout; 259 + 150 = 409.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM_cil_members_attr = 409, // 5 items
            /// <summary>
            /// Covers entries 414 to 418, alarm layout.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM34_HI_ALM_cil_members_attr = 414, // 5 items
            /// <summary>
            /// Covers entries 419 to 423, alarm layout.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM35_LO_ALM_cil_members_attr = 419, // 5 items
            /// <summary>
            /// Covers entries 424 to 428, alarm layout.
            /// </summary>
            attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM_cil_members_attr = 424, // 5 items
            /// <summary>
            /// Covers entries 429 to 441 (13), character members of analog_input_block_1. Entry 442
            /// begins the eh_guidedradarlevel_cal_basic_0 group.
            /// </summary>
            attrIdx___analog_input_block_1_CHAR0___ai_character_cil_members_attr = 429, // 13 items
            /// <summary>
            /// Covers the single entry 442, this block's DDC_IsInstantiate local.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_cil_block_local_parameters_attr = 442,
            /// <summary>
            /// Covers entries 443 to 509 (510 − 443 = 67), PARAM1 through PARAM67. PARAM n sits at
            /// 442 + n, so PARAM67 PARACTUALERROR is entry 509.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_cil_block_parameters_attr = 443, // 67 items
            /// <summary>
            /// Covers entries 510 to 513. This is the only parameter-list group whose labels are 1,
            /// 2, 3 and 4, so GetItem_Label(3) on an instance starting here returns 4.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_cil_block_parameter_lists_attr = 510,
            /// <summary>
            /// Covers entries 514 to 524 (525 − 514 = 11), from ST_REV through the measured value,
            /// distance and level entries to PARACTUALERROR.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM_LIST1_VIEW_1_cil_members_attr = 514, // 11 items
            /// <summary>
            /// Covers entries 525 to 555 (556 − 525 = 31), the largest view group in the table. It
            /// runs from ST_REV to PARDOWNLOADMODE, so item 30 is entry 555.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM_LIST2_VIEW_2_cil_members_attr = 525, // 31 items
            /// <summary>
            /// Covers entries 556 to 572 (573 − 556 = 17), from ST_REV to PARACTUALERROR.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM_LIST3_VIEW_3_cil_members_attr = 556, // 17 items
            /// <summary>
            /// Covers entries 573 to 590 (591 − 573 = 18), from ST_REV to PARSIMULATIONVALUEVOLUME.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM_LIST4_VIEW_4_cil_members_attr = 573, // 18 items
            /// <summary>
            /// Covers entries 591 to 594, MODE_BLK TARGET, ACTUAL, PERMITTED and NORMAL.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK_cil_members_attr = 591, // 4 items
            /// <summary>
            /// Covers entries 595 to 599, the update-event members.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM7_UPDATE_EVT_cil_members_attr = 595, // 5 items
            /// <summary>
            /// Covers entries 600 to 604, alarm layout.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM8_BLOCK_ALM_cil_members_attr = 600, // 5 items
            /// <summary>
            /// Covers the single entry 605, Element1 of TRANSDUCER_DIRECTORY. An instance here has
            /// one item, so only ItemNo 0 stays inside the group.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM9_TRANSDUCER_DIRECTORY_cil_members_attr = 605, // 1 items
            /// <summary>
            /// Covers the single entry 606, Element1 of COLLECTION_DIRECTORY. ItemNo 1 from here
            /// would read 607, the first PRIMARY_VALUE member.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM12_COLLECTION_DIRECTORY_cil_members_attr = 606, // 1 items
            /// <summary>
            /// Covers entries 607 and 608, PRIMARY_VALUE STATUS then VALUE.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE_cil_members_attr = 607, // 2 items
            /// <summary>
            /// Covers entries 609 to 612: EU_100, EU_0, UNITS_INDEX and DECIMAL of
            /// PRIMARY_VALUE_RANGE.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE_cil_members_attr = 609, // 4 items
            /// <summary>
            /// Covers entries 613 and 614, SECONDARY_VALUE STATUS then VALUE.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE_cil_members_attr = 613, // 2 items
            /// <summary>
            /// Covers entries 615 to 627 (13), character1 to character13. Entry 628 starts
            /// DIAGTB_0.
            /// </summary>
            attrIdx_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character_cil_members_attr = 615, // 13 items
            /// <summary>
            /// Covers the single entry 628, DIAGTB_0's DDC_IsInstantiate.
            /// </summary>
            attrIdx_DIAGTB_0_cil_block_local_parameters_attr = 628,
            /// <summary>
            /// Covers entries 629 to 646 (647 − 629 = 18), PARAM1 to PARAM18, with PARAM18
            /// PARPROTSOFTVERSIONSTRING at 646.
            /// </summary>
            attrIdx_DIAGTB_0_cil_block_parameters_attr = 629, // 18 items
            /// <summary>
            /// Covers entries 647 to 650, parameter lists labelled 5, 6, 7 and 8. The same four
            /// labels occur again at 723 for DISP2TB_0.
            /// </summary>
            attrIdx_DIAGTB_0_cil_block_parameter_lists_attr = 647,
            /// <summary>
            /// Covers entries 651 to 657 (7): ST_REV, MODE_BLK, BLOCK_ERR, TRANSDUCER_TYPE,
            /// XD_ERROR, PARACTUALERROR and PARLASTERROR.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM_LIST1_VIEW_1_cil_members_attr = 651, // 7 items
            /// <summary>
            /// Covers entries 658 to 662 (5): ST_REV, TRANSDUCER_TYPE, PARCLEARLASTERROR, PARRESET
            /// and PAROPERATIONCODE.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM_LIST2_VIEW_2_cil_members_attr = 658, // 5 items
            /// <summary>
            /// Covers entries 663 to 669 (7), the same seven references in the same order as the
            /// group at 651.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM_LIST3_VIEW_3_cil_members_attr = 663, // 7 items
            /// <summary>
            /// Covers entries 670 to 674 (5): ST_REV, STRATEGY, ALERT_KEY, TRANSDUCER_TYPE and
            /// PARPROTSOFTVERSIONSTRING.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM_LIST4_VIEW_4_cil_members_attr = 670, // 5 items
            /// <summary>
            /// Covers entries 675 to 678, MODE_BLK sub-items.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM5_MODE_BLK_cil_members_attr = 675, // 4 items
            /// <summary>
            /// Covers entries 679 to 683, the update-event members.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM7_UPDATE_EVT_cil_members_attr = 679, // 5 items
            /// <summary>
            /// Covers entries 684 to 688, alarm layout.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM8_BLOCK_ALM_cil_members_attr = 684, // 5 items
            /// <summary>
            /// Covers the single entry 689, TRANSDUCER_DIRECTORY Element1.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM9_TRANSDUCER_DIRECTORY_cil_members_attr = 689, // 1 items
            /// <summary>
            /// Covers the single entry 690, COLLECTION_DIRECTORY Element1.
            /// </summary>
            attrIdx_DIAGTB_0_PARAM12_COLLECTION_DIRECTORY_cil_members_attr = 690, // 1 items
            /// <summary>
            /// Covers entries 691 to 703 (13), DIAGTB_0's character members. Entry 704 starts
            /// DISP2TB_0.
            /// </summary>
            attrIdx_DIAGTB_0_CHAR0_diagtb_character_cil_members_attr = 691, // 13 items
            /// <summary>
            /// Covers the single entry 704, DISP2TB_0's DDC_IsInstantiate.
            /// </summary>
            attrIdx_DISP2TB_0_cil_block_local_parameters_attr = 704,
            /// <summary>
            /// Covers entries 705 to 722 (18), PARAM1 to PARAM18, ending with PAROPERATIONCODE at
            /// 722.
            /// </summary>
            attrIdx_DISP2TB_0_cil_block_parameters_attr = 705, // 18 items
            /// <summary>
            /// Covers entries 723 to 726, parameter lists labelled 5 to 8, the same labels as
            /// DIAGTB_0's lists at 647.
            /// </summary>
            attrIdx_DISP2TB_0_cil_block_parameter_lists_attr = 723,
            /// <summary>
            /// Covers entries 727 to 731 (5): ST_REV, MODE_BLK, BLOCK_ERR, TRANSDUCER_TYPE and
            /// XD_ERROR.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM_LIST1_VIEW_1_cil_members_attr = 727, // 5 items
            /// <summary>
            /// Covers entries 732 to 739 (8): ST_REV, TRANSDUCER_TYPE, and then this block's
            /// PARAM13 to PARAM18 in order.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM_LIST2_VIEW_2_cil_members_attr = 732, // 8 items
            /// <summary>
            /// Covers entries 740 to 744 (5), the same five references as the group at 727.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM_LIST3_VIEW_3_cil_members_attr = 740, // 5 items
            /// <summary>
            /// Covers entries 745 to 748 (4): ST_REV, STRATEGY, ALERT_KEY and TRANSDUCER_TYPE.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM_LIST4_VIEW_4_cil_members_attr = 745, // 4 items
            /// <summary>
            /// Covers entries 749 to 752, MODE_BLK sub-items.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM5_MODE_BLK_cil_members_attr = 749, // 4 items
            /// <summary>
            /// Covers entries 753 to 757, the update-event members.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM7_UPDATE_EVT_cil_members_attr = 753, // 5 items
            /// <summary>
            /// Covers entries 758 to 762, alarm layout.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM8_BLOCK_ALM_cil_members_attr = 758, // 5 items
            /// <summary>
            /// Covers the single entry 763, TRANSDUCER_DIRECTORY Element1.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM9_TRANSDUCER_DIRECTORY_cil_members_attr = 763, // 1 items
            /// <summary>
            /// Covers the single entry 764, COLLECTION_DIRECTORY Element1.
            /// </summary>
            attrIdx_DISP2TB_0_PARAM12_COLLECTION_DIRECTORY_cil_members_attr = 764, // 1 items
            /// <summary>
            /// Covers entries 765 to 777 (13), DISP2TB_0's character members.
            /// </summary>
            attrIdx_DISP2TB_0_CHAR0_disp2tb_character_cil_members_attr = 765, // 13 items
            /// <summary>
            /// Covers entries 778 to 780 (781 − 778 = 3): LOCAL0 DDC_IsInstantiate, LOCAL1 and
            /// LOCAL2. This group has no parameters or lists beside it.
            /// </summary>
            attrIdx_DTMObjects_0_cil_block_local_parameters_attr = 778, // 3 items
            /// <summary>
            /// Covers entries 781 to 820 (821 − 781 = 40), LOCAL0 to LOCAL39 in order, so LOCALn is
            /// entry 781 + n. This is the last group in the table.
            /// </summary>
            attrIdx___DDC_addons_0_cil_block_local_parameters_attr = 781, // 40 items
            /// <summary>
            /// Equals the table length, 821, and starts no group; its only role is to close the
            /// last group (821 − 781 = 40). An instance built with it reads index 821 on its first
            /// getter call and throws IndexOutOfRangeException.
            /// </summary>
            lastplusone = 821,
        }

        /// <summary>
        /// Replaces TransactionInfo with the object returned by TransactionInfo.RefClone() and then
        /// lets the base class do its part. FirstItem and the shared table are not touched here.
        /// </summary>
        protected override void RefClone()
        {
            // Runs before base.RefClone(), so the base step sees the new TransactionInfo already
            // in place. The constructor always sets this field, but it is internal and writable,
            // so if a null were assigned elsewhere this call would throw NullReferenceException.
            TransactionInfo = TransactionInfo.RefClone();
            // Base part of the clone step, called only after this class's own field has been
            // replaced.
            base.RefClone();
        }
        /// <summary>
        /// Transaction info for this list, created in the constructor from the item count and
        /// communication address. The field is internal and not readonly because RefClone reassigns
        /// it, and GetTransactionInfo hands out this same reference.
        /// </summary>
        internal DeviceDriver.DeviceInteraction.CTransactionInfo TransactionInfo;

        /// <summary>
        /// FirstItem chooses where the instance's items begin in the table, and Size says how many
        /// items there are. Size is used for the flag array and the transaction score, but nothing
        /// here checks it against the group length implied by eMembersFirstIdx. For
        /// analog_input_block_0's PARAM5_MODE_BLK, a caller would pass 220 and 4, covering entries
        /// 220 to 223.
        /// </summary>
        internal CAttrValueMembers(eMembersFirstIdx FirstItem, UInt16 Size, DeviceDriver.DeviceInteraction.CCommAddress CommAddress, eAttributeIdx myAttrIdx)
        {
            // Stored as given. Any enum value is accepted, including lastplusone (821); an offset
            // that leaves the table fails only later, when a getter call indexes past entry 820.
            this.FirstItem = FirstItem;
            // Creates one flag slot per item, indexed like the item numbers 0 to Size − 1; a Size
            // of 0 gives an empty array. myFlags is a member this class inherits.
            myFlags = new global::Types.tListItemFlags[Size];
            // Builds the score from Size, passed as both of its first two arguments, the flag true
            // and myAttrIdx, then pairs the score with CommAddress in a new CTransactionInfo.
            TransactionInfo = new DeviceDriver.DeviceInteraction.CTransactionInfo(new DeviceDriver.DeviceInteraction.CTransactionScore(Size, Size, true, myAttrIdx), CommAddress);
        }

        /// <summary>
        /// Returns the label of item ItemNo by reading table entry FirstItem + ItemNo. ItemNo is
        /// not compared with Size, so a number past this list's end returns a label from the next
        /// group, and an index past 820 throws IndexOutOfRangeException. Example: with FirstItem
        /// 510 and ItemNo 2, the method reads entry 512, whose label is 3.
        /// </summary>
        public Int16 GetItem_Label(UInt16 ItemNo)
        {
            // The sum is computed as int, so it cannot overflow for UInt16 item numbers. Narrowing
            // the UInt16 label to Int16 leaves the table's values 0 to 8 unchanged.
            return (Int16)(allMembers_const[(int)FirstItem + ItemNo].label);
        }

        /// <summary>
        /// Same lookup as GetItem_Label but returns the help field. Because every entry stores 0,
        /// any ItemNo that stays inside the table yields 0, and the same out-of-range rules apply.
        /// </summary>
        public Int16 GetItem_Help(UInt16 ItemNo)
        {
            // The UInt16 help value is narrowed to Int16; the table's 0 stays 0.
            return (Int16)(allMembers_const[(int)FirstItem + ItemNo].help);
        }

        /// <summary>
        /// Returns the attribute index of item ItemNo as a number. Example: FirstItem 224
        /// (analog_input_block_0 PARAM7_PV) with ItemNo 1 reads entry 225, which references that
        /// block's PARAM7_PV2_VALUE.
        /// </summary>
        public Int16 GetItem_Reference(UInt16 ItemNo)
        {
            // The enum is cast to Int16. An underlying value outside −32768 to 32767 would wrap in
            // an unchecked build and throw OverflowException in a checked one.
            return (Int16)(allMembers_const[(int)FirstItem + ItemNo].reference);
        }

        /// <summary>
        /// Returns the field's current reference, so after RefClone callers get the replacement
        /// object, not the one built in the constructor.
        /// </summary>
        internal DeviceDriver.DeviceInteraction.CTransactionInfo GetTransactionInfo()
        {
            // Returns the reference itself rather than a copy, so changes made through the
            // returned object are seen by this instance.
            return TransactionInfo;
        }
    }
}
