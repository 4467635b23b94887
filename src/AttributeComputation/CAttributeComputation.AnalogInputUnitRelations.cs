using System;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.DDMethods;
using Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// Provides the methods that compute attributes dynamically.
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Per-attribute constant table indexed by (int)eAttributeIdx. Its StartCompute delegate
        /// may be null when an attribute has no computation.
        /// </summary>
        internal static readonly tAttribute_const[] Attribute_const;

        /// <summary>
        /// Computed attribute 'attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr'.
        /// </summary>
        /// <param name="me">The instance of this class</param>
        /// <param name="attr">The attribute to compute</param>
        /// <param name="idx">Indicates on which OnlineDevice the computation shall be performed.</param>
        private static void StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // An old unit of 0 means the attribute held no unit yet. The zero check below then
            // skips any conversion.
            ushort oldUnit = 0, newUnit = 0;
            StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(
                me, attr, idx, false, ref newUnit, ref oldUnit);
            // Nothing is converted or discarded when the unit is unchanged or the old unit is zero. In
            // both cases the method still clears the Compute flag and notifies observers at the end.
            if (oldUnit != newUnit && oldUnit != (ushort)0)
            {
                // Online, the dependent values are rewritten in the new unit. On any other source,
                // their cached values are dropped instead.
                if (idx == eOnOfflineIdx.OnlineDevice)
                {
                    // No values are rewritten while an upload or download is active. The unit
                    // attribute has already been overwritten by then, so these values are not
                    // converted for this change.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        IAttrValueSingleValueBase param;
                        double value;

                        // Each value is read as its current attribute value and converted from
                        // oldUnit to newUnit. It is then written back through SetValue. For
                        // example, a scale end of 100 becomes 10 if the conversion factor between
                        // the two units is 0.1.
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0, idx, value, null);
                    }
                }
                else
                {
                    // In the Device refresh mode the cached values are
                    // not destroyed here.
                    if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
                    {
                        // Destroying the cached values forces them to be read again, so no value
                        // in the old unit is shown under the new unit.
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0, idx);
                    }
                }
            }
            // This always runs, whether or not a conversion happened, so the attribute is never
            // left flagged for computation.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Compute);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Conditional computer of attribute 'attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr'.
        /// </summary>
        /// <param name="me">The instance of this class</param>
        /// <param name="attr">The attribute to compute</param>
        /// <param name="idx">Indicates on which OnlineDevice the computation shall be performed.</param>
        /// <param name="informObserver">'true' to indicate the observers of the attribute.
        /// 'false' for internal use, the observers are indicated outside this function.</param>
        /// <param name="newUnit">new selected unit</param>
        /// <param name="oldUnit">old selected unit</param>
        private static void StartCompute_attrIdx___analog_input_block_0_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
        {
            CAttrValueEnum2 unitIndex;
            CAttrValueStringId unitString;
            CAttrValueEnumList unitList;
            eAttributeIdx tlo;
            int selectedItem;
            eAttributeIdx selectedItemIdx;

            // Stays 0 unless the selected unit index is found in the unit list.
            newUnit = 0;

            // read unit index
            unitIndex = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX, idx);

            // read unit list
            tlo = CAttributeIdTable.GetTLOAttributeId(284, clsTLOIdx.iEnumerations);
            // start compute for unit list from active source => needed for LOCAL UNITS
            if (Attribute_const[(int)tlo].StartCompute != null)
                Attribute_const[(int)tlo].StartCompute(me, tlo, idx);
            // The list's own computation runs before it is read, so the list reflects the active
            // unit source. Without that, locally defined units could be missing from it.
            unitList = (CAttrValueEnumList)me.AttributeGetValue(tlo, idx);

            // find unit index in list and get unit string from unit tecno attribute
            selectedItem = unitList.GetItem_ItemNo(unitIndex.value);
            // GetItem_ItemNo returns -1 when the device's unit index is not in the list. newUnit
            // then stays 0, and that 0 is still written to the unit attribute below.
            if (selectedItem != -1)
            {
                // get unit tecno attr
                selectedItemIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)selectedItem);
                // Each list item label is itself an attribute index. That attribute holds the
                // unit's string identifier.
                unitString = (CAttrValueStringId)me.AttributeGetValue(selectedItemIdx, idx);
                newUnit = unitString.value;
            }

            // get old value from unit attribute
            oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
            // write new value into unit attribute
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

            // Callers that convert values afterwards pass false, clear the flag and notify
            // observers themselves once the conversion is done.
            if (informObserver)
            {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.Compute);
                me.AttributeInformObservers(attr, idx);
            }
        }

        /// <summary>
        /// Computed attribute 'attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr'.
        /// </summary>
        /// <param name="me">The instance of this class</param>
        /// <param name="attr">The attribute to compute</param>
        /// <param name="idx">Indicates on which OnlineDevice the computation shall be performed.</param>
        private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // An old unit of 0 means the attribute held no unit yet. The zero check below then
            // skips any conversion.
            ushort oldUnit = 0, newUnit = 0;
            StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(
                me, attr, idx, false, ref newUnit, ref oldUnit);
            // This block has a wider dependent set than the transducer unit: output value, output
            // scale, low cut, PV, alarm limits and alarm values.
            if (oldUnit != newUnit && oldUnit != (ushort)0)
            {
                if (idx == eOnOfflineIdx.OnlineDevice)
                {
                    // No values are rewritten while an upload or download is active.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        IAttrValueSingleValueBase param;
                        double value;

                        // Every parameter below follows the same sequence: read, convert from
                        // oldUnit to newUnit, and write back through SetValue.
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM17_LOW_CUT__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM7_PV2_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM28_HI_LIM__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM30_LO_LIM__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE, idx, value, null);
                    }
                }
                else
                {
                    // In the Device refresh mode the cached values are
                    // not destroyed here.
                    if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
                    {
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE, idx);
                    }
                }
            }
            // This always runs, so the Compute flag is cleared even when nothing changed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Compute);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Conditional computer of attribute 'attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr'.
        /// </summary>
        /// <param name="me">The instance of this class</param>
        /// <param name="attr">The attribute to compute</param>
        /// <param name="idx">Indicates on which OnlineDevice the computation shall be performed.</param>
        /// <param name="informObserver">'true' to indicate the observers of the attribute.
        /// 'false' for internal use, the observers are indicated outside this function.</param>
        /// <param name="newUnit">new selected unit</param>
        /// <param name="oldUnit">old selected unit</param>
        private static void StartCompute_attrIdx___analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
        {
            CAttrValueEnum2 unitIndex;
            CAttrValueStringId unitString;
            CAttrValueEnumList unitList;
            eAttributeIdx tlo;
            int selectedItem;
            eAttributeIdx selectedItemIdx;

            // Stays 0 unless the output unit index is found in the unit list.
            newUnit = 0;

            // read unit index
            unitIndex = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX, idx);

            // read unit list
            tlo = CAttributeIdTable.GetTLOAttributeId(288, clsTLOIdx.iEnumerations);
            // start compute for unit list from active source => needed for LOCAL UNITS
            if (Attribute_const[(int)tlo].StartCompute != null)
                Attribute_const[(int)tlo].StartCompute(me, tlo, idx);
            // The list is computed from the active source first, because local units may otherwise
            // be absent.
            unitList = (CAttrValueEnumList)me.AttributeGetValue(tlo, idx);

            // find unit index in list and get unit string from unit tecno attribute
            selectedItem = unitList.GetItem_ItemNo(unitIndex.value);
            // -1 means the unit index is not in the list. 0 is then stored as the unit.
            if (selectedItem != -1)
            {
                // get unit tecno attr
                selectedItemIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)selectedItem);
                unitString = (CAttrValueStringId)me.AttributeGetValue(selectedItemIdx, idx);
                newUnit = unitString.value;
            }

            // get old value from unit attribute
            oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
            // write new value into unit attribute
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

            // Pass false when the caller notifies observers after its own dependent updates.
            if (informObserver)
            {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.Compute);
                me.AttributeInformObservers(attr, idx);
            }
        }

        /// <summary>
        /// Computed attribute 'attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr'.
        /// </summary>
        /// <param name="me">The instance of this class</param>
        /// <param name="attr">The attribute to compute</param>
        /// <param name="idx">Indicates on which OnlineDevice the computation shall be performed.</param>
        private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same sequence as block 0, applied to block 1's transducer unit and its four
            // dependent values.
            ushort oldUnit = 0, newUnit = 0;
            StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(
                me, attr, idx, false, ref newUnit, ref oldUnit);
            // Nothing is converted or discarded when the unit is unchanged or the old unit is zero.
            if (oldUnit != newUnit && oldUnit != (ushort)0)
            {
                if (idx == eOnOfflineIdx.OnlineDevice)
                {
                    // No values are rewritten while an upload or download is active.
                    if (!me.m_DeviceInteraction.UpDownloadActive)
                    {
                        IAttrValueSingleValueBase param;
                        double value;

                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, idx, value, null);
                        param = (IAttrValueSingleValueBase)(IParamValue)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0__ParamValueAttr, idx);
                        value = CUnitConversion.UnitConversion(newUnit, Convert.ToDouble(param.GetValueAnyType()), oldUnit);
                        me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, idx, value, null);
                    }
                }
                else
                {
                    // In the Device refresh mode the cached values are
                    // not destroyed here.
                    if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
                    {
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, idx);
                        me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, idx);
                    }
                }
            }
            // This always runs, so the Compute flag is cleared even when nothing changed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Compute);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Conditional computer of attribute 'attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr'.
        /// </summary>
        /// <param name="me">The instance of this class</param>
        /// <param name="attr">The attribute to compute</param>
        /// <param name="idx">Indicates on which OnlineDevice the computation shall be performed.</param>
        /// <param name="informObserver">'true' to indicate the observers of the attribute.
        /// 'false' for internal use, the observers are indicated outside this function.</param>
        /// <param name="newUnit">new selected unit</param>
        /// <param name="oldUnit">old selected unit</param>
        private static void StartCompute_attrIdx___analog_input_block_1_UNIT1___unit_ai_xd_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
        {
            CAttrValueEnum2 unitIndex;
            CAttrValueStringId unitString;
            CAttrValueEnumList unitList;
            eAttributeIdx tlo;
            int selectedItem;
            eAttributeIdx selectedItemIdx;

            // Stays 0 unless the unit index is found in the unit list.
            newUnit = 0;

            // read unit index
            unitIndex = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX, idx);

            // read unit list
            tlo = CAttributeIdTable.GetTLOAttributeId(377, clsTLOIdx.iEnumerations);
            // start compute for unit list from active source => needed for LOCAL UNITS
            if (Attribute_const[(int)tlo].StartCompute != null)
                Attribute_const[(int)tlo].StartCompute(me, tlo, idx);
            // The list is computed from the active source first, because local units may otherwise
            // be absent.
            unitList = (CAttrValueEnumList)me.AttributeGetValue(tlo, idx);

            // find unit index in list and get unit string from unit tecno attribute
            selectedItem = unitList.GetItem_ItemNo(unitIndex.value);
            // -1 means the unit index is not in the list. 0 is then stored as the unit.
            if (selectedItem != -1)
            {
                // get unit tecno attr
                selectedItemIdx = (eAttributeIdx)unitList.GetItem_Label((ushort)selectedItem);
                unitString = (CAttrValueStringId)me.AttributeGetValue(selectedItemIdx, idx);
                newUnit = unitString.value;
            }

            // get old value from unit attribute
            oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
            // write new value into unit attribute
            ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

            // Pass false when the caller notifies observers after its own dependent updates.
            if (informObserver)
            {
                me.AttributeDelFlags(attr, idx, tAttributeFlags.Compute);
                me.AttributeInformObservers(attr, idx);
            }
        }

    }
}
