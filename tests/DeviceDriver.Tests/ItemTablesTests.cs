/*
 * Checks the lookup tables that link item ids, attribute indexes and parameter indexes. One item
 * is followed from its value attribute to its parameter and back, and method names are resolved to
 * the compute delegates that run them. An item's enumeration list is read through the attribute
 * computation, failed lookups are checked to give the no-attribute and no-parameter values, and
 * the dialog parameters are checked to be distinct. Only the tests that need live values create a
 * CTestDriver; the others call the static tables directly.
 */
using System.Linq;
using System.Reflection;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DDMethods;
using DeviceDriver.Types;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The tables that join item ids, attributes and parameters.
	/// </summary>
	public class ItemTablesTests
	{
		[Fact]
		public void AnItemOfAMethodGivesItsParameterAndBack()
		{
			CTestDriver test = new CTestDriver();
			// Item 525 resolves to the value attribute of PAROPERATIONCODE, and the round trip
			// below starts from that attribute.
			eAttributeIdx lockCode = CAttributeIdTable.GetTLOAttributeId(525, clsTLOIdx.iValue);
			eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(lockCode);

			Assert.Equal(eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM58_PAROPERATIONCODE, param);
			// Mapping the parameter back must give the same attribute, so for this item the two
			// conversions undo each other.
			Assert.Equal(lockCode, CAttributeIdx.ParamIdx2ValueAttrIdx(param));
			// The parameter also reports 525 as its item id, which closes the loop from id to
			// attribute to parameter and back to id.
			Assert.Equal(525, test.DI.DevParameterGetTLOId(param));
			// The offline value is a two-byte unsigned integer, the same kind that the u2 device
			// lines for item 525 seed in the other tests.
			Assert.IsType<CAttrValueUnsignedInteger2>(test.DI.DevParameterGetValue(param, eOnOfflineIdx.Offline));
			Assert.Equal(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK1_TARGET, CTestDriver.Param("DIAGTB.0.MODE_BLK.TARGET"));
		}

		[Theory]
		[InlineData("__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR", "DDMethod_attrIdx___resource_block_2_0_METHOD1_get_Simulation_from_BlockError_cil_method_definition_attr")]
		[InlineData("DIAGTB.0.METHOD.SET_TO_DEFAULTS", "DDMethod_attrIdx_DIAGTB_0_METHOD1_set_to_defaults_cil_method_definition_attr")]
		[InlineData("__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK", "DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr")]
		public void AMethodNameGivesTheAttributeThatRunsIt(string methodName, string function)
		{
			// The method name first becomes its item id, and the item id with the DDL_METHOD kind
			// then picks the attribute. That enum value, cast to int, indexes Attribute_const,
			// whose StartCompute delegate is the function that runs the method.
			eAttributeIdx method = CAttributeIdTable.GetTLOAttributeId(CAttributeIdTable.GetTLOId(methodName), (int)eDDL_TYPES.DDL_METHOD);

			Assert.Equal(function, CAttributeComputation.Attribute_const[(int)method].StartCompute.Method.Name);
		}

		[Fact]
		public void AUnitsParameterHasItsUnitList()
		{
			CTestDriver test = new CTestDriver();
			// Item 515 has an enumerations attribute, and its list is read online through the
			// attribute computation rather than through a parameter.
			eAttributeIdx units = CAttributeIdTable.GetTLOAttributeId(515, clsTLOIdx.iEnumerations);

			CAttrValueEnumList list = Assert.IsType<CAttrValueEnumList>(test.AC.AttributeGetValue(units, eOnOfflineIdx.Online));
			// GetItem_ItemNo gives a value's position in the list: 1342 is at position 0 and 1010
			// is at position 13.
			Assert.Equal(0, list.GetItem_ItemNo(1342));
			Assert.Equal(13, list.GetItem_ItemNo(1010));
		}

		[Fact]
		public void AnUnknownItemHasNoAttribute()
		{
			Assert.Equal(eAttributeIdx.noAttributeIdx, CAttributeIdTable.GetTLOAttributeId(9999, clsTLOIdx.iValue));
			// A known item asked for a kind it lacks also gives noAttributeIdx: 525 has a value
			// attribute but no enumeration list, and 86 has no method attribute.
			Assert.Equal(eAttributeIdx.noAttributeIdx, CAttributeIdTable.GetTLOAttributeId(525, clsTLOIdx.iEnumerations));
			Assert.Equal(eAttributeIdx.noAttributeIdx, CAttributeIdTable.GetTLOAttributeId(86, (int)eDDL_TYPES.DDL_METHOD));
			Assert.Equal(eAttributeIdx.noAttributeIdx, CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.NOPE"));
			// The no-attribute value converts to the no-parameter value, so a failed lookup stays
			// recognisable after conversion.
			Assert.Equal(eParamIdx.noParamIdx, CAttributeIdx.ValueAttrIdx2ParamIdx(eAttributeIdx.noAttributeIdx));
		}

		[Fact]
		public void EachDialogParameterIsAParameterOfItsOwn()
		{
			// eMGUIParams keeps its attribute indexes in non-public static fields, so reflection
			// needs exactly these flags, and GetValue(null) needs no instance.
			eParamIdx[] dialog = typeof(CMethodGUIBase.eMGUIParams).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
				.Select(field => CAttributeIdx.ValueAttrIdx2ParamIdx((eAttributeIdx)field.GetValue(null))).ToArray();

			Assert.Equal(21, dialog.Length);
			Assert.DoesNotContain(eParamIdx.noParamIdx, dialog);
			// Getting 21 distinct results from 21 fields means no two dialog fields share a
			// parameter.
			Assert.Equal(21, dialog.Distinct().Count());
		}
	}
}
