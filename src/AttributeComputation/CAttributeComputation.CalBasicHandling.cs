/*
 * Derives the handling attribute, Readonly or Normal, for several parameters of the
 * eh_guidedradarlevel_cal_basic_0 block from current device parameter values. Each method reads
 * parameters through me.m_DeviceInteraction.DevParameterGetValue for one eOnOfflineIdx. Some
 * methods first check a gating parameter (PARLEVELULLAGEMODE, PARLINEARISATION or PARSIMULATION).
 * All of them then apply one shared lock condition built from DATASETSTATE, WRITE_LOCK,
 * MODE_BLK2_ACTUAL, PAROPERATIONCODE and DOWNLOAD_ACTIVE. The result is written into the
 * CAttrValueHandling object returned by AttributeGetValue, and every method ends by clearing
 * afInvalid on the attribute and then informing its observers, in that order.
 */
using DeviceDriver;
using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;


namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Computes handling for PARAM48_PARCUSTOMERUNIT. The method is static and receives the
		/// owning instance as me, and attr and idx select which attribute value is overwritten. The
		/// same idx is passed to every parameter read, so the result reflects only that index's
		/// parameter values. Nothing is returned; the outcome shows only through the attribute and
		/// the observer call.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The outer gate accepts PARLEVELULLAGEMODE values 0 and 2 only; any other value falls
			// to the last else and yields Normal without evaluating the lock condition. Neither if
			// uses braces: the first else pairs with the inner if and the second with the outer
			// one, so adding a statement here needs braces to keep that pairing. The casts assume
			// DevParameterGetValue returns the named CAttrValue types; any other runtime type
			// makes the cast throw InvalidCastException.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 2)
				if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Readonly;
				else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			// The new handling is stored before the flag is cleared, so by the time afInvalid is
			// removed the attribute already holds the computed value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.afInvalid);
			// Observers are informed last, after afInvalid is gone, so an observer reading the
			// attribute during notification sees the new value without the invalid flag.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Computes handling for PARAM49_PARTABLENUMBER with no gating parameter, so the shared
		/// lock condition alone decides between Readonly and Normal.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Because && binds tighter than ||, this reads as ((DATASETSTATE == 0 or (WRITE_LOCK
			// == 1 and the bit with mask 128 set in MODE_BLK2_ACTUAL)) and PAROPERATIONCODE is
			// 2457, 33300 or 33123) or DOWNLOAD_ACTIVE == 1. DOWNLOAD_ACTIVE == 1 alone is enough
			// for Readonly. Example: DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0x80 and
			// PAROPERATIONCODE 33300 give Readonly, but the same values with PAROPERATIONCODE 0
			// and DOWNLOAD_ACTIVE 0 give Normal. Short-circuiting means later parameters are read
			// only when the earlier terms leave the result open.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Readonly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			// Reached from both branches, so every recompute leaves the attribute without
			// afInvalid.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.afInvalid);
			// Observers are informed on every run, whether or not the handling value differs from
			// what it was before.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Computes handling for PARAM51_PARINPUTLEVELMANUAL behind two gates: PARLEVELULLAGEMODE
		/// must be 0 or 2, and then PARLINEARISATION must be exactly 2. Failing either gate yields
		/// Normal.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// This is the same outer gate as in the PARAM48 method; when it fails,
			// PARLINEARISATION is never read.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 2)
				if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx)).value == 2)
				{
					// This is reached only with PARLINEARISATION 2, a value that PARAM52's gate
					// also accepts. So whenever this attribute becomes Readonly for a given idx,
					// PARAM52's handling computed from the same parameter values is Readonly as
					// well.
					if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Readonly;
					else
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
				}
				else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			// Runs after all three outcomes of the nested if, so the two Normal fallbacks also end
			// with afInvalid cleared.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.afInvalid);
			// Notification follows the flag change, as in the other methods.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Computes handling for PARAM52_PARINPUTVOLUME. PARLEVELULLAGEMODE must be 0 or 2 and
		/// PARLINEARISATION must be 2 or 3 before the lock condition can make it Readonly.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PARLEVELULLAGEMODE is fetched up to twice here, once for each compared value; the
			// second read happens only when the first value is not 0.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 2)
				if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx)).value == 2 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx)).value == 3)
				{
					// The braces around this inner if only group it; the result is the same as in
					// the methods without braces. Example: mode 2, linearisation 3 and
					// DOWNLOAD_ACTIVE 1 give Readonly, while mode 2 with linearisation 0 gives
					// Normal whatever the lock condition says.
					if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Readonly;
					else
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
				}
				else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			// Both Normal fallbacks also reach this line.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.afInvalid);
			// Observers are informed once per call, after the flag is cleared.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Computes handling for PARAM53_PARMAXVOLUME, gated on PARLINEARISATION 0 or 1. That range
		/// does not overlap PARAM52's 2 or 3, so for one set of parameter values at most one of the
		/// two attributes can be Readonly.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Repeats the PARLEVELULLAGEMODE 0-or-2 gate used by the PARAM48, PARAM51, PARAM52 and
			// PARAM54 methods.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 2)
				if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx)).value == 1)
				{
					// Example: mode 0, linearisation 1, DATASETSTATE 0 and PAROPERATIONCODE 2457
					// make the first term true and yield Readonly. With PAROPERATIONCODE 1 and
					// DOWNLOAD_ACTIVE 0, the same values yield Normal.
					if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Readonly;
					else
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
				}
				else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			// Cleared on every path through the nested if.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.afInvalid);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Computes handling for PARAM54_PARCYLINDERVESSEL. Its PARLINEARISATION gate, exactly 1,
		/// is a subset of PARAM53's gate of 0 or 1.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM54_PARCYLINDERVESSEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx)).value == 2)
				if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx)).value == 1)
				{
					// With linearisation 0, PARAM53 can still become Readonly while this attribute
					// stays Normal, because this gate is not met.
					if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Readonly;
					else
						((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
				}
				else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			// Cleared regardless of which branch set the value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.afInvalid);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Computes handling for PARAM55_PARSIMULATION from the lock condition only, like the
		/// PARAM49 method. Its own value gates the PARAM56 and PARAM57 methods, but the handling
		/// computed here does not depend on it.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// MODE_BLK2_ACTUAL is read as a CAttrValueBitEnum1, and only the bit with mask 128
			// matters. That term is evaluated only when DATASETSTATE is not 0 and WRITE_LOCK is 1.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Readonly;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			me.AttributeDelFlags(attr, idx, tAttributeFlags.afInvalid);
			// Observers are informed after the flag is cleared, as everywhere in this class part.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Computes handling for PARAM56_PARSIMULATIONVALUELEVEL. PARSIMULATION must be 1 or 2
		/// before the lock condition is considered.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM56_PARSIMULATIONVALUELEVEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// PARSIMULATION 0, or any value other than 1 and 2, yields Normal directly. Example:
			// PARSIMULATION 2 with DOWNLOAD_ACTIVE 1 yields Readonly.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION, idx)).value == 2)
				if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Readonly;
				else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			// Cleared on both the gated and the fallback path.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.afInvalid);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Computes handling for PARAM57_PARSIMULATIONVALUEVOLUME with exactly the same gate and
		/// lock condition as the PARAM56 method. So for the same parameter values, both attributes
		/// receive the same handling.
		/// </summary>
		private static void StartCompute_attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the attr that is written differs from the PARAM56 method; the conditions here
			// are identical.
			if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION, idx)).value == 1 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION, idx)).value == 2)
				if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 || ((CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Readonly;
				else
					((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			// Ends like every other method here: the flag is cleared first.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.afInvalid);
			// Then observers are informed.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
