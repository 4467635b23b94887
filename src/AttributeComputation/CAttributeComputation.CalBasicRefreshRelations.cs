/*
 * Keeps a host-side cached copy of selected device parameters and, when the device value of one
 * changes, discards the parameters that depend on it. Each static method handles one trigger
 * parameter with the same steps. Only for the online index, and only when RefreshMode is not
 * Device, it reads the trigger through m_DeviceInteraction and compares it with the value cached
 * in the attribute passed in. On a mismatch or an empty cache it calls Destroy on a fixed list of
 * dependent parameters, then stores a clone of the device value as the new cache. Each method ends
 * by removing lockedFlag from the attribute, whichever branch ran, so the cached value records the
 * last device value for which dependents were cleared.
 */
using System;
using System.Diagnostics;
using System.Reflection;

using log4net;
using log4net.Config;
using log4net.Appender;


using DeviceDriver;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

using Types;

namespace DeviceDriver.AttributeComputation
{
public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
{
	/// <summary>
	/// Trigger is the distance unit enum (PARAM63). It has the longest dependent list here, sixteen
	/// parameters, spanning customer unit, volume, empty and full calibration, level input,
	/// mapping, offset, blocking distance, simulation level and measured distance and level.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH2_parDistanceUnit_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		// Offline calls skip the comparison and fall straight through to clearing the lock flag
		// below, so this method never writes a cached device value into the offline attribute.
		if (idx == eOnOfflineIdx.idxOnline)
		{
			// In Device refresh mode the read, comparison and destroys are all skipped. Only the
			// other refresh modes look for a changed trigger value.
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				// The base value returned is cast to this parameter's concrete type. A value of
				// another type raises InvalidCastException here, before anything is destroyed or
				// cached.
				CAttrValueEnum2 devTemp = (CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM63_PARDISTANCEUNIT, idx);
				// hostvalue holds the device value stored on the last mismatch. It is null if the
				// attribute was never set, and that counts as a change, so the first online call
				// destroys the whole list.
				CAttrValueEnum2 hostvalue = (CAttrValueEnum2)me.AttributeGetValue(attr, idx);

				// Example: the cache holds unit A and the device now reports unit B, so Equals is
				// false and all sixteen dependents are discarded. On the next call the cache holds
				// B, and nothing is destroyed until the unit changes again.
				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parDistanceUnit_refresh Destroying Parameters");
					// Dependents are destroyed before the cache is updated. If a Destroy call
					// throws, the attribute keeps its old value, and a later call sees the same
					// mismatch and runs the whole list again.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM27_PAREMPTYCALIBRATION, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM28_PARFULLCALIBRATION, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM50_PARINPUTLEVELHALFAUTOMATIC, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM54_PARCYLINDERVESSEL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM33_PARPRESMAPRANGE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM35_PAROFFSETOFMEASUREDDISTANCE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM37_PARHIGHBLOCKINGDISTANCE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM56_PARSIMULATIONVALUELEVEL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM59_PARMEASUREDDISTANCE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM60_PARMEASUREDLEVEL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM65_PARABSMAXMESSDIST, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM66_PAREDITRANGEMAXSAMPLEDIST, idx);
					// The clone becomes the baseline for the comparison above. Writing it only
					// after every Destroy call returns means the cache is never updated for a
					// change whose dependents were not all discarded.
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		// Runs on every normal exit, whether the values matched or not and whether online or
		// offline, so lockedFlag on this attribute is released after each computation. An
		// exception thrown above skips this line.
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Trigger is the real-valued full calibration parameter, and a change discards only the
	/// maximum volume parameter (PARAM53).
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH3_parFullCalibration_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueReal4 devTemp = (CAttrValueReal4)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM28_PARFULLCALIBRATION, idx);
				// This is the only method in the group that compares with != on the value instead
				// of Equals, so the comparison is exact with no tolerance.
				CAttrValueReal4 hostvalue = (CAttrValueReal4)me.AttributeGetValue(attr, idx);

				// Example: cached 10.0 and device 12.5 gives 12.5 != 10.0, so PARAM53 is destroyed
				// and 12.5 is cached. A later read of 12.5 leaves everything in place.
				if( (hostvalue == null || hostvalue.value != devTemp.value))
				{
					log.Debug("REFRESH parFullCalibration_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Lost-echo reaction enum. A change discards only the ramp parameter PARAM40.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH4_parReactionLostEcho_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM39_PARREACTIONLOSTECHO, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parReactionLostEcho_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM40_PARRAMPINPERCENTPERMIN, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Probe-shortened enum, the first link of a chain. A change here clears PARAM24, PARAM25 and
	/// PARAM26. The next two methods each have their own cached value: PARAM24 clears PARAM26, and
	/// PARAM26 clears PARAM25.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH5_parProbeShortend_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM23_PARPROBESHORTENED, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parProbeShortend_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM24_PARPROBEFREE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM25_PARPROBELENGTH, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM26_PARPROBELENGTHSETUP, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Probe-free enum. A change discards only the probe length setup parameter PARAM26, which is
	/// itself the trigger of the following method.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH6_parProbeFree_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM24_PARPROBEFREE, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parProbeFree_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM26_PARPROBELENGTHSETUP, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Probe length setup enum. A change discards only the probe length parameter PARAM25.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH7_parProbeLengthSetup_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM26_PARPROBELENGTHSETUP, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parProbeLengthSetup_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM25_PARPROBELENGTH, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Level/ullage mode enum. A change discards eight parameters: linearisation (PARAM47) and
	/// everything linearisation itself clears, namely customer unit, table number, level inputs,
	/// volumes and cylinder vessel.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH8_parLevelUllageMode_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parLevelUllageMode_refresh Destroying Parameters");
					// Linearisation (PARAM47) is destroyed here and is also the trigger of the
					// next method, which keeps its own cached value for it.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM54_PARCYLINDERVESSEL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM50_PARINPUTLEVELHALFAUTOMATIC, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Linearisation enum. It destroys the same seven parameters as the level/ullage mode method
	/// apart from PARAM47 itself, listed in a different order.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH9_parLinearisation_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parLinearisation_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM54_PARCYLINDERVESSEL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM50_PARINPUTLEVELHALFAUTOMATIC, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Table number trigger, read as an unsigned one-byte integer value rather than an enum. It is
	/// compared with Equals like the enum methods.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH10_parTableNumber_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueUnsignedInteger1 devTemp = (CAttrValueUnsignedInteger1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER, idx);
				CAttrValueUnsignedInteger1 hostvalue = (CAttrValueUnsignedInteger1)me.AttributeGetValue(attr, idx);

				// Example: cached table 1 and device table 2 differ, so the manual and
				// half-automatic level inputs and the input volume (PARAM51, PARAM50, PARAM52) are
				// discarded, and 2 is cached.
				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parTableNumber_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM50_PARINPUTLEVELHALFAUTOMATIC, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Check-distance enum. A change discards the suppression distance (PARAM31) and the
	/// start-mapping-record parameter (PARAM32), which has its own method below.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH11_parCheckDistance_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM30_PARCHECKDISTANCE, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parCheckDistance_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Start-mapping-record enum. Its destroy list includes PARAM32 itself, the parameter just
	/// read, and PARAM30, the trigger of the check-distance method.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH12_parStartMappingRecord_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parStartMappingRecord_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM33_PARPRESMAPRANGE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM34_PARDELETEMAPPING, idx);
					// devTemp was read before this Destroy call, so the value cached at the end is
					// the one read at the start, not anything read after PARAM32 is discarded.
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM30_PARCHECKDISTANCE, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Delete-mapping enum. A change discards the map range (PARAM33) and PARAM34 itself, the
	/// parameter this method reads.
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH13_parDeleteMapping_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM34_PARDELETEMAPPING, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parDeleteMapping_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM33_PARPRESMAPRANGE, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM34_PARDELETEMAPPING, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Simulation enum. A change discards both simulation values, level (PARAM56) and volume
	/// (PARAM57).
	/// </summary>
	private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_REFRESH14_parSimulation_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parSimulation_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM56_PARSIMULATIONVALUELEVEL, idx);
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
	/// <summary>
	/// Same steps for a parameter in the DIAGTB block instead of the cal_basic block. A change in
	/// the clear-last-error enum discards the last error parameter (PARAM14).
	/// </summary>
	private static void StartCompute_attrIdx_DIAGTB_0_REFRESH1_parClearLastError_refresh_cil_refresh_relation_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx idx)
	{
		if (idx == eOnOfflineIdx.idxOnline)
		{
			if (me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
			{
				CAttrValueEnum1 devTemp = (CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM15_PARCLEARLASTERROR, idx);
				CAttrValueEnum1 hostvalue = (CAttrValueEnum1)me.AttributeGetValue(attr, idx);

				// Example: on the first online call hostvalue is null, so PARAM14 is destroyed
				// regardless of the device value. Later calls destroy it only when the
				// clear-last-error value differs from the cached one.
				if( (hostvalue == null || !hostvalue.value.Equals(devTemp.value)))
				{
					log.Debug("REFRESH parClearLastError_refresh Destroying Parameters");
					me.m_DeviceInteraction.Destroy(eParamIdx.idxParam_DIAGTB_0_PARAM14_PARLASTERROR, idx);
					me.AttributeSetValue(attr, idx,(CAttributeValueBase) devTemp.Clone());
				}
			}
		}
		me.AttributeDelFlags(attr, idx,tAttributeFlags.lockedFlag);
	}
}
}
