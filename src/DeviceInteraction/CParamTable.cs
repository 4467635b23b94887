/*
 * Describes every driver parameter so that CDeviceInteraction can find it in the device and build
 * its value object. The rows sit in m_Params and are indexed by their eParamIdx in m_ParamsByIdx
 * when the type is first used. GetParam is the only way in. DevParameterGetValue, SetValue,
 * Destroy and ReadDevice fetch a row through it: they use IsLocal to decide whether the device is
 * involved at all, and ItemId and MemberId to address a read or write. CreateDefaultValue gives
 * each dataset its starting value object before any read from the device.
 */
namespace DeviceDriver.DeviceInteraction
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DeviceDriver.Types;

	/// <summary>
	/// One row of the parameter table.
	/// </summary>
	internal class tParam_const
	{
		/// <summary>
		/// Key of the row in m_ParamsByIdx. Lookups go by this field and not by the row's position
		/// in m_Params, so reordering the array does not change what GetParam returns.
		/// </summary>
		internal readonly eParamIdx Param;
		/// <summary>
		/// Item id of the parameter in the device, as CAttributeIdTable.GetTLOId gives it. For the
		/// members TARGET and ACTUAL it is the id of the mode record.
		/// </summary>
		internal readonly short ItemId;
		/// <summary>
		/// 0, or the member TARGET or ACTUAL of the record ItemId.
		/// </summary>
		internal readonly uint MemberId;
		/// <summary>
		/// The CAttrValue or CParamValue class that holds the value.
		/// </summary>
		internal readonly Type ValueClass;
		/// <summary>
		/// A boxed int, or "" for string rows, that CreateDefaultValue passes through StoreValue.
		/// The numeric defaults are ints even for the Real4 and Real8 classes, so it is
		/// SetValueAnyType that turns them into the class's own type; for example, 0 in a
		/// CParamValueReal4 row becomes that class's zero.
		/// </summary>
		internal readonly object DefaultValue;
		/// <summary>
		/// True for the LOCAL parameters, which exist only in the driver and are never read from
		/// or written to the device.
		/// </summary>
		internal readonly bool IsLocal;

		/// <summary>
		/// Rows are built only in the static m_Params initializer. All fields are readonly, so a
		/// row cannot change once the table exists. That is why CDeviceInteraction calls GetParam
		/// and reads row fields outside m_Lock.
		/// </summary>
		internal tParam_const(eParamIdx param, short itemId, uint memberId, Type valueClass, object defaultValue, bool isLocal)
		{
			// Must equal the eParamIdx the row describes, because GetParam finds rows only through
			// this value.
			Param = param;
			// Passed unchanged, together with MemberId, to m_DeviceLink.Read in ReadDevice and to
			// m_DeviceLink.Write in SetValue. This is a different number from
			// DevParameterGetTLOId, which adds the value attribute index to FirstValueItemId
			// instead of reading this field. The table's values reach 676, so they fit in a short.
			ItemId = itemId;
			// Rows that are not mode members pass 0 here. A TARGET and an ACTUAL row of one block
			// share ItemId and differ only here. For example, the resource block mode rows both
			// use item 86, and their reads go out as (86, 0x80000000) and (86, 0x80000001).
			MemberId = memberId;
			// Must name a class that has a public parameterless constructor and implements
			// IParamValue, because CreateDefaultValue builds it through Activator. StoreValue then
			// needs it to be either CParamValueString or a CAttrValueNumber, since any other class
			// fails the cast there with InvalidCastException.
			ValueClass = valueClass;
			DefaultValue = defaultValue;
			// SetValue skips the device write for a local row, DevParameterGetValue never reads
			// one from the device, and Destroy returns at once, leaving its cached values in
			// place. A local row's ItemId is therefore never handed to the device link by
			// CDeviceInteraction.
			IsLocal = isLocal;
		}

		/// <summary>
		/// Returns a new value object holding the default value.
		/// </summary>
		internal IParamValue CreateDefaultValue()
		{
			// Each call returns a fresh object. DevParameterGetValue keeps that object in the
			// dataset's dictionary and hands it out live, so two datasets never share one value
			// object.
			IParamValue value = (IParamValue)Activator.CreateInstance(ValueClass);
			// Fills the new object with the default. For an online device parameter this is only a
			// placeholder: a successful read overwrites it with SetValueBytes. If the read fails,
			// DevParameterGetValue returns this default-filled object without caching it, so the
			// next call tries the device again. In the offline dataset this default is the
			// parameter's starting value.
			CDeviceInteraction.StoreValue(value, DefaultValue);
			// Callers own the returned object. Nothing in this table keeps a reference to it.
			return value;
		}
	}

	/// <summary>
	/// The parameters of the driver: where each one is in the device, which class holds its
	/// value and its default value.
	/// </summary>
	internal static class CParamTable
	{
		/// <summary>
		/// MemberId of the TARGET field of a mode record. It differs from 0, the value that plain
		/// parameter rows use.
		/// </summary>
		internal const uint TARGET = 0x80000000;
		/// <summary>
		/// MemberId of the ACTUAL field. It is TARGET plus one, so the two members of one record
		/// stay distinct while they share an ItemId.
		/// </summary>
		internal const uint ACTUAL = 0x80000001;

		/// <summary>
		/// One row per eParamIdx after noParamIdx.
		/// </summary>
		private static readonly tParam_const[] m_Params = new tParam_const[]
		{
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET, 86, TARGET, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, 86, ACTUAL, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET, 94, TARGET, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, 94, ACTUAL, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET, 110, TARGET, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, 110, ACTUAL, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK1_TARGET, 126, TARGET, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL, 126, ACTUAL, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK1_TARGET, 135, TARGET, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, 135, ACTUAL, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_PARAM5_MODE_BLK1_TARGET, 141, TARGET, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_PARAM5_MODE_BLK2_ACTUAL, 141, ACTUAL, typeof(CAttrValueBitEnum1), 8, false),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_LOCAL1_SIMULATION, 174, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM4_ALERT_KEY, 178, 0, typeof(CAttrValueUnsignedInteger1), 0, false),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, 183, 0, typeof(CAttrValueUnsignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM10_MANUFAC_ID, 201, 0, typeof(CAttrValueUnsignedInteger4), 0, false),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM11_DEV_TYPE, 202, 0, typeof(CAttrValueUnsignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM12_DEV_REV, 203, 0, typeof(CAttrValueUnsignedInteger1), 0, false),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, 226, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG, 250, 0, typeof(CParamValueString), "", false),
			new tParam_const(eParamIdx.idxParam___resource_block_2_0_LOCAL0__DDC_IsInstantiate, 263, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM4_ALERT_KEY, 267, 0, typeof(CAttrValueUnsignedInteger1), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM7_PV2_VALUE, 274, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT2_VALUE, 276, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE, 278, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE4_TRANSDUCER_VALUE, 280, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100, 282, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0, 283, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX, 284, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100, 286, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0, 287, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX, 288, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM15_CHANNEL, 294, 0, typeof(CAttrValueUnsignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM16_L_TYPE, 295, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM17_LOW_CUT, 296, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM26_HI_HI_LIM, 317, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM28_HI_LIM, 319, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM30_LO_LIM, 321, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM32_LO_LO_LIM, 323, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM33_HI_HI_ALM5_VALUE, 328, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM34_HI_ALM5_VALUE, 333, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM35_LO_ALM5_VALUE, 338, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_PARAM36_LO_LO_ALM5_VALUE, 343, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG, 344, 0, typeof(CParamValueString), "", false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM4_ALERT_KEY, 360, 0, typeof(CAttrValueUnsignedInteger1), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM7_PV2_VALUE, 367, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT2_VALUE, 369, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE, 371, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE4_TRANSDUCER_VALUE, 373, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100, 375, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0, 376, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX, 377, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100, 379, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0, 380, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX, 381, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM15_CHANNEL, 387, 0, typeof(CAttrValueUnsignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM16_L_TYPE, 388, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM17_LOW_CUT, 389, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM26_HI_HI_LIM, 410, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM28_HI_LIM, 412, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM30_LO_LIM, 414, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM32_LO_LO_LIM, 416, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM33_HI_HI_ALM5_VALUE, 421, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM34_HI_ALM5_VALUE, 426, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM35_LO_ALM5_VALUE, 431, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_PARAM36_LO_LO_ALM5_VALUE, 436, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG, 437, 0, typeof(CParamValueString), "", false),
			new tParam_const(eParamIdx.idxParam___analog_input_block_1_LOCAL0__DDC_IsInstantiate, 450, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___analog_input_block_0_LOCAL0__DDC_IsInstantiate, 451, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM14_PRIMARY_VALUE2_VALUE, 477, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE1_EU_100, 478, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE2_EU_0, 479, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX, 480, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM16_SECONDARY_VALUE2_VALUE, 483, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM17_SECONDARY_VALUE_UNIT, 484, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE, 485, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM19_PARTANKPROPERTIES, 486, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM20_PARMEDIUMCONDITION, 487, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM21_PARPROCESSPROPERTIES, 488, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM22_PARENDOFPROBE, 489, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM23_PARPROBESHORTENED, 490, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM24_PARPROBEFREE, 491, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM25_PARPROBELENGTH, 492, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM26_PARPROBELENGTHSETUP, 493, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM27_PAREMPTYCALIBRATION, 494, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM28_PARFULLCALIBRATION, 495, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM29_PARECHOQUALITYFMP, 496, 0, typeof(CAttrValueUnsignedInteger1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM30_PARCHECKDISTANCE, 497, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE, 498, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD, 499, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM33_PARPRESMAPRANGE, 500, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM34_PARDELETEMAPPING, 501, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM35_PAROFFSETOFMEASUREDDISTANCE, 502, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM36_PAROUTPUTDAMPING, 503, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM37_PARHIGHBLOCKINGDISTANCE, 504, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM38_PAROUTPUTONALARM, 505, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM39_PARREACTIONLOSTECHO, 506, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM40_PARRAMPINPERCENTPERMIN, 507, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM41_PARDELAYTIMEONLOSTECHO, 508, 0, typeof(CAttrValueUnsignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM42_PARLEVELWITHINSAFETYDISTANCE, 509, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM43_PARINSAFETYDISTANCE, 510, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM44_PARACKNOWLEDGEALARM, 511, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM45_PARBROKENPROBEDETECTION, 512, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, 513, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, 514, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT, 515, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER, 516, 0, typeof(CAttrValueUnsignedInteger1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM50_PARINPUTLEVELHALFAUTOMATIC, 517, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL, 518, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME, 519, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME, 520, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM54_PARCYLINDERVESSEL, 521, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION, 522, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM56_PARSIMULATIONVALUELEVEL, 523, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME, 524, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM58_PAROPERATIONCODE, 525, 0, typeof(CAttrValueUnsignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM59_PARMEASUREDDISTANCE, 526, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM60_PARMEASUREDLEVEL, 527, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM62_PARAPPLICATIONPARAMETER, 529, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM63_PARDISTANCEUNIT, 530, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM64_PARDOWNLOADMODE, 531, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM65_PARABSMAXMESSDIST, 532, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM66_PAREDITRANGEMAXSAMPLEDIST, 533, 0, typeof(CParamValueReal4), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM67_PARACTUALERROR, 534, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_CHAR0_eh_guidedradarlevel_cal_basic_character1_BLOCK_TAG, 535, 0, typeof(CParamValueString), "", false),
			new tParam_const(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_LOCAL0__DDC_IsInstantiate, 548, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM13_PARACTUALERROR, 572, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM14_PARLASTERROR, 573, 0, typeof(CAttrValueEnum2), 0, false),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM15_PARCLEARLASTERROR, 574, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM16_PARRESET, 575, 0, typeof(CAttrValueUnsignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, 576, 0, typeof(CAttrValueUnsignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_PARAM18_PARPROTSOFTVERSIONSTRING, 577, 0, typeof(CParamValueString), "", false),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_CHAR0_diagtb_character1_BLOCK_TAG, 578, 0, typeof(CParamValueString), "", false),
			new tParam_const(eParamIdx.idxParam_DIAGTB_0_LOCAL0__DDC_IsInstantiate, 591, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_PARAM13_PARLANGUAGE, 615, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_PARAM14_PARBACKTOHOME, 616, 0, typeof(CAttrValueSignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_PARAM15_PARFORMATDISPLAYFT, 617, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_PARAM16_PARNOOFDECIMALS, 618, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_PARAM17_PARSEPARATIONCHARACTER, 619, 0, typeof(CAttrValueEnum1), 0, false),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_PARAM18_PAROPERATIONCODE, 620, 0, typeof(CAttrValueUnsignedInteger2), 0, false),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_CHAR0_disp2tb_character1_BLOCK_TAG, 621, 0, typeof(CParamValueString), "", false),
			new tParam_const(eParamIdx.idxParam_DISP2TB_0_LOCAL0__DDC_IsInstantiate, 634, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, 635, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam_DTMObjects_0_LOCAL2_PAROPERATIONCODE_BACKUP, 636, 0, typeof(CAttrValueUnsignedInteger2), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, 641, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL16___DDC__MethodGUI_MethodName, 653, 0, typeof(CParamValueString), "", true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum, 654, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum, 655, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL19___DDC__MethodGUI_GUITimerInterval, 656, 0, typeof(CAttrValueUnsignedInteger2), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum, 657, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum, 658, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements, 659, 0, typeof(CAttrValueUnsignedInteger2), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL23___DDC__MethodGUI_Choices, 660, 0, typeof(CParamValueString), "", true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL24___DDC__MethodGUI_ChoicesResult, 661, 0, typeof(CAttrValueUnsignedInteger1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL25___DDC__MethodGUI_PromptMessage, 662, 0, typeof(CParamValueString), "", true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum, 663, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL27___DDC__MethodGUI_EditField_VarName, 664, 0, typeof(CParamValueString), "", true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum, 665, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL29___DDC__MethodExec_CLocal_Char, 666, 0, typeof(CAttrValueUnsignedInteger1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL30___DDC__MethodExec_CLocal_SInt2, 667, 0, typeof(CAttrValueSignedInteger2), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL31___DDC__MethodExec_CLocal_SInt4, 668, 0, typeof(CAttrValueSignedInteger4), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL32___DDC__MethodExec_CLocal_UInt2, 669, 0, typeof(CAttrValueUnsignedInteger2), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL33___DDC__MethodExec_CLocal_UInt4, 670, 0, typeof(CAttrValueUnsignedInteger4), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL34___DDC__MethodExec_CLocal_Float, 671, 0, typeof(CParamValueReal4), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL35___DDC__MethodExec_CLocal_Double, 672, 0, typeof(CParamValueReal8), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL36___DDC__MethodExec_CLocal_String, 673, 0, typeof(CParamValueString), "", true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL37___DDC__IdentCheckResult, 674, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL38___DDC__GetODResult, 675, 0, typeof(CAttrValueEnum1), 0, true),
			new tParam_const(eParamIdx.idxParam___DDC_addons_0_LOCAL39___DDC__GetODMessage, 676, 0, typeof(CParamValueString), "", true),
		};

		/// <summary>
		/// Static fields are initialized in textual order, so m_Params must stay above this line.
		/// If it moved below, m_Params would still be null here and ToDictionary would throw
		/// ArgumentNullException. If two rows carried the same Param, ToDictionary would throw
		/// ArgumentException. Either failure becomes a TypeInitializationException, and every later
		/// use of CParamTable then fails the same way.
		/// </summary>
		private static readonly Dictionary<eParamIdx, tParam_const> m_ParamsByIdx = m_Params.ToDictionary(row => row.Param);

		/// <summary>
		/// Called on every value access in CDeviceInteraction, often before any lock is taken. The
		/// dictionary is only read after type initialization, so these concurrent lookups do not
		/// modify it.
		/// </summary>
		internal static tParam_const GetParam(eParamIdx param)
		{
			// An eParamIdx that has no row throws KeyNotFoundException. DevParameterGetValue,
			// SetValue, Destroy and ReadDevice do not catch it, so it reaches their callers.
			return m_ParamsByIdx[param];
		}
	}
}
