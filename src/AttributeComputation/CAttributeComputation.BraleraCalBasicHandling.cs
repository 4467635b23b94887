//+----------------------------------------------------------------------------
//  include files
//+----------------------------------------------------------------------------


using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>Compute device agnostic attributes.</summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region Methods

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM24_PARPROBEFREE_cil_handling_attr
		
        /// <summary>
        /// Decides whether the handling attribute attr, for the online or offline view idx, becomes
        /// not_possible_NV_DD or will_overwrite, using only parameter values read through
        /// me.m_DeviceInteraction for that same idx. Being static, it reaches all state through the
        /// me argument and returns nothing: the outcome is written into the CAttrValueHandling
        /// object stored for attr.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM24_PARPROBEFREE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Because && binds tighter than ||, the test reads as ((DATASETSTATE == 0 or
            // (WRITE_LOCK == 1 and bit 128 of MODE_BLK2_ACTUAL set)) and PAROPERATIONCODE is 2457,
            // 33300 or 33123) or DOWNLOAD_ACTIVE == 1. DOWNLOAD_ACTIVE == 1 is enough on its own,
            // while the first group also needs a matching operation code. Each cast expects
            // DevParameterGetValue to return that value class; any other class throws
            // InvalidCastException, and null throws NullReferenceException on .value.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            // Clearing attr_update_necessary marks the attribute as computed for idx; it comes
            // after the value is stored, so the flag is never cleared while the old handling value
            // is still in place.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            // Observers are told last, after both the value write and the flag change, so whatever
            // they read back for attr and idx is the new result.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM25_PARPROBELENGTH_cil_handling_attr
		
        /// <summary>
        /// Applies the same rule as the probe-free computation to the probe length attribute; the
        /// condition and its three operation codes are written out again inline, so any change to
        /// the rule has to be made to every copy in this file.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM25_PARPROBELENGTH_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 136 give 136 & 128 = 128,
            // which is nonzero, so the first group is true; with PAROPERATIONCODE 33300 the whole
            // test is true and the result is not_possible_NV_DD.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            // As above, the flag is cleared only once the handling value for this idx has been
            // written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM26_PARPROBELENGTHSETUP_cil_handling_attr
		
        /// <summary>
        /// Same two-way decision for the probe length setup attribute, with the same five
        /// parameters read from the view given by idx.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM26_PARPROBELENGTHSETUP_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 makes the first group true without reading WRITE_LOCK or
            // MODE, but PAROPERATIONCODE 100 matches none of the three codes; with DOWNLOAD_ACTIVE
            // 0 the test is false and the result is will_overwrite.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            // The attribute is flagged as up to date for idx only; the other view keeps its own
            // flag.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM27_PAREMPTYCALIBRATION_cil_handling_attr
		
        /// <summary>
        /// Same decision for the empty calibration attribute; only attr differs from the
        /// neighbouring methods.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM27_PAREMPTYCALIBRATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Reads stop early. When the first group is false, the operation code is never fetched
            // and DOWNLOAD_ACTIVE alone decides. When it is true, the code may be fetched up to
            // three times, once per compared value, and if none matches, DOWNLOAD_ACTIVE is still
            // read.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            // Notification follows the flag change here as well, so observers never see the
            // pending flag together with the new value.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM28_PARFULLCALIBRATION_cil_handling_attr
		
        /// <summary>
        /// Same decision for the full calibration attribute, reading the same parameters for the
        /// same idx.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM28_PARFULLCALIBRATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DOWNLOAD_ACTIVE 1 yields not_possible_NV_DD whatever else holds, e.g.
            // DATASETSTATE 1 with WRITE_LOCK 0, where the first group is false, the operation code
            // is skipped and only DOWNLOAD_ACTIVE makes the test true.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM30_PARCHECKDISTANCE_cil_handling_attr
		
        /// <summary>
        /// Same decision for the check distance attribute.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM30_PARCHECKDISTANCE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The MODE test looks only at the bit with value 128 (0x80): MODE_BLK2_ACTUAL 127
            // gives 127 & 128 = 0, so with WRITE_LOCK 1 and DATASETSTATE 1 the first group is
            // false, while 128 or 255 make it true.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE_cil_handling_attr
		
        /// <summary>
        /// Same decision for the suppression distance attribute.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // WRITE_LOCK and the MODE bit must both hold: WRITE_LOCK 0 with MODE 128 leaves the
            // first group false unless DATASETSTATE is 0. MODE is read only when DATASETSTATE is
            // not 0 and WRITE_LOCK is 1.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD_cil_handling_attr
		
        /// <summary>
        /// Same decision for the start mapping record attribute.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Operation codes are compared as whole values with ==, and 2457, 33300 and 33123 are
            // the only matches, so a neighbouring value such as 33301 counts as no match and, with
            // DOWNLOAD_ACTIVE 0, gives will_overwrite.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM34_PARDELETEMAPPING_cil_handling_attr
		
        /// <summary>
        /// Same decision for the delete mapping attribute.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM34_PARDELETEMAPPING_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each branch writes through a separate AttributeGetValue(attr, idx) call cast to
            // CAttrValueHandling, so the object stored for attr must be of that class in this
            // view. The branches differ only in the eHandling value written.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM35_PAROFFSETOFMEASUREDDISTANCE_cil_handling_attr
		
        /// <summary>
        /// Same decision for the offset of measured distance attribute.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM35_PAROFFSETOFMEASUREDDISTANCE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 and PAROPERATIONCODE 2457 make the test true at the first
            // match, so the code is read once and DOWNLOAD_ACTIVE is not read at all; the result
            // is not_possible_NV_DD.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            me.AttributeInformObservers(attr, idx);
        }
        #endregion

        #region StartCompute_attrIdx_bralera_cal_basic_0_PARAM36_PAROUTPUTDAMPING_cil_handling_attr
		
        /// <summary>
        /// Same decision for the output damping attribute, the last of the handling computations in
        /// this file.
        /// </summary>
        static void StartCompute_attrIdx_bralera_cal_basic_0_PARAM36_PAROUTPUTDAMPING_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1, MODE 200 (200 & 128 = 128) and
            // PAROPERATIONCODE 33123 make the test true, so the result is not_possible_NV_DD; with
            // code 0 and DOWNLOAD_ACTIVE 0 instead, it is will_overwrite.
            if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
				|| (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
				&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_bralera_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
				&& (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300
				|| ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123)
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
				)
   			    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.not_possible_NV_DD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.will_overwrite;

            // The update flag is cleared for this idx only after one of the two handling values
            // has been stored.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attr_update_necessary);
            // Observers are informed last, once per call, whether or not the computed value
            // changed from before.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion
        #endregion
    }
}
