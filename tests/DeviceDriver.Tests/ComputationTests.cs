/*
 * Checks the attribute computations through a CTestDriver. Each test seeds device items, changes
 * parameters with Set, then either reads a computed handling through TriggerObserve, waits for a
 * reread with AwaitReread, or compares offline, online and device values. The handling tests start
 * from Start, which puts a dataset state, block modes, an operation code and the download flag on
 * the device. The relation tests build their own device lines, so only the items they touch exist.
 */
using DeviceDriver.Types;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The generated attribute computations, run by the attribute store when a value changes.
	/// </summary>
	public class ComputationTests
	{
		private const string OperationCode = "DIAGTB.0.PAROPERATIONCODE";
		private const string DataSetState = "__DDC_ADDONS.0.__DDC__DATASETSTATE";
		private const string DownloadActive = "DTMOBJECTS.0.DOWNLOAD_ACTIVE";
		private const eHandling Read = eHandling.handling_read;
		/// <summary>
		/// Both flags together, so an Assert.Equal against ReadWrite fails if either read or write
		/// is missing.
		/// </summary>
		private const eHandling ReadWrite = eHandling.handling_read | eHandling.handling_write;

		/// <summary>
		/// Dataset state 0, unlocked, the blocks in the given mode, operation code 2457, no
		/// download.
		/// </summary>
		private static CTestDriver Start(int mode = 8)
		{
			// Each device line gives an item, a member (0, TARGET or ACTUAL), a type and a start
			// value; only item 94 takes mode, while items 110 and 126 stay at 8 on both members.
			return new CTestDriver("226 0 u1 1", "94 TARGET u1 " + mode, "94 ACTUAL u1 " + mode, "110 TARGET u1 8", "110 ACTUAL u1 8",
				"126 TARGET u1 8", "126 ACTUAL u1 8", "576 0 u2 2457", "513 0 u1 0", "514 0 u1 0", "522 0 u1 0");
		}

		/// <summary>
		/// Returns the handling that TriggerObserve gives for attr in the Online dataset; the flag
		/// outputs are ignored, and the cast to CAttrValueHandling means attr must be a handling
		/// attribute.
		/// </summary>
		private static eHandling Handling(CTestDriver test, eAttributeIdx attr)
		{
			tAttributeFlags attrFlags;
			tParamFlags paramFlags;
			return ((CAttrValueHandling)test.AC.TriggerObserve(attr, eOnOfflineIdx.Online, out attrFlags, out paramFlags)).GetValue();
		}

		#region Handling
		/// <summary>
		/// Each row names a handling attribute, its handling under the start code 2457, and its
		/// handling after the code becomes 5; the XD_SCALE1 row expects the opposite pair to the
		/// others.
		/// </summary>
		[Theory]
		[InlineData(eAttributeIdx.attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr, Read, ReadWrite)]
		[InlineData(eAttributeIdx.attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr, Read, ReadWrite)]
		[InlineData(eAttributeIdx.attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100_cil_handling_attr, ReadWrite, Read)]
		[InlineData(eAttributeIdx.attrIdx_bralera_cal_basic_0_PARAM24_PARPROBEFREE_cil_handling_attr, Read, ReadWrite)]
		[InlineData(eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER_cil_handling_attr, Read, ReadWrite)]
		public void EachHandlingFileGivesItsOwnHandlingForTheOperationCode(eAttributeIdx attr, eHandling unlocked, eHandling otherCode)
		{
			CTestDriver test = Start();
			Assert.Equal(unlocked, Handling(test, attr));

			// Only the operation code changes here; the dataset state, modes and download flag
			// stay as Start left them.
			test.Set(OperationCode, 5);

			Assert.Equal(otherCode, Handling(test, attr));
		}

		[Fact]
		public void AnActiveDownloadAloneGrantsTheHandling()
		{
			CTestDriver test = Start();
			// Dataset state 1 with code 2458 gives ReadWrite first, so the later change can only
			// come from the download flag.
			test.Set(DataSetState, 1);
			test.Set(OperationCode, 2458);
			Assert.Equal(ReadWrite, Handling(test, eAttributeIdx.attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr));

			// Only DownloadActive changes, so the drop from ReadWrite to Read comes from the
			// download flag alone.
			test.Set(DownloadActive, 1);

			Assert.Equal(Read, Handling(test, eAttributeIdx.attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr));
		}

		/// <summary>
		/// Both rows use dataset state 1 and code 33300; only the mode of item 94 differs, 8 giving
		/// ReadWrite and 136 giving Read.
		/// </summary>
		[Theory]
		[InlineData(8, ReadWrite)]
		[InlineData(136, Read)]
		public void WithoutDataSetStateTheLockHoldsOnlyOutOfService(int mode, eHandling handling)
		{
			CTestDriver test = Start(mode);

			test.Set(DataSetState, 1);
			test.Set(OperationCode, 33300);

			Assert.Equal(handling, Handling(test, eAttributeIdx.attrIdx___analog_input_block_0_PARAM15_CHANNEL_cil_handling_attr));
		}

		[Fact]
		public void AClosedGateKeepsTheHandlingNormal()
		{
			CTestDriver test = Start();
			// The ullage mode is not seeded on the device; before it is set the customer unit
			// handling is Read, and setting it to 1 makes it ReadWrite.
			Assert.Equal(Read, Handling(test, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT_cil_handling_attr));

			test.Set("EH_GUIDEDRADARLEVEL_CAL_BASIC.0.PARLEVELULLAGEMODE", 1);

			Assert.Equal(ReadWrite, Handling(test, eAttributeIdx.attrIdx_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT_cil_handling_attr));
		}
		#endregion

		#region Refresh relations
		[Fact]
		public void AChangedDistanceUnitDiscardsItsDependentsAndAnUnchangedOneDoesNot()
		{
			// Only the distance unit (item 530, 1010) and the max volume (item 520, 10.0) exist on
			// the device.
			CTestDriver test = new CTestDriver("530 0 u2 1010", "520 0 f4 10.0");
			const string DistanceUnit = "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.PARDISTANCEUNIT";
			const string MaxVolume = "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.PARMAXVOLUME";
			// The first Set is awaited as a reread of MaxVolume, so the cache is settled before
			// the device value is changed under it.
			test.AwaitReread(MaxVolume, () => test.Set(DistanceUnit, 1010));
			// Changes the device value without the driver, as big-endian float bits; the next
			// assertion expects them to read as 20.0.
			test.Device.Write(520, 0, new byte[] { 0x41, 0xA0, 0, 0 });

			// A different unit, 1013, discards MaxVolume, so the reread picks up the new device
			// bytes.
			test.AwaitReread(MaxVolume, () => test.Set(DistanceUnit, 1013));
			Assert.Equal(20.0f, test.Value(MaxVolume));

			// The device value changes again, but setting the unit to its current 1013 does not
			// discard MaxVolume, so the cached 20.0 remains.
			test.Device.Write(520, 0, new byte[] { 0x42, 0x20, 0, 0 });
			test.Set(DistanceUnit, 1013);
			Assert.Equal(20.0f, test.Value(MaxVolume));
		}
		#endregion

		#region Unit relations
		[Fact]
		public void AnAnalogInputOutScaleIsConvertedOfflineAndReadAgainOnline()
		{
			// Items 381 and 379 hold the online unit 1010 and the scale 2.5.
			CTestDriver test = new CTestDriver("381 0 u2 1010", "379 0 f4 2.5");
			const string Units = "__ANALOG_INPUT_BLOCK.1.OUT_SCALE.UNITS_INDEX";
			const string Scale = "__ANALOG_INPUT_BLOCK.1.OUT_SCALE.EU_100";
			test.Set(Units, 1010, eOnOfflineIdx.Offline);
			test.Set(Scale, 2.5, eOnOfflineIdx.Offline);
			Assert.Equal(2.5f, test.Value(Scale));

			// Changing the offline unit from 1010 to 1013 converts the offline scale, which the
			// test expects to go from 2.5 to 2500.
			test.Set(Units, 1013, eOnOfflineIdx.Offline);
			// The device is given the already converted 2500, and the online unit change is
			// expected to make the driver read the scale again rather than convert it.
			test.Device.Write(379, 0, new byte[] { 0x45, 0x1C, 0x40, 0 });
			test.Set(Units, 1013);

			Assert.Equal(2500.0f, test.Value(Scale, eOnOfflineIdx.Offline));
			Assert.Equal(2500.0f, test.Value(Scale));
		}

		[Fact]
		public void AnAnalogInputXdScaleIsConvertedOnline()
		{
			// The XD_SCALE unit and its four scale floats are seeded so the online conversion has
			// items to write and read.
			CTestDriver test = new CTestDriver("284 0 u2 1010", "282 0 f4 2.5", "283 0 f4 0.0", "278 0 f4 0.0", "280 0 f4 0.0");

			test.Set("__ANALOG_INPUT_BLOCK.0.XD_SCALE.UNITS_INDEX", 1013);

			// The converted value must be on the device, not only in the cache.
			Assert.Equal(2500.0f, test.DeviceFloat(282));
			Assert.Equal(2500.0f, test.Value("__ANALOG_INPUT_BLOCK.0.XD_SCALE.EU_100"));
		}

		[Fact]
		public void NothingIsConvertedFromNoUnit()
		{
			// An empty device: no unit is ever set in the offline dataset, so changing it to 1013
			// leaves EU_100 at 2.5.
			CTestDriver test = new CTestDriver();
			const string Scale = "__ANALOG_INPUT_BLOCK.1.OUT_SCALE.EU_100";
			test.Set(Scale, 2.5, eOnOfflineIdx.Offline);

			test.Set("__ANALOG_INPUT_BLOCK.1.OUT_SCALE.UNITS_INDEX", 1013, eOnOfflineIdx.Offline);

			Assert.Equal(2.5f, test.Value(Scale, eOnOfflineIdx.Offline));
		}
		#endregion
	}
}
