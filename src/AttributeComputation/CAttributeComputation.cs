/*
 * Computes the enabled or disabled handling state for twelve analog input block parameters from
 * one shared rule over five device parameters. Each static method receives the owning
 * CAttributeComputation as me and reads device values through me.m_DeviceInteraction, always using
 * the same idx it was given. It then writes the result into the CAttrValueHandling object returned
 * by AttributeGetValue, clears cs_attrHE_notRequestedForEnabling with AttributeDelFlags, and
 * finally calls AttributeInformObservers. All twelve bodies are identical. Only the method names
 * differ, and the attribute written is whatever attr the caller passes.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
namespace DeviceDriver.AttributeComputation {
public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {

/// <summary>
/// The result is disabled when DOWNLOAD_ACTIVE is 1, or when PAROPERATIONCODE is 2457, 33300 or
/// 33123 and either DATASETSTATE is 0 or WRITE_LOCK is 1 with bit 128 of MODE_BLK2_ACTUAL set;
/// otherwise it is enabled. For example, DATASETSTATE 0, code 2457 and DOWNLOAD_ACTIVE 0 give
/// disabled. The value is stored before the flag is cleared and observers are informed, so
/// observers called afterwards see the new value and the cleared flag together.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// The rule is the same as for the other methods here. Trace: DATASETSTATE 1, WRITE_LOCK 1 and
/// MODE_BLK2_ACTUAL 136 give 136 &amp; 128 = 128, which is not 0, so the first group holds; a code
/// of 33300 then makes the result disabled. If MODE_BLK2_ACTUAL were 8 instead, 8 &amp; 128 = 0,
/// the first group fails, and with DOWNLOAD_ACTIVE 0 the attribute becomes enabled.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// Because || and &amp;&amp; short-circuit, not every parameter is read. When DATASETSTATE is 0,
/// neither WRITE_LOCK nor MODE_BLK2_ACTUAL is fetched. When DATASETSTATE is nonzero and WRITE_LOCK
/// is not 1, the mode value is skipped, the code checks are skipped, and only DOWNLOAD_ACTIVE
/// decides. Any change that moves a read ahead of these tests changes which device parameters are
/// fetched.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// PAROPERATIONCODE is fetched again for each comparison, so it can be read up to three times. A
/// code of 2457 stops after one read, while a code of 33123, or one outside the set, takes three.
/// In the worst case the method makes seven reads across five parameters: one each for
/// DATASETSTATE, WRITE_LOCK and the mode, three for the code, and one for DOWNLOAD_ACTIVE.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// DOWNLOAD_ACTIVE equal to 1 forces disabled regardless of everything else. For example,
/// DATASETSTATE 5, WRITE_LOCK 0 and code 0 would give enabled, but the same values with
/// DOWNLOAD_ACTIVE 1 give disabled. Only the exact value 1 counts; any other value, such as 0 or 2,
/// leaves the result to the first group.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// The code list is an exact match against three values with no range test. A code of 33124 or 2456
/// never satisfies it, so with DOWNLOAD_ACTIVE 0 the result is enabled even when DATASETSTATE is 0.
/// The three code comparisons must stay grouped inside the &amp;&amp; for the rule to hold;
/// dropping those parentheses would let a code match alone disable the attribute.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// Each device value is cast to a fixed wrapper type before .value is read: CAttrValueEnum1 for the
/// state, lock and download flags, CAttrValueBitEnum1 for the mode, and CAttrValueUnsignedInteger2
/// for the code. If a parameter held a different runtime type, the cast would throw before anything
/// is written. In that case neither the flag clearing nor the observer notification would run.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// The attribute is always rewritten, and observers are always informed, even when the computed
/// handling equals the stored one. For example, running this twice with DOWNLOAD_ACTIVE 1 stores
/// disabled both times and notifies twice. Callers that want no notification on unchanged input
/// have to filter it themselves, since nothing here compares the old value with the new one.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// The mode test uses a bit mask, not equality. Values 128, 129 and 255 all pass because 128 is set
/// in each, while 127 fails because 127 &amp; 128 = 0. The mode only matters when DATASETSTATE is
/// nonzero and WRITE_LOCK is 1. With DATASETSTATE 0, any mode value leaves the first group true.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// The same idx is passed to every DevParameterGetValue call, to AttributeGetValue, to
/// AttributeDelFlags and to AttributeInformObservers. A result computed for one eOnOfflineIdx
/// therefore never mixes in device values stored under another index, and only that index's
/// attribute and flag are touched.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// AttributeDelFlags removes cs_attrHE_notRequestedForEnabling from this attribute at this index on
/// every run, whichever handling value was chosen. Trace: with WRITE_LOCK 1, mode 128 and code
/// 33123, the result is disabled and the flag is still cleared. With the code changed to 1, the
/// result is enabled and the flag is cleared just the same.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

/// <summary>
/// The value is assigned through the CAttrValueHandling reference returned by AttributeGetValue, so
/// the stored attribute object itself is updated rather than a local copy. Trace: DATASETSTATE 3,
/// WRITE_LOCK 2 and DOWNLOAD_ACTIVE 0 skip the mode and code reads and store enabled. The flag
/// clearing and observer notification then run in that order.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_0_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = ((((((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) &&
((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) &&
((((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 2457) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33300) ||
(((CAttrValueUnsignedInteger2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx))).value == 33123))) ||
(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
) ? eHandling.disabled : eHandling.enabled); me.AttributeDelFlags(attr, idx, tAttributeFlags.cs_attrHE_notRequestedForEnabling); me.AttributeInformObservers(attr, idx); }

}
}
