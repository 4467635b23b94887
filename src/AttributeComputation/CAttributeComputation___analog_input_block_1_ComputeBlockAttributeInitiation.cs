/*
 * Decides, for twelve attributes of analog_input_block_1, whether each may be read and written or
 * only read. These are the XD_SCALE and OUT_SCALE members, GRANT_DENY, IO_OPTS and STATUS_OPTS.
 * Every method reads the same five device parameters through m_DeviceInteraction for the given idx
 * and combines them into one boolean. It stores handling_read | handling_write, or handling_read
 * alone, into the attribute's CAttrValueHandling. It then clears attr_flag_isRecalculate on that
 * attribute and informs its observers, in that order. The twelve bodies are the same, so a change
 * to the rule must be made in every one to keep them agreeing.
 */
namespace DeviceDriver.AttributeComputation
{
	using DeviceDriver.Types;
	using DeviceDriver.DeviceInteraction;
	using global::Types;

	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region StartCompute___analog_input_block_1_PARAM10_XD_SCALE1_EU_100_cil_handling

		/// <summary>
		/// Read plus write is granted in two cases. The first is (DATASETSTATE == 0, or WRITE_LOCK
		/// == 1 with bit 128 of MODE_BLK2_ACTUAL set) together with PAROPERATIONCODE equal to 2457,
		/// 33300 or 33123. The second is DOWNLOAD_ACTIVE == 1. Anything else gives read only. The
		/// conditional operator binds loosest, so that whole disjunction is its test. The
		/// attribute's value object is fetched and cast before any parameter is read, then its
		/// value is overwritten in place.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			// Runs only after the new value is stored. If any parameter read or cast above throws,
			// execution never reaches this line, so the attribute keeps its recalculate flag and
			// still shows as pending rather than as up to date.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			// Observers are told last, so when they run the attribute already holds its new
			// handling and no longer carries the recalculate flag. No comparison with the earlier
			// value is made, so observers are informed even when the handling did not change.
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM10_XD_SCALE1_EU_100_cil_handling

		#region StartCompute___analog_input_block_1_PARAM10_XD_SCALE2_EU_0_cil_handling

		/// <summary>
		/// Example: DATASETSTATE 0 and PAROPERATIONCODE 33300 make the first group true by its left
		/// side and the code group true by its second comparison. That gives handling_read |
		/// handling_write, and because || and &amp;&amp; short-circuit, WRITE_LOCK,
		/// MODE_BLK2_ACTUAL and DOWNLOAD_ACTIVE are never read.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM10_XD_SCALE2_EU_0_cil_handling

		#region StartCompute___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling

		/// <summary>
		/// Example: DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 136 give 136 &amp; 128 = 128,
		/// so the mode test passes. With PAROPERATIONCODE 33123 all three code comparisons run, the
		/// third matches, and the result is read plus write. Had MODE_BLK2_ACTUAL been 8, then 8
		/// &amp; 128 = 0, and only handling_read would be set unless DOWNLOAD_ACTIVE is 1.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling

		#region StartCompute___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL_cil_handling

		/// <summary>
		/// Example of the read-only outcome: DATASETSTATE 0 but PAROPERATIONCODE 2458 fails all
		/// three code comparisons, so the left group is false. DOWNLOAD_ACTIVE is then read, and if
		/// it is 0 the attribute gets handling_read alone. An open dataset state is not enough
		/// without a matching operation code, and a matching code is not enough without one of the
		/// state conditions.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL_cil_handling

		#region StartCompute___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100_cil_handling

		/// <summary>
		/// PAROPERATIONCODE is fetched anew for each comparison, so one evaluation may call
		/// DevParameterGetValue for it up to three times. The three tests only describe one
		/// consistent code if that call yields the same value each time within a single
		/// computation.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100_cil_handling

		#region StartCompute___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0_cil_handling

		/// <summary>
		/// Each cast fixes the value type the parameter must have. DATASETSTATE, WRITE_LOCK and
		/// DOWNLOAD_ACTIVE must be CAttrValueEnum1, MODE_BLK2_ACTUAL must be CAttrValueBitEnum1,
		/// and PAROPERATIONCODE must be CAttrValueUnsignedInteger2. A parameter of another type
		/// makes its cast throw InvalidCastException. Likewise, the attribute must hold a
		/// CAttrValueHandling for the assignment to succeed.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0_cil_handling

		#region StartCompute___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling

		/// <summary>
		/// The same idx selects both the attribute slot written and every parameter read. The
		/// handling for one eOnOfflineIdx variant therefore depends only on parameter values of
		/// that same variant, and computing both variants takes two calls.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling

		#region StartCompute___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL_cil_handling

		/// <summary>
		/// DOWNLOAD_ACTIVE == 1 overrides everything else. With DATASETSTATE 1, WRITE_LOCK 0 and an
		/// operation code of 0 the left group is false, yet DOWNLOAD_ACTIVE 1 still yields read
		/// plus write. DOWNLOAD_ACTIVE is read only when the left group has already come out false.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL_cil_handling

		#region StartCompute___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_cil_handling

		/// <summary>
		/// WRITE_LOCK and the mode bit matter only when DATASETSTATE is not 0, and both must hold
		/// together. WRITE_LOCK 1 with MODE_BLK2_ACTUAL 64 (64 &amp; 128 = 0) leaves the first
		/// group false. So does WRITE_LOCK 2 with any mode value, in which case MODE_BLK2_ACTUAL is
		/// not even read.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_cil_handling

		#region StartCompute___analog_input_block_1_PARAM12_GRANT_DENY2_DENY_cil_handling

		/// <summary>
		/// The stored handling replaces rather than merges. Whatever flags the CAttrValueHandling
		/// held before are discarded, and only handling_read remains, with or without
		/// handling_write.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM12_GRANT_DENY2_DENY_cil_handling

		#region StartCompute___analog_input_block_1_PARAM13_IO_OPTS_cil_handling

		/// <summary>
		/// Running this again with unchanged parameter values stores the same handling, clears the
		/// already-cleared flag and informs observers once more. The outcome depends only on the
		/// current values of the five parameters for idx.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM13_IO_OPTS_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM13_IO_OPTS_cil_handling

		#region StartCompute___analog_input_block_1_PARAM14_STATUS_OPTS_cil_handling

		/// <summary>
		/// Last of the twelve copies. Its condition, flag clearing and notification match the
		/// methods above, so the worked examples given there apply unchanged to STATUS_OPTS.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM14_STATUS_OPTS_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			eOnOfflineIdx idx)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = ( (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value  == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value  == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value  & 128) != 0))) && (((((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 2457) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33300)) || (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE,idx)).value  == 33123))) || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value  == 1)? (    eHandling.handling_read | eHandling.handling_write    ) : (    eHandling.handling_read   ));
			me.AttributeDelFlags(attr,idx,tAttributeFlags.attr_flag_isRecalculate);
			me.AttributeInformObservers(attr,idx);
		}
				
		#endregion StartCompute___analog_input_block_1_PARAM14_STATUS_OPTS_cil_handling
	}
}
