/*
 * Defines the fixed, compile-time part of the enumeration list class. A small immutable holder
 * stores one enumerator's label index, help index and numeric value. An enumeration gives, for
 * each enumerated parameter of each block, the position where its enumerators begin in one flat
 * sequence. The positions rise strictly from 0 to lastplusone, so the gap between a member and the
 * next one gives the room that member's list has. Members are grouped by block, then by parameter
 * number, and the whole sequence spans 6605 slots.
 */
namespace DeviceDriver.Types
{
    using DeviceDriver;
    using global::Types;

    /// <summary>
    /// Enumerations are used to define constants. An enumeration consists of a set of named members.
    /// Each member has an integer value.
    /// A member of an enumeration also has a string value, which is specified in the label attribute of the item member that defines the member. 
    /// A value definition allows the description of an expanded set of values, which can be helpful when presenting information to a user. 
    /// These values are of the data type long unless they are promoting an integer type enumeration to a larger type.
    /// </summary>
    public partial class CAttrValueEnumList : global::DeviceDriver.Types.CAttrValueListValueBase, global::Types.IAttrValueEnumList
    {
        #region inner classes
        /// <summary>
        /// Data type for exporting the fixed part of the DD enumerator attribute. The variable contained the value in DDIL.
        /// </summary>
        internal class tEnumerator_const
        {
            /// <summary>
            /// The label is stored as an eAttributeIdx, not as text; the trailing marker notes that
            /// the attribute it names carries a string.
            /// </summary>
            internal readonly eAttributeIdx label;      // string
            /// <summary>
            /// Help uses the same indexing as label, so two enumerators that hold the same index
            /// point at the same help attribute.
            /// </summary>
            internal readonly eAttributeIdx help;       // string
            /// <summary>
            /// The enumerator's numeric value is unsigned, so a negative value cannot be held here;
            /// because all three fields are readonly, an instance cannot change after construction.
            /// </summary>
            internal readonly uint value;
            /// <summary>
            /// All three parts must be given at once because the readonly fields have no other
            /// setter; label and help share the type eAttributeIdx, so swapping those two arguments
            /// still compiles.
            /// </summary>
            internal tEnumerator_const(eAttributeIdx label, eAttributeIdx help, uint value)
            {
                this.label = label;
                this.help = help;
                this.value = value;
            }
        }
        #endregion

        #region Datatypes
        /// <summary>
        /// Enumeration index of the enumerators fixed parts in DDIL. 
        /// </summary>
        internal enum eEnumeratorsFirstIdx
        {
            /// <summary>
            /// The sequence starts at 0 with LOCAL1_SIMULATION; the next start is 2, so this list
            /// has 2 slots (2 − 0).
            /// </summary>
            __resource_block_2_0_LOCAL1_SIMULATION_enumlist = 0,
            /// <summary>
            /// The four MODE_BLK entries are spaced 8 apart (2, 10, 18, 26), giving 8 slots each to
            /// target, actual, permitted and normal; every block below repeats this 8-slot spacing.
            /// </summary>
            __resource_block_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = 2,
            __resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 10,
            __resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 18,
            __resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 26,
            /// <summary>
            /// BLOCK_ERR spans 16 slots (50 − 34), and every block's BLOCK_ERR entry has that same
            /// width, for example 271 − 255 in analog_input_block_0.
            /// </summary>
            __resource_block_2_0_PARAM6_BLOCK_ERR_enumlist = 34,
            __resource_block_2_0_PARAM7_RS_STATE_enumlist = 50,
            __resource_block_2_0_PARAM8_TEST_RW1_VALUE_1_enumlist = 57,
            /// <summary>
            /// MANUFAC_ID has a single slot (60 − 59), the smallest gap in the table; IO_OPTS (2169
            /// − 2168) and SUPPRESS_WARNINGS (6557 − 6556) are the same size.
            /// </summary>
            __resource_block_2_0_PARAM10_MANUFAC_ID_enumlist = 59,
            /// <summary>
            /// GRANT and DENY get 4 slots each (64 − 60, 68 − 64), the same widths the analog input
            /// blocks use at 2160 and 2164.
            /// </summary>
            __resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_enumlist = 60,
            __resource_block_2_0_PARAM14_GRANT_DENY2_DENY_enumlist = 64,
            __resource_block_2_0_PARAM15_HARD_TYPES_enumlist = 68,
            __resource_block_2_0_PARAM16_RESTART_enumlist = 72,
            __resource_block_2_0_PARAM17_FEATURES_enumlist = 77,
            __resource_block_2_0_PARAM18_FEATURE_SEL_enumlist = 85,
            __resource_block_2_0_PARAM19_CYCLE_TYPE_enumlist = 92,
            __resource_block_2_0_PARAM20_CYCLE_SEL_enumlist = 95,
            __resource_block_2_0_PARAM28_FAULT_STATE_enumlist = 98,
            /// <summary>
            /// The fault-state and write-lock lists are 3 apart (98, 101, 104, 107, 110), giving 3
            /// slots each.
            /// </summary>
            __resource_block_2_0_PARAM29_SET_FSTATE_enumlist = 101,
            __resource_block_2_0_PARAM30_CLR_FSTATE_enumlist = 104,
            __resource_block_2_0_PARAM34_WRITE_LOCK_enumlist = 107,
            __resource_block_2_0_PARAM35_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 110,
            __resource_block_2_0_PARAM35_UPDATE_EVT2_UPDATE_STATE_enumlist = 113,
            /// <summary>
            /// Each event or alarm follows one pattern: UNACKNOWLEDGED gets 3 slots, ALARM_STATE 5
            /// and SUB_CODE 16, as in 116, 119, 124, 140.
            /// </summary>
            __resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 116,
            __resource_block_2_0_PARAM36_BLOCK_ALM2_ALARM_STATE_enumlist = 119,
            __resource_block_2_0_PARAM36_BLOCK_ALM4_SUB_CODE_enumlist = 124,
            /// <summary>
            /// In this block the ALARM_SUM lists are 8 apart (140 to 172), while in the analog
            /// input blocks they are 5 apart (2334 to 2354), so a shared parameter name does not
            /// imply a shared width.
            /// </summary>
            __resource_block_2_0_PARAM37_ALARM_SUM1_CURRENT_enumlist = 140,
            __resource_block_2_0_PARAM37_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 148,
            __resource_block_2_0_PARAM37_ALARM_SUM3_UNREPORTED_enumlist = 156,
            __resource_block_2_0_PARAM37_ALARM_SUM4_DISABLED_enumlist = 164,
            __resource_block_2_0_PARAM38_ACK_OPTION_enumlist = 172,
            __resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED_enumlist = 180,
            __resource_block_2_0_PARAM40_WRITE_ALM2_ALARM_STATE_enumlist = 183,
            __resource_block_2_0_PARAM40_WRITE_ALM4_SUB_CODE_enumlist = 188,
            /// <summary>
            /// WRITE_ALM5_VALUE spans 17 slots (221 − 204) before the block's closing entry.
            /// </summary>
            __resource_block_2_0_PARAM40_WRITE_ALM5_VALUE_enumlist = 204,
            /// <summary>
            /// Every block ends with its LOCAL0__DDC_IsInstantiate entry, and each of these is 2
            /// slots wide, as here (223 − 221) or in __DDC_addons (6605 − 6603).
            /// </summary>
            __resource_block_2_0_LOCAL0__DDC_IsInstantiate_enumlist = 221,
            /// <summary>
            /// analog_input_block_0 starts at 223 and analog_input_block_1 repeats the same layout
            /// from 2455, so each member of block 1 is its block 0 counterpart plus 2232, for
            /// example 2503 − 271.
            /// </summary>
            __analog_input_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 223,
            __analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 231,
            __analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 239,
            __analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 247,
            __analog_input_block_0_PARAM6_BLOCK_ERR_enumlist = 255,
            /// <summary>
            /// Each status list spans 124 slots (395 − 271), and the same width recurs for OUT,
            /// both SIMULATE statuses, FIELD_VAL and the bralera_cal_basic_0 primary and secondary
            /// value statuses.
            /// </summary>
            __analog_input_block_0_PARAM7_PV1_STATUS_enumlist = 271,
            __analog_input_block_0_PARAM8_OUT1_STATUS_enumlist = 395,
            __analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 519,
            __analog_input_block_0_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 643,
            __analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 767,
            /// <summary>
            /// The unit index lists are the widest in the table at 695 slots each (1465 − 770 and
            /// 2160 − 1465).
            /// </summary>
            __analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 770,
            __analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 1465,
            __analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = 2160,
            __analog_input_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = 2164,
            __analog_input_block_0_PARAM13_IO_OPTS_enumlist = 2168,
            __analog_input_block_0_PARAM14_STATUS_OPTS_enumlist = 2169,
            __analog_input_block_0_PARAM15_CHANNEL_enumlist = 2173,
            __analog_input_block_0_PARAM16_L_TYPE_enumlist = 2176,
            __analog_input_block_0_PARAM19_FIELD_VAL1_STATUS_enumlist = 2180,
            __analog_input_block_0_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 2304,
            __analog_input_block_0_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 2307,
            __analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 2310,
            __analog_input_block_0_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 2313,
            __analog_input_block_0_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 2318,
            __analog_input_block_0_PARAM22_ALARM_SUM1_CURRENT_enumlist = 2334,
            __analog_input_block_0_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 2339,
            __analog_input_block_0_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 2344,
            __analog_input_block_0_PARAM22_ALARM_SUM4_DISABLED_enumlist = 2349,
            __analog_input_block_0_PARAM23_ACK_OPTION_enumlist = 2354,
            __analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 2359,
            __analog_input_block_0_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 2362,
            __analog_input_block_0_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 2367,
            __analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 2383,
            __analog_input_block_0_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 2386,
            __analog_input_block_0_PARAM34_HI_ALM4_SUB_CODE_enumlist = 2391,
            __analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 2407,
            __analog_input_block_0_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 2410,
            __analog_input_block_0_PARAM35_LO_ALM4_SUB_CODE_enumlist = 2415,
            __analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 2431,
            __analog_input_block_0_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 2434,
            __analog_input_block_0_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 2439,
            __analog_input_block_1_PARAM5_MODE_BLK1_TARGET_enumlist = 2455,
            __analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL_enumlist = 2463,
            __analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED_enumlist = 2471,
            __analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_enumlist = 2479,
            __analog_input_block_1_PARAM6_BLOCK_ERR_enumlist = 2487,
            __analog_input_block_1_PARAM7_PV1_STATUS_enumlist = 2503,
            __analog_input_block_1_PARAM8_OUT1_STATUS_enumlist = 2627,
            __analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 2751,
            __analog_input_block_1_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 2875,
            __analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 2999,
            __analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 3002,
            __analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 3697,
            __analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_enumlist = 4392,
            __analog_input_block_1_PARAM12_GRANT_DENY2_DENY_enumlist = 4396,
            __analog_input_block_1_PARAM13_IO_OPTS_enumlist = 4400,
            __analog_input_block_1_PARAM14_STATUS_OPTS_enumlist = 4401,
            __analog_input_block_1_PARAM15_CHANNEL_enumlist = 4405,
            __analog_input_block_1_PARAM16_L_TYPE_enumlist = 4408,
            __analog_input_block_1_PARAM19_FIELD_VAL1_STATUS_enumlist = 4412,
            __analog_input_block_1_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 4536,
            __analog_input_block_1_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 4539,
            __analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 4542,
            __analog_input_block_1_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 4545,
            __analog_input_block_1_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 4550,
            __analog_input_block_1_PARAM22_ALARM_SUM1_CURRENT_enumlist = 4566,
            __analog_input_block_1_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 4571,
            __analog_input_block_1_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 4576,
            __analog_input_block_1_PARAM22_ALARM_SUM4_DISABLED_enumlist = 4581,
            __analog_input_block_1_PARAM23_ACK_OPTION_enumlist = 4586,
            __analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 4591,
            __analog_input_block_1_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 4594,
            __analog_input_block_1_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 4599,
            __analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 4615,
            __analog_input_block_1_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 4618,
            __analog_input_block_1_PARAM34_HI_ALM4_SUB_CODE_enumlist = 4623,
            __analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 4639,
            __analog_input_block_1_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 4642,
            __analog_input_block_1_PARAM35_LO_ALM4_SUB_CODE_enumlist = 4647,
            __analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 4663,
            __analog_input_block_1_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 4666,
            __analog_input_block_1_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 4671,
            /// <summary>
            /// Block 1's closing entry holds the lower value (4687), ahead of block 0's (4689), so
            /// code should not assume entries are sorted by block number.
            /// </summary>
            __analog_input_block_1_LOCAL0__DDC_IsInstantiate_enumlist = 4687,
            __analog_input_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 4689,
            /// <summary>
            /// bralera_cal_basic_0 begins with the same 12-entry header as DIAGTB and DISP2TB: mode
            /// 8 slots each, BLOCK_ERR 16, UPDATE_EVT 3 and 3, BLOCK_ALM 3, 5 and 16,
            /// TRANSDUCER_TYPE 15 and XD_ERROR 11.
            /// </summary>
            bralera_cal_basic_0_PARAM5_MODE_BLK1_TARGET_enumlist = 4691,
            bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 4699,
            bralera_cal_basic_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 4707,
            bralera_cal_basic_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 4715,
            bralera_cal_basic_0_PARAM6_BLOCK_ERR_enumlist = 4723,
            bralera_cal_basic_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 4739,
            bralera_cal_basic_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 4742,
            bralera_cal_basic_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 4745,
            bralera_cal_basic_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 4748,
            bralera_cal_basic_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 4753,
            bralera_cal_basic_0_PARAM10_TRANSDUCER_TYPE_enumlist = 4769,
            bralera_cal_basic_0_PARAM11_XD_ERROR_enumlist = 4784,
            bralera_cal_basic_0_PARAM13_PRIMARY_VALUE_TYPE_enumlist = 4795,
            bralera_cal_basic_0_PARAM14_PRIMARY_VALUE1_STATUS_enumlist = 4811,
            /// <summary>
            /// The primary range unit list spans 467 slots (5402 − 4935), fewer than the 695 of the
            /// analog input unit lists, and the secondary unit list spans 466 (5992 − 5526).
            /// </summary>
            bralera_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX_enumlist = 4935,
            bralera_cal_basic_0_PARAM16_SECONDARY_VALUE1_STATUS_enumlist = 5402,
            bralera_cal_basic_0_PARAM17_SECONDARY_VALUE_UNIT_enumlist = 5526,
            bralera_cal_basic_0_PARAM19_PARTANKPROPERTIES_enumlist = 5992,
            bralera_cal_basic_0_PARAM20_PARMEDIUMCONDITION_enumlist = 5998,
            bralera_cal_basic_0_PARAM21_PARPROCESSPROPERTIES_enumlist = 6005,
            bralera_cal_basic_0_PARAM22_PARENDOFPROBE_enumlist = 6009,
            bralera_cal_basic_0_PARAM23_PARPROBESHORTENED_enumlist = 6012,
            bralera_cal_basic_0_PARAM24_PARPROBEFREE_enumlist = 6014,
            bralera_cal_basic_0_PARAM26_PARPROBELENGTHSETUP_enumlist = 6016,
            bralera_cal_basic_0_PARAM30_PARCHECKDISTANCE_enumlist = 6019,
            bralera_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD_enumlist = 6025,
            bralera_cal_basic_0_PARAM34_PARDELETEMAPPING_enumlist = 6027,
            bralera_cal_basic_0_PARAM38_PAROUTPUTONALARM_enumlist = 6029,
            bralera_cal_basic_0_PARAM39_PARREACTIONLOSTECHO_enumlist = 6032,
            bralera_cal_basic_0_PARAM43_PARINSAFETYDISTANCE_enumlist = 6035,
            bralera_cal_basic_0_PARAM44_PARACKNOWLEDGEALARM_enumlist = 6038,
            bralera_cal_basic_0_PARAM45_PARBROKENPROBEDETECTION_enumlist = 6040,
            bralera_cal_basic_0_PARAM46_PARLEVELULLAGEMODE_enumlist = 6042,
            bralera_cal_basic_0_PARAM47_PARLINEARISATION_enumlist = 6046,
            bralera_cal_basic_0_PARAM48_PARCUSTOMERUNIT_enumlist = 6052,
            bralera_cal_basic_0_PARAM55_PARSIMULATION_enumlist = 6070,
            bralera_cal_basic_0_PARAM61_PARDETECTIONWINDOW_enumlist = 6073,
            bralera_cal_basic_0_PARAM62_PARAPPLICATIONPARAMETER_enumlist = 6076,
            bralera_cal_basic_0_PARAM63_PARDISTANCEUNIT_enumlist = 6078,
            bralera_cal_basic_0_PARAM64_PARDOWNLOADMODE_enumlist = 6082,
            /// <summary>
            /// PARACTUALERROR spans 32 slots (6117 − 6085), the same width DIAGTB gives its own
            /// PARACTUALERROR and PARLASTERROR (6255 − 6223, 6287 − 6255).
            /// </summary>
            bralera_cal_basic_0_PARAM67_PARACTUALERROR_enumlist = 6085,
            bralera_cal_basic_0_LOCAL0__DDC_IsInstantiate_enumlist = 6117,
            DIAGTB_0_PARAM5_MODE_BLK1_TARGET_enumlist = 6119,
            DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 6127,
            DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 6135,
            DIAGTB_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 6143,
            DIAGTB_0_PARAM6_BLOCK_ERR_enumlist = 6151,
            DIAGTB_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 6167,
            DIAGTB_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 6170,
            DIAGTB_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 6173,
            DIAGTB_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 6176,
            DIAGTB_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 6181,
            DIAGTB_0_PARAM10_TRANSDUCER_TYPE_enumlist = 6197,
            DIAGTB_0_PARAM11_XD_ERROR_enumlist = 6212,
            DIAGTB_0_PARAM13_PARACTUALERROR_enumlist = 6223,
            /// <summary>
            /// PARLASTERROR matches PARACTUALERROR's 32 slots, and PARCLEARLASTERROR after it has
            /// 2.
            /// </summary>
            DIAGTB_0_PARAM14_PARLASTERROR_enumlist = 6255,
            DIAGTB_0_PARAM15_PARCLEARLASTERROR_enumlist = 6287,
            DIAGTB_0_LOCAL0__DDC_IsInstantiate_enumlist = 6289,
            DISP2TB_0_PARAM5_MODE_BLK1_TARGET_enumlist = 6291,
            DISP2TB_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 6299,
            DISP2TB_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 6307,
            DISP2TB_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 6315,
            DISP2TB_0_PARAM6_BLOCK_ERR_enumlist = 6323,
            DISP2TB_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 6339,
            DISP2TB_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 6342,
            DISP2TB_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 6345,
            DISP2TB_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 6348,
            DISP2TB_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 6353,
            DISP2TB_0_PARAM10_TRANSDUCER_TYPE_enumlist = 6369,
            DISP2TB_0_PARAM11_XD_ERROR_enumlist = 6384,
            /// <summary>
            /// PARLANGUAGE spans 7 slots (6402 − 6395), and the display format, decimals and
            /// separator lists after it take 2, 4 and 2.
            /// </summary>
            DISP2TB_0_PARAM13_PARLANGUAGE_enumlist = 6395,
            DISP2TB_0_PARAM15_PARFORMATDISPLAYFT_enumlist = 6402,
            DISP2TB_0_PARAM16_PARNOOFDECIMALS_enumlist = 6404,
            DISP2TB_0_PARAM17_PARSEPARATIONCHARACTER_enumlist = 6408,
            DISP2TB_0_LOCAL0__DDC_IsInstantiate_enumlist = 6410,
            /// <summary>
            /// DTMObjects has only a download flag and its closing entry, 2 slots each (6414 −
            /// 6412, 6416 − 6414).
            /// </summary>
            DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_enumlist = 6412,
            DTMObjects_0_LOCAL0__DDC_IsInstantiate_enumlist = 6414,
            __DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED_enumlist = 6416,
            __DDC_addons_0_LOCAL4___DDC__DATASETSTATE_enumlist = 6418,
            /// <summary>
            /// HostLocale spans 136 slots (6556 − 6420), the largest list in the __DDC_addons
            /// group.
            /// </summary>
            __DDC_addons_0_LOCAL10___DDC__HostLocale_enumlist = 6420,
            __DDC_addons_0_LOCAL11___DDC__SUPPRESS_WARNINGS_enumlist = 6556,
            __DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum_enumlist = 6557,
            __DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum_enumlist = 6566,
            __DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum_enumlist = 6570,
            __DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum_enumlist = 6572,
            __DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements_enumlist = 6576,
            __DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum_enumlist = 6581,
            __DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum_enumlist = 6586,
            /// <summary>
            /// IdentCheckResult gets 8 slots (6598 − 6590) and GetODResult 5 (6603 − 6598).
            /// </summary>
            __DDC_addons_0_LOCAL37___DDC__IdentCheckResult_enumlist = 6590,
            __DDC_addons_0_LOCAL38___DDC__GetODResult_enumlist = 6598,
            __DDC_addons_0_LOCAL0__DDC_IsInstantiate_enumlist = 6603,
            /// <summary>
            /// lastplusone is not a list start: it sits one past the final 2-slot range (6603 + 2),
            /// so it equals the total slot count from index 0 and can size a table or bound a loop
            /// over indices 0 through 6604.
            /// </summary>
            lastplusone = 6605,
        }
        #endregion
    }
}
