/*
 * Checks how a started driver reads and writes parameters over the device link. Online values come
 * from the device while offline ones stay in the dataset; Destroy makes observers see a disconnect
 * and then a fresh read; and an item the device lacks leaves the parameter with its response code.
 */
using System;
using System.Collections.Concurrent;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The driver as the frame starts it, reading and writing the device stand-in.
	/// </summary>
	public class DeviceInteractionTests
	{
		private const string AlertKey = "__RESOURCE_BLOCK_2.0.ALERT_KEY";

		[Fact]
		public void TheStartedDriverReadsTheDeviceOnline()
		{
			// Online MANUFAC_ID is read from item 201, while the offline dataset, never read from
			// the device, gives 0.
			CTestDriver test = new CTestDriver("201 0 u4 0x452B48");

			Assert.Equal(CDeviceDriver.eExecutionMode.NormalRunningMode, test.AC.GetExecutionMode());
			Assert.Equal(0x452B48u, test.Value("__RESOURCE_BLOCK_2.0.MANUFAC_ID"));
			Assert.Equal(0u, test.Value("__RESOURCE_BLOCK_2.0.MANUFAC_ID", eOnOfflineIdx.Offline));
		}

		[Fact]
		public void AnOnlineWriteReachesTheDeviceAndAnOfflineOneDoesNot()
		{
			CTestDriver test = new CTestDriver("178 0 u1 1");

			// The string "7" is stored as the single byte 7, and afterwards the flags are exactly
			// fVariableReady.
			test.Set(AlertKey, "7");
			Assert.Equal(new byte[] { 7 }, test.DeviceBytes(178));
			Assert.Equal(tParamFlags.fVariableReady, test.DI.DevParameterGetFlags(CTestDriver.Param(AlertKey)));

			// An offline write of 9 leaves device item 178 at 7, yet the offline value reads back
			// 9.
			test.Set(AlertKey, 9, eOnOfflineIdx.Offline);
			Assert.Equal(new byte[] { 7 }, test.DeviceBytes(178));
			Assert.Equal((byte)9, test.Value(AlertKey, eOnOfflineIdx.Offline));
		}

		[Fact]
		public void DestroyOnlineTellsObserversNotConnectedThenTheNewDeviceValue()
		{
			CTestDriver test = new CTestDriver("178 0 u1 1");
			eParamIdx param = CTestDriver.Param(AlertKey);
			BlockingCollection<Tuple<tParamFlags, object>> updates = new BlockingCollection<Tuple<tParamFlags, object>>();
			Assert.Equal((byte)1, test.Value(AlertKey));
			// The device changes behind the cached 1, so only a reread can report 5.
			test.Device.Write(178, 0, new byte[] { 5 });

			test.AC.StartObserve(CAttributeIdx.ParamIdx2ValueAttrIdx(param), eOnOfflineIdx.Online,
				(value, attrFlags, paramFlags, attr, idx) => updates.Add(Tuple.Create(paramFlags, (object)value)));
			// Destroy drops the online value: the observer first gets fnotConnected, then
			// fValueValid with the value read from the device, each wait giving up after ten
			// seconds.
			test.DI.Destroy(param, eOnOfflineIdx.Online);

			Tuple<tParamFlags, object> update;
			Assert.True(updates.TryTake(out update, TimeSpan.FromSeconds(10)));
			Assert.Equal(tParamFlags.fnotConnected, update.Item1);
			Assert.True(updates.TryTake(out update, TimeSpan.FromSeconds(10)));
			Assert.Equal(tParamFlags.fValueValid, update.Item1);
			Assert.Equal((byte)5, ((CAttrValueUnsignedInteger1)update.Item2).GetValue());
		}

		[Fact]
		public void AnItemTheDeviceDoesNotHoldFailsWithItsResponseCode()
		{
			CTestDriver test = new CTestDriver();
			eParamIdx param = CTestDriver.Param(AlertKey);

			// The returned value is ignored; only the flags and response code that the failed read
			// leaves are checked.
			test.DI.DevParameterGetValue(param, eOnOfflineIdx.Online);

			Assert.Equal(tParamFlags.fConnAborted, test.DI.DevParameterGetFlags(param));
			Assert.Equal(Device.CDevice.ObjectUndefined, test.DI.DevParameterGetResponsecode(param));
		}
	}
}
