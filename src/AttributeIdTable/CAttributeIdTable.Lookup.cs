using System;
using DeviceDriver.Types;
using DeviceDriver.DDMethods;

namespace DeviceDriver.AttributeIdTable
{
	/// <summary>
	/// Types of the DD items, as far as the driver looks items up by type.
	/// </summary>
	internal enum eDDL_TYPES
	{
		DDL_METHOD = 5,
	}

	internal partial class CAttributeIdTable
	{
		/// <summary>
		/// DD name of the download menu of the add-on block.
		/// </summary>
		internal const string STDMENU_NAME_DOWNLOAD = "__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU";

		/// <summary>
		/// Item id of the first parameter value. The value attributes in eAttributeIdx follow the
		/// item ids 174 to 677 from index 0, and the methods the item ids 65 to 85.
		/// </summary>
		internal const short FirstValueItemId = 174;
		private const short LastValueItemId = 677;
		private const short FirstMethodItemId = 65;
		private const short LastMethodItemId = 85;

		/// <summary>
		/// Returns the attribute of the given kind of an item: clsTLOIdx.iValue its value,
		/// clsTLOIdx.iEnumerations the unit list of a units parameter, eDDL_TYPES.DDL_METHOD the
		/// method, clsTLOIdx.iStatusList the status list. noAttributeIdx if the item has none.
		/// </summary>
		internal static eAttributeIdx GetTLOAttributeId(short tloId, int kind)
		{
			switch (kind)
			{
				case clsTLOIdx.iValue:
					if (tloId >= FirstValueItemId && tloId <= LastValueItemId)
						return (eAttributeIdx)(tloId - FirstValueItemId);
					break;
				case (int)eDDL_TYPES.DDL_METHOD:
					if (tloId >= FirstMethodItemId && tloId <= LastMethodItemId)
						return eAttributeIdx.attrIdx___resource_block_2_0_METHOD1_get_Simulation_from_BlockError_cil_method_definition_attr + (tloId - FirstMethodItemId);
					break;
				case clsTLOIdx.iEnumerations:
					switch (tloId)
					{
						case 284:
							return eAttributeIdx.attrIdx___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_cil_enumerations_attr;
						case 288:
							return eAttributeIdx.attrIdx___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_enumerations_attr;
						case 377:
							return eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_enumerations_attr;
						case 381:
							return eAttributeIdx.attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_enumerations_attr;
						case 480:
							return eAttributeIdx.attrIdx_bralera_cal_basic_0_PARAM15_PRIMARY_VALUE_RANGE3_UNITS_INDEX_cil_enumerations_attr;
						case 484:
							return eAttributeIdx.attrIdx_bralera_cal_basic_0_PARAM17_SECONDARY_VALUE_UNIT_cil_enumerations_attr;
						case 515:
							return eAttributeIdx.attrIdx_bralera_cal_basic_0_PARAM48_PARCUSTOMERUNIT_cil_enumerations_attr;
					}
					break;
				case clsTLOIdx.iStatusList:
					if (tloId == 674)
						return eAttributeIdx.attrIdx___DDC_addons_0_LOCAL37___DDC__IdentCheckResult_cil_status_list_attr;
					break;
			}
			return eAttributeIdx.noAttributeIdx;
		}

		/// <summary>
		/// Returns the value attribute of the parameter with the given DD name, e.g.
		/// "__DDC_ADDONS.0.__DDC__METHODGUI_METHODNAME", or noAttributeIdx.
		/// </summary>
		internal static eAttributeIdx GetParameterValueAttribute(string ddName)
		{
			return GetTLOAttributeId(GetTLOId(ddName), clsTLOIdx.iValue);
		}
	}
}
