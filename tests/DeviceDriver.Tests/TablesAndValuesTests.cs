/*
 * Checks the static tables and the value classes directly, without a test driver. It covers name
 * to item id lookup, an enumeration list, a member list, the byte order of values read from and
 * written to byte arrays, and unit conversion.
 */
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The generated tables and the value classes they use.
	/// </summary>
	public class TablesAndValuesTests
	{
		[Fact]
		public void GetTLOIdFindsAKnownNameAndNotAnUnknownOne()
		{
			Assert.Equal(183, CAttributeIdTable.GetTLOId("__RESOURCE_BLOCK_2.0.BLOCK_ERR"));
			Assert.Equal(61, CAttributeIdTable.GetTLOId(CAttributeIdTable.STDMENU_NAME_DOWNLOAD));
			// An unknown name gives 0.
			Assert.Equal(0, CAttributeIdTable.GetTLOId("__DDC_ADDONS.0.NOPE"));
		}

		[Fact]
		public void TheDistanceUnitListFindsItsUnitsAndTheirLabels()
		{
			CAttrValueEnumList units = new CAttrValueEnumList(CAttrValueEnumList.eEnumeratorsFirstIdx.bralera_cal_basic_0_PARAM63_PARDISTANCEUNIT_enumlist);

			// Value 1013 is at position 2, GetItem_Label reads the entry at position 2, and a
			// value that is not in the list gives -1.
			Assert.Equal(2, units.GetItem_ItemNo(1013));
			Assert.Equal(2675, units.GetItem_Label(2));
			Assert.Equal(-1, units.GetItem_ItemNo(1012));
		}

		[Fact]
		public void AModeGroupListsItsMembersInTableOrder()
		{
			// The list is built from its first table index plus three further arguments.
			// GetItem_Reference returns each member's value attribute in table order, with TARGET
			// at 0 and PERMITTED at 2.
			CAttrValueMembers mode = new CAttrValueMembers(CAttrValueMembers.eMembersFirstIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr, 4, new CCommAddress(), eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr);

			Assert.Equal((short)eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK1_TARGET__ParamValueAttr, mode.GetItem_Reference(0));
			Assert.Equal((short)eAttributeIdx.attrIdx___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED__ParamValueAttr, mode.GetItem_Reference(2));
		}

		[Fact]
		public void ValuesTravelBigEndianOnTheFieldbus()
		{
			CParamValueReal4 real = new CParamValueReal4();
			CAttrValueUnsignedInteger2 word = new CAttrValueUnsignedInteger2();
			CAttrValueSignedInteger3 signed3 = new CAttrValueSignedInteger3();
			int pos = 0;
			byte[] bytes = { 0x40, 0x20, 0x00, 0x00, 0x09, 0x99, 0xFF, 0xFF, 0xFE };

			// The three reads share one pass over the nine bytes. Each SetValueBytes takes its
			// width from pos and advances it: 4 for the float, 2 for the word and 3 for the signed
			// value, 9 in all.
			real.SetValueBytes(bytes, ref pos);
			word.SetValueBytes(bytes, ref pos);
			signed3.SetValueBytes(bytes, ref pos);

			Assert.Equal(2.5f, real.GetValue());
			// Bytes 0x09 0x99 read high byte first give 9 × 256 + 153 = 2457, and FF FF FE read as
			// a 24-bit signed value gives -2.
			Assert.Equal((ushort)2457, word.GetValue());
			Assert.Equal(-2, signed3.GetValue());
			Assert.Equal(9, pos);
			// GetValueBytes gives the bytes back in the same high-byte-first order.
			Assert.Equal(new byte[] { 0x40, 0x20, 0x00, 0x00 }, real.GetValueBytes());
			Assert.Equal(new byte[] { 0x09, 0x99 }, word.GetValueBytes());
			Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFE }, signed3.GetValueBytes());
		}

		[Fact]
		public void UnitsConvertWithinLengthsAndVolumesOnly()
		{
			// The trailing 9 is the number of decimal places compared; 2.5 between 1013 and 1010
			// becomes 2500, and 1.0 between 1038 and 1034 becomes 1000.
			Assert.Equal(2500.0, CUnitConversion.UnitConversion(1013, 2.5, 1010), 9);
			Assert.Equal(1000.0, CUnitConversion.UnitConversion(1038, 1.0, 1034), 9);
			// m to litres is no conversion, and 1342 (%) is no length
			Assert.Equal(2.5, CUnitConversion.UnitConversion(1038, 2.5, 1010));
			// When no conversion exists between the two units, the value comes back unchanged.
			Assert.Equal(2.5, CUnitConversion.UnitConversion(1010, 2.5, 1342));
		}
	}
}
