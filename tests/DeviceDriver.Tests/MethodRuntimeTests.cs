/*
 * Runs single methods of the resource and level blocks through CTestDriver to check the runtime
 * around them. It covers a value saved from a device read, an abort raised by a device check and
 * menu answers. It also covers what happens to offline changes when a run ends or aborts, and a
 * read that has to complete before its value is used. Online tests seed device lines and read
 * device items back. Offline tests seed the offline dataset through StartOffline and read it back
 * with Value.
 */
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The DD method runtime: starting a method, its dialog, its exit action and its device I/O.
	/// </summary>
	public class MethodRuntimeTests
	{
		private const string GetSimulation = "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR";
		private const string CheckHardwareLock = "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK";
		private const string SystemParameterSensor = "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.SYSTEM_PARAMETER_SENSOR";
		private const string DistanceUnit = "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.PARDISTANCEUNIT";

		/// <summary>
		/// The level block unlocked and out of service.
		/// </summary>
		private static readonly string[] s_LevelBlock = { "525 0 u2 2457", "126 TARGET u1 128", "126 ACTUAL u1 128", "530 0 u2 1010", "531 0 u1 0" };

		[Theory]
		[InlineData(0x2C, 8)]
		[InlineData(0x24, 0)]
		public void GetSimulationSavesTheSimulationBitOfBlockErr(int blockErr, int simulation)
		{
			// Item 183 holds 0x2C (binary 101100) or 0x24 (binary 100100). Only the bit worth 8
			// differs between them, so SIMULATION receives 8 when that bit is set and 0 when it is
			// clear.
			CTestDriver test = new CTestDriver("183 0 u2 " + blockErr);

			Assert.Equal(eMethodExecStatus.ended, test.Run(GetSimulation));

			Assert.Equal((byte)simulation, test.Value("__RESOURCE_BLOCK_2.0.SIMULATION"));
		}

		[Fact]
		public void CheckHardwareLockPassesAnUnlockedDevice()
		{
			CTestDriver test = new CTestDriver("226 0 u1 1");

			Assert.Equal(eMethodExecStatus.ended, test.Run(CheckHardwareLock));
			Assert.Empty(test.Messages);
		}

		[Fact]
		public void CheckHardwareLockAbortsOnALockedDevice()
		{
			// With item 226 at 0 instead of 1, the same method aborts and leaves its message.
			CTestDriver test = new CTestDriver("226 0 u1 0");

			Assert.Equal(eMethodExecStatus.aborted, test.Run(CheckHardwareLock));
			Assert.Contains("Hardwarelock is active. Parameters can't be written.", test.Messages);
		}

		[Fact]
		public void AMenuIsAnsweredWithTheNumberOfTheOptionCountingFromOne()
		{
			CTestDriver test = new CTestDriver(s_LevelBlock);

			// The first answer 2 picks the second option, so item 530 ends at 1018.
			Assert.Equal(eMethodExecStatus.ended, test.Run(SystemParameterSensor, "2", "1"));

			Assert.Equal(1018ul, test.DeviceNumber(530));
			// The prompt shows the seeded 1010, which was read before the change.
			Assert.Contains("distance unit: 1010", test.Prompts);
		}

		[Fact]
		public void AnOfflineRunDiscardsItsChangesAtItsEnd()
		{
			CTestDriver test = StartOffline();

			// The run ends normally, yet the offline distance unit reads back as the 1010 that
			// StartOffline set.
			Assert.Equal(eMethodExecStatus.ended, test.Run(eOnOfflineIdx.Offline, SystemParameterSensor, "2", "1"));

			Assert.Equal((ushort)1010, test.Value(DistanceUnit, eOnOfflineIdx.Offline));
		}

		[Fact]
		public void AnAbortedRunResetsItsChangesFromTheBackups()
		{
			CTestDriver test = StartOffline();

			// Answering abort at the second prompt stops the run. Before that, the prompt showed
			// download mode 0, and afterwards the distance unit is back at 1010.
			Assert.Equal(eMethodExecStatus.aborted, test.Run(eOnOfflineIdx.Offline, SystemParameterSensor, "2", "abort"));

			Assert.Contains("download mode: 0", test.Prompts);
			Assert.Equal((ushort)1010, test.Value(DistanceUnit, eOnOfflineIdx.Offline));
		}

		[Fact]
		public void ReadValueWaitsForTheDeviceToAnswer()
		{
			CTestDriver test = new CTestDriver("525 0 u2 2457");

			Assert.Equal(eMethodExecStatus.ended, test.Run("EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.LOCK_MANUFACTURER_PARAMETER"));

			// Item 525 ends at 2462 instead of the seeded 2457, which is only possible once the
			// method's read of that item has returned.
			Assert.Equal(2462ul, test.DeviceNumber(525));
		}

		/// <summary>
		/// The level block of the offline dataset unlocked and out of service, distance unit m.
		/// </summary>
		private static CTestDriver StartOffline()
		{
			// A driver with no device lines; the three Set calls write only the offline dataset:
			// 2457 for item 525, 128 for TARGET and 1010 for the distance unit.
			CTestDriver test = new CTestDriver();
			test.Set("EH_GUIDEDRADARLEVEL_CAL_BASIC.0.PAROPERATIONCODE", 2457, eOnOfflineIdx.Offline);
			test.Set("EH_GUIDEDRADARLEVEL_CAL_BASIC.0.MODE_BLK.TARGET", 128, eOnOfflineIdx.Offline);
			test.Set(DistanceUnit, 1010, eOnOfflineIdx.Offline);
			return test;
		}
	}
}
