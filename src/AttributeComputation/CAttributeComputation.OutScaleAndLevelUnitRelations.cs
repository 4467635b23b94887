/*
 * Keeps four unit attributes in step with unit-selection parameters and adjusts the values that
 * depend on each unit. Each unit has a pair of methods. The _cond helper reads the device's
 * unit-index parameter, makes sure the matching enumeration attribute is computed, and resolves
 * the index through that list to a string-id attribute whose value is the new unit code; it stores
 * this in the unit attribute and returns the previous code. The main StartCompute method then acts
 * only when the code changed from a nonzero value. In offline data it converts each dependent
 * value with CUnitConversion and writes it back, except during up/download. Online, it discards
 * the cached parameters unless the refresh mode is Device.
 */
using System;
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.DDMethods;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
		#region StartCompute __TLO_BLOCK_ATTR_17d  - analog_input_block_1,UNIT2 <- unit_ai_out.CIL_UNIT_RELATION_ATTR

		/// <summary>
		/// Called with the unit attribute as attr and the online/offline set as idx. Worked case:
		/// if the stored unit was 0 (never set), the new code is only recorded and no dependent
		/// value is touched, because there is no source unit to convert from. If the old and new
		/// codes are equal, nothing is converted or discarded either.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Both codes start at 0, so a unit that is never resolved reads as "no unit" in the
			// checks below.
			ushort newUnit = 0;
			ushort oldUnit = 0;
			// informObserver is false here because this method clears UpToDate and notifies
			// observers itself at the end, after the dependent values are handled. Passing true
			// would notify twice, and the first notice would come before the conversions.
			StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

			// Only a real change of unit makes the stored values inconsistent, so re-selecting the
			// same unit leaves them as they are.
			if (oldUnit != newUnit)
			{
				// With an old code of 0 the values were never tied to a unit, so converting them
				// has no defined source unit.
				if (oldUnit != 0)
				{
					// Offline values exist only locally and are converted in place. Online values
					// belong to the device and are discarded in the else branch instead.
					if (idx == eOnOfflineIdx.OfflineAttributes)
					{
						// During up/download the values written to or read from the device already
						// belong to the new unit, so converting them here would apply the unit
						// change twice.
						if (me.m_DeviceInteraction.UpDownloadActive == false)
						{
							// auto update of conversion-objects or storage of "to be converted" attributes is prevented during up-/download

							double parVal;
							double parValConv;

							// Each triple reads the current offline value as a double through its
							// value attribute, passes both unit codes with the value to
							// UnitConversion, and writes the result back through SetValue. The
							// read must come before the write of the same parameter because
							// SetValue replaces the value that was read.
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							// The last argument is passed as null for every write in this file.
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM17_LOW_CUT__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM7_PV2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM28_HI_LIM__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM30_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM34_HI_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM35_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							// Thirteen values share this unit in total: output value, scale ends,
							// low cut, PV value, four alarm limits and four alarm values. A new
							// value that depends on this unit needs a line here and a matching
							// Destroy below.
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, idx, parValConv, null);
						}
					}
					else
					{
						// Online path: in the Device refresh mode the cached values are kept. Any other
						// mode discards them so they are read again in the new unit.
						if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)		// not refresh alerts
						{
							// The Destroy list mirrors the offline conversion list one for one.
							// Keep both lists in step when adding or removing a dependent
							// parameter.
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, idx);
						}
					}
				}
			}
			// Runs on every call, even when nothing changed, so observers of the unit attribute
			// re-read the value that _cond just wrote.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.UpToDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Resolves the unit code chosen by the device parameter and stores it in attr. The old
		/// code is returned through oldUnit and the new one through newUnit. newUnit is 0 when the
		/// index has no matching list item. When informObserver is true the helper also invalidates
		/// and notifies, which is for callers that do not do this themselves.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_UNIT2___unit_ai_out_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			// The ref argument is reset so that a caller's prior value cannot survive a failed
			// lookup.
			newUnit = 0;
			uint unitIdx;
			// The unit parameter holds an enumeration index into the list below, not the unit code
			// itself.
			unitIdx = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, idx)).value;

			eAttributeIdx ddlIdx;
			// The enumeration attribute is looked up by a fixed table id together with the
			// enumerations category.
			ddlIdx = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(381, clsTLOIdx.iEnumerations);
			// The list must be computed before it is read. Otherwise GetItem_ItemNo could search
			// an empty or outdated list. Entries without a StartCompute are read as they stand.
			if (null != CAttributeComputation.Attribute_const[(int)ddlIdx].StartCompute)
				CAttributeComputation.Attribute_const[(int)ddlIdx].StartCompute(me, ddlIdx, idx);
			CAttrValueEnumList ddlAttr;
			ddlAttr = (CAttrValueEnumList)me.AttributeGetValue(ddlIdx, idx);
			int itemId;
			// GetItem_ItemNo maps the parameter's value to the position of the matching item, or
			// -1 when no item has that value.
			itemId = ddlAttr.GetItem_ItemNo(unitIdx);
			// If no item matches, newUnit stays 0 and the unit attribute is set to 0 below.
			if (itemId != -1)
			{
				eAttributeIdx customUnitIdx;
				// The item's label is used as an attribute index. It names a string-id attribute
				// that holds the unit code, so the list links each choice to its own unit
				// attribute.
				customUnitIdx = (eAttributeIdx)ddlAttr.GetItem_Label((ushort)itemId);

				CAttrValueStringId customUnit;
				// The cast assumes the label points to a CAttrValueStringId; any other attribute
				// type makes the cast throw.
				customUnit = (CAttrValueStringId)me.AttributeGetValue(customUnitIdx, idx);
				newUnit = customUnit.value;
			}
			// The old code has to be captured before the overwrite on the next line, because the
			// caller compares the two codes to decide whether to convert.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			// True only when a caller wants the helper to publish the change itself. The main
			// method in this file passes false.
			if (informObserver == true)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.UpToDate);
				me.AttributeInformObservers(attr, idx);
			}
		}
		#endregion StartCompute __TLO_BLOCK_ATTR_17d



		#region StartCompute __TLO_BLOCK_ATTR_1e0  - eh_guidedradarlevel_cal_basic_0,UNIT1 <- unit_rlcb_primary_val_unit.CIL_UNIT_RELATION_ATTR

		/// <summary>
		/// Same steps as the first unit relation, applied to the primary value unit. A change from
		/// a nonzero code converts or discards the two range ends and the primary value.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_UNIT1___unit_rlcb_primary_val_unit_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			ushort newUnit = 0;
			ushort oldUnit = 0;
			// Observer notification is left to this method so that it happens after the range
			// values are updated.
			StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_UNIT1___unit_rlcb_primary_val_unit_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

			// An unchanged code or a first-time assignment from 0 skips all conversion.
			if (oldUnit != newUnit)
			{
				if (oldUnit != 0)
				{
					if (idx == eOnOfflineIdx.OfflineAttributes)
					{
						if (me.m_DeviceInteraction.UpDownloadActive == false)
						{
							// auto update of conversion-objects or storage of "to be converted" attributes is prevented during up-/download

							double parVal;
							double parValConv;

							// The upper range end, the lower range end and the primary value are
							// converted in this order, each read before it is written back.
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE1_EU_100__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE1_EU_100, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE2_EU_0__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE2_EU_0, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE2_VALUE, idx, parValConv, null);
						}
					}
					else
					{
						// The three online parameters are dropped so the next read comes from the
						// device in the new unit, except in Device refresh mode.
						if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)		// not refresh alerts
						{
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE1_EU_100, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE2_EU_0, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE2_VALUE, idx);
						}
					}
				}
			}
			// The unit attribute is invalidated and observers are informed whether or not any
			// dependent value changed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.UpToDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Resolves the primary value unit from its range-units parameter through a separate
		/// enumeration list. The lookup, the 0 result on a missing item, and the old/new exchange
		/// work as in the first helper.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_UNIT1___unit_rlcb_primary_val_unit_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			uint unitIdx;
			// The index read here is the range-units parameter of this block. It selects an entry
			// in the list resolved next.
			unitIdx = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX, idx)).value;

			eAttributeIdx ddlIdx;
			// This list is separate from the one used for the output unit, so each relation
			// resolves indices against its own table id.
			ddlIdx = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(480, clsTLOIdx.iEnumerations);
			if (null != CAttributeComputation.Attribute_const[(int)ddlIdx].StartCompute)
				CAttributeComputation.Attribute_const[(int)ddlIdx].StartCompute(me, ddlIdx, idx);
			CAttrValueEnumList ddlAttr;
			ddlAttr = (CAttrValueEnumList)me.AttributeGetValue(ddlIdx, idx);
			int itemId;
			itemId = ddlAttr.GetItem_ItemNo(unitIdx);
			if (itemId != -1)
			{
				eAttributeIdx customUnitIdx;
				customUnitIdx = (eAttributeIdx)ddlAttr.GetItem_Label((ushort)itemId);

				CAttrValueStringId customUnit;
				customUnit = (CAttrValueStringId)me.AttributeGetValue(customUnitIdx, idx);
				newUnit = customUnit.value;
			}
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			if (informObserver == true)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.UpToDate);
				me.AttributeInformObservers(attr, idx);
			}
		}
		#endregion StartCompute __TLO_BLOCK_ATTR_1e0



		#region StartCompute __TLO_BLOCK_ATTR_1e4  - eh_guidedradarlevel_cal_basic_0,UNIT2 <- unit_rlcb_second_val_unit.CIL_UNIT_RELATION_ATTR

		/// <summary>
		/// Handles the secondary value unit. Only one dependent value follows it, so a change
		/// converts or discards a single parameter.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_UNIT2___unit_rlcb_second_val_unit_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			ushort newUnit = 0;
			ushort oldUnit = 0;
			// The helper is again told not to notify, so the single notification at the end covers
			// the unit and its dependent value together.
			StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_UNIT2___unit_rlcb_second_val_unit_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

			if (oldUnit != newUnit)
			{
				if (oldUnit != 0)
				{
					if (idx == eOnOfflineIdx.OfflineAttributes)
					{
						if (me.m_DeviceInteraction.UpDownloadActive == false)
						{
							// auto update of conversion-objects or storage of "to be converted" attributes is prevented during up-/download

							double parVal;
							double parValConv;

							// The only value tied to this unit. It is converted from the old code
							// to the new one when both are known and differ.
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE2_VALUE__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE2_VALUE, idx, parValConv, null);
						}
					}
					else
					{
						if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)		// not refresh alerts
						{
							// Online, only the secondary value is discarded. Other cached
							// parameters keep their values.
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE2_VALUE, idx);
						}
					}
				}
			}
			// Clearing UpToDate also runs when the unit stayed the same, matching the other
			// relations.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.UpToDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Resolves the secondary unit from its own unit parameter and enumeration list, then
		/// stores the code in attr and returns the previous one.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_UNIT2___unit_rlcb_second_val_unit_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			uint unitIdx;
			// Here the index comes straight from a unit parameter rather than a range-units
			// sub-element, but it is resolved the same way.
			unitIdx = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM17_SECONDARY_VALUE_UNIT, idx)).value;

			eAttributeIdx ddlIdx;
			// The enumeration attribute for the secondary unit has its own table id.
			ddlIdx = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(484, clsTLOIdx.iEnumerations);
			if (null != CAttributeComputation.Attribute_const[(int)ddlIdx].StartCompute)
				CAttributeComputation.Attribute_const[(int)ddlIdx].StartCompute(me, ddlIdx, idx);
			CAttrValueEnumList ddlAttr;
			ddlAttr = (CAttrValueEnumList)me.AttributeGetValue(ddlIdx, idx);
			int itemId;
			itemId = ddlAttr.GetItem_ItemNo(unitIdx);
			if (itemId != -1)
			{
				eAttributeIdx customUnitIdx;
				customUnitIdx = (eAttributeIdx)ddlAttr.GetItem_Label((ushort)itemId);

				CAttrValueStringId customUnit;
				customUnit = (CAttrValueStringId)me.AttributeGetValue(customUnitIdx, idx);
				newUnit = customUnit.value;
			}
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			if (informObserver == true)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.UpToDate);
				me.AttributeInformObservers(attr, idx);
			}
		}
		#endregion StartCompute __TLO_BLOCK_ATTR_1e4



		#region StartCompute __TLO_BLOCK_ATTR_203  - eh_guidedradarlevel_cal_basic_0,UNIT3 <- parCustomerUnit_relation.CIL_UNIT_RELATION_ATTR

		/// <summary>
		/// Handles the customer unit that the volume-related values follow. A change from a known
		/// unit converts or discards the maximum volume, the measured value, the input volume and
		/// the simulation volume.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_UNIT3_parCustomerUnit_relation_cil_unit_relation_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			ushort newUnit = 0;
			ushort oldUnit = 0;
			// The helper resolves the customer unit but leaves notification to this method.
			StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_UNIT3_parCustomerUnit_relation_cil_unit_relation_attr_cond(me, attr, idx, false, ref newUnit, ref oldUnit);

			if (oldUnit != newUnit)
			{
				if (oldUnit != 0)
				{
					if (idx == eOnOfflineIdx.OfflineAttributes)
					{
						if (me.m_DeviceInteraction.UpDownloadActive == false)
						{
							// auto update of conversion-objects or storage of "to be converted" attributes is prevented during up-/download

							double parVal;
							double parValConv;

							// Four values depend on the customer unit. They are converted in
							// order, each read before its own write.
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME, idx, parValConv, null);
							parVal = Convert.ToDouble(((IAttrValueSingleValueBase)me.AttributeGetValue(eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME__ParamValueAttr, idx)).GetValueAnyType());
							parValConv = CUnitConversion.UnitConversion(newUnit, parVal, oldUnit);
							me.m_DeviceInteraction.SetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME, idx, parValConv, null);
						}
					}
					else
					{
						// Online, all four customer-unit parameters are dropped unless the refresh
						// mode is Device.
						if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)		// not refresh alerts
						{
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME, idx);
							me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME, idx);
						}
					}
				}
			}
			// Observers of the customer unit attribute are informed last, after the dependent
			// values have been converted or discarded.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.UpToDate);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Resolves the customer unit from the customer-unit parameter through its enumeration
		/// list. A missing item yields code 0.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_UNIT3_parCustomerUnit_relation_cil_unit_relation_attr_cond(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit)
		{
			newUnit = 0;
			uint unitIdx;
			// The customer-unit parameter supplies the index that is looked up in the list.
			unitIdx = ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT, idx)).value;

			eAttributeIdx ddlIdx;
			// The customer-unit enumeration list has its own table id.
			ddlIdx = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(515, clsTLOIdx.iEnumerations);
			if (null != CAttributeComputation.Attribute_const[(int)ddlIdx].StartCompute)
				CAttributeComputation.Attribute_const[(int)ddlIdx].StartCompute(me, ddlIdx, idx);
			CAttrValueEnumList ddlAttr;
			ddlAttr = (CAttrValueEnumList)me.AttributeGetValue(ddlIdx, idx);
			int itemId;
			itemId = ddlAttr.GetItem_ItemNo(unitIdx);
			if (itemId != -1)
			{
				eAttributeIdx customUnitIdx;
				customUnitIdx = (eAttributeIdx)ddlAttr.GetItem_Label((ushort)itemId);

				CAttrValueStringId customUnit;
				customUnit = (CAttrValueStringId)me.AttributeGetValue(customUnitIdx, idx);
				newUnit = customUnit.value;
			}
			// The previous code is read and then replaced. The caller uses the pair to decide
			// whether the volume values need converting.
			oldUnit = ((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value;
			((CAttrValueStringId)me.AttributeGetValue(attr, idx)).value = newUnit;

			// Only a caller passing true gets the invalidate and notify steps from this helper.
			// The main method passes false and does them itself.
			if (informObserver == true)
			{
				me.AttributeDelFlags(attr, idx, tAttributeFlags.UpToDate);
				me.AttributeInformObservers(attr, idx);
			}
		}
		#endregion StartCompute __TLO_BLOCK_ATTR_203

	}
}
