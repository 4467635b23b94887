/*
 * Runs DD methods through CTestDriver.Run with a scripted list of dialog answers, then checks the
 * end status, the prompts or frame messages, and the bytes left on the device. Each test seeds
 * only the device items its method reads; mode items use the TARGET and ACTUAL members.
 * CUnchangingDevice accepts every write without storing it, so a method that reads back what it
 * wrote sees the old value.
 */
using System.Linq;
using DeviceDriver.DeviceInteraction;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The DD methods of DIAGTB and DISP2TB, and the download methods of DTMObjects and
	/// __DDC_ADDONS, run as the frame runs them.
	/// </summary>
	public class DiagDisplayDownloadMethodTests
	{
		private const string SetToDefaults = "DIAGTB.0.METHOD.SET_TO_DEFAULTS";
		private const string Diagnostics = "DIAGTB.0.METHOD.DIAGNOSTICS";
		private const string Display = "DISP2TB.0.METHOD.DISPLAY";
		private const string SetOutOfService = "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE";

		/// <summary>
		/// These texts are matched whole against Messages, so their line breaks and runs of spaces
		/// must match exactly.
		/// </summary>
		private const string LockedLocally = "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ";
		private const string NotOutOfService = "\r\n        Method aborting\r\n        ";
		private const string WrongCode = "The code is not correct.\r\n        Method aborting\r\n        ";

		/// <summary>
		/// The device that answers every write with success but keeps its values.
		/// </summary>
		private class CUnchangingDevice : IDeviceLink
		{
			private readonly Device.CDevice m_Device;

			internal CUnchangingDevice(params string[] lines)
			{
				m_Device = new Device.CDevice(lines);
			}

			public uint Read(short itemId, uint memberId, out byte[] value)
			{
				return m_Device.Read(itemId, memberId, out value);
			}

			/// <summary>
			/// Reports success without passing the bytes on, so the next Read still returns the
			/// starting value.
			/// </summary>
			public uint Write(short itemId, uint memberId, byte[] value)
			{
				return 0;
			}
		}

		[Fact]
		public void SetToDefaultsWritesTheResetCode()
		{
			// Code 2457 on item 576 and mode 128 on item 135; the single answer "1" leads to 33333
			// on item 575 and the set-to-defaults prompt.
			CTestDriver test = new CTestDriver("576 0 u2 2457", "135 TARGET u1 128", "135 ACTUAL u1 128", "575 0 u2 0", "572 0 u2 0");

			Assert.Equal(eMethodExecStatus.ended, test.Run(SetToDefaults, "1"));

			Assert.Equal(33333ul, test.DeviceNumber(575));
			Assert.Contains(test.Prompts, prompt => prompt.Contains("were set to defaults."));
		}

		[Fact]
		public void SetToDefaultsUnlocksAfterAWrongCodeAndRestoresLockAndModeWhenTheResetIsCancelled()
		{
			CTestDriver test = new CTestDriver("576 0 u2 1234", "135 TARGET u1 8", "135 ACTUAL u1 8", "575 0 u2 0");

			// After a wrong code "1111" and then 2457 the script goes on with "2", "1", "1"; the
			// test expects item 575 untouched and code 1234 and target mode 8 put back.
			Assert.Equal(eMethodExecStatus.ended, test.Run(SetToDefaults, "1", "1111", "2457", "2", "1", "1"));

			Assert.Contains(test.Prompts, prompt => prompt.StartsWith("The code is not correct."));
			Assert.Contains(test.Prompts, prompt => prompt.Contains("were NOT set to defaults."));
			Assert.Equal(0ul, test.DeviceNumber(575));
			Assert.Equal(1234ul, test.DeviceNumber(576));
			Assert.Equal(8ul, test.DeviceNumber(135, CTestDriver.TARGET));
		}

		/// <summary>
		/// A block locked by local operation, the answer Abort to the offer to go out of service,
		/// and four wrong unlock codes.
		/// </summary>
		[Theory]
		[InlineData(SetToDefaults, 576, 33998, 128, LockedLocally)]
		[InlineData(SetToDefaults, 576, 2457, 8, NotOutOfService, "2")]
		[InlineData(SetToDefaults, 576, 1234, 128, WrongCode, "1", "2", "3", "4")]
		[InlineData(Diagnostics, 576, 33998, 128, LockedLocally)]
		[InlineData(Diagnostics, 576, 2457, 8, NotOutOfService, "2")]
		[InlineData(Diagnostics, 576, 1234, 128, WrongCode, "1", "2", "3", "4")]
		[InlineData(Display, 620, 33999, 128, LockedLocally)]
		[InlineData(Display, 620, 1234, 128, WrongCode, "1", "2", "3", "4")]
		public void TransducerBlockMethodsAbortAsTheySay(string method, int lockItem, int lockCode, int mode, string message, params string[] answers)
		{
			// lockItem gets lockCode and item 135 gets mode on both members; rows with code 33998
			// or 33999 need no answer, and rows with four answers supply only wrong codes.
			CTestDriver test = new CTestDriver(lockItem + " 0 u2 " + lockCode, "135 TARGET u1 " + mode, "135 ACTUAL u1 " + mode);

			// Run aborts any dialog that comes after the answers are used up, so rows with no
			// answers still finish.
			Assert.Equal(eMethodExecStatus.aborted, test.Run(method, answers));

			Assert.Contains(message, test.Messages);
			// The target mode must be unchanged after every abort.
			Assert.Equal((ulong)mode, test.DeviceNumber(135, CTestDriver.TARGET));
		}

		/// <summary>
		/// The block locked: three wrong codes, then one of the unlock codes on the last try, and the
		/// lock put back at the end.
		/// </summary>
		[Theory]
		[InlineData(SetToDefaults, 576, "1", "1")]
		[InlineData(Display, 620, "2", "2", "60", "1", "4", "2", "1")]
		public void ACodeAcceptedOnTheLastTryUnlocks(string method, int lockItem, params string[] answers)
		{
			// Lock items, items 572 and 575, and display items 615 to 619 are all seeded, so
			// either method finds what it reads.
			CTestDriver test = new CTestDriver(lockItem + " 0 u2 1234", "135 TARGET u1 128", "135 ACTUAL u1 128", "572 0 u2 0", "575 0 u2 0",
				"615 0 u1 0", "616 0 i2 100", "617 0 u1 0", "618 0 u1 2", "619 0 u1 0");

			// Three wrong codes and then 2457 come first, followed by the row's own answers.
			Assert.Equal(eMethodExecStatus.ended, test.Run(method, new[] { "1111", "1111", "1111", "2457" }.Concat(answers).ToArray()));

			// The starting code 1234 is back on the lock item once the method ends.
			Assert.Equal(1234ul, test.DeviceNumber((short)lockItem));
		}

		[Fact]
		public void DiagnosticsShowsTheErrorsClearsTheLastResetsAndUnlocks()
		{
			// Present and previous errors are 5 and 7; item 574 starts at 0 and item 575 at 9.
			CTestDriver test = new CTestDriver("576 0 u2 2457", "135 TARGET u1 128", "135 ACTUAL u1 128",
				"572 0 u2 5", "573 0 u2 7", "574 0 u1 0", "575 0 u2 9");

			// The script holds 40000 before 2457, and the test expects the out-of-limits retry
			// prompt for the unlock parameter.
			Assert.Equal(eMethodExecStatus.ended, test.Run(Diagnostics, "", "", "2", "0", "40000", "2457"));

			Assert.Contains(test.Prompts, prompt => prompt.StartsWith("present error: 5"));
			Assert.Contains(test.Prompts, prompt => prompt.StartsWith("previous error: 7"));
			// The gap after the exclamation mark is a no-break space (U+00A0), and the whole
			// prompt must match.
			Assert.Contains("Out of limits!\u00A0try again\r\n        unlock parameter", test.Prompts);
			// Item 574 goes from 0 to 1, item 575 from 9 to 0, and item 576 still holds 2457.
			Assert.Equal(1ul, test.DeviceNumber(574));
			Assert.Equal(0ul, test.DeviceNumber(575));
			Assert.Equal(2457ul, test.DeviceNumber(576));
		}

		[Fact]
		public void DisplaySetsLanguageBackToHomeAndNumberFormat()
		{
			CTestDriver test = new CTestDriver("620 0 u2 2457", "615 0 u1 0", "616 0 i2 100", "617 0 u1 0", "618 0 u1 2", "619 0 u1 0");

			// The test expects an out-of-limits retry for back to home, yet item 616 ends at 60
			// and item 618 goes from 2 to 3.
			Assert.Equal(eMethodExecStatus.ended, test.Run(Display, "2", "2", "60", "1", "4", "2"));

			Assert.Contains("Out of limits!\u00A0try again\r\n        back to home", test.Prompts);
			Assert.Equal(1ul, test.DeviceNumber(615));
			Assert.Equal(60ul, test.DeviceNumber(616));
			Assert.Equal(0ul, test.DeviceNumber(617));
			Assert.Equal(3ul, test.DeviceNumber(618));
			Assert.Equal(1ul, test.DeviceNumber(619));
		}

		[Theory]
		[InlineData("DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE", 0, 1)]
		[InlineData("DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE", 1, 0)]
		public void SetDownloadActiveAndInactiveSwitchTheDownloadFlag(string method, int before, int after)
		{
			CTestDriver test = new CTestDriver();
			// Each row starts from the opposite of the value the method should leave.
			test.Set("DTMOBJECTS.0.DOWNLOAD_ACTIVE", before);

			Assert.Equal(eMethodExecStatus.ended, test.Run(method));

			Assert.Equal((byte)after, test.Value("DTMOBJECTS.0.DOWNLOAD_ACTIVE"));
			// The method also switches DI.UpDownloadActive, not only the parameter.
			Assert.Equal(after == 1, test.DI.UpDownloadActive);
		}

		[Fact]
		public void EnsureUnlockedDeviceKeepsTheCodeAndUnlocks()
		{
			CTestDriver test = new CTestDriver("576 0 u2 2457");

			// The method keeps the current code 2457 in the backup parameter and writes 0xD99,
			// which is 3481 decimal, to item 576.
			Assert.Equal(eMethodExecStatus.ended, test.Run("DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE"));

			Assert.Equal((ushort)2457, test.Value("DTMOBJECTS.0.PAROPERATIONCODE_BACKUP"));
			Assert.Equal(0xD99ul, test.DeviceNumber(576));
		}

		[Fact]
		public void EnsureUnlockedDeviceAbortsWhenTheDeviceKeepsItsLock()
		{
			// CUnchangingDevice keeps 2457 after the write, so the method finds the lock unchanged
			// and aborts with the expected message.
			CTestDriver test = new CTestDriver(new CUnchangingDevice("576 0 u2 2457"));

			Assert.Equal(eMethodExecStatus.aborted, test.Run("DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE"));

			Assert.Contains("Device locking can not be overriden.\r\n        Parameters can not be written.", test.Messages);
		}

		[Fact]
		public void RestoreDeviceLockingWritesTheKeptCode()
		{
			// The device starts at 3481, and the backup 2457 is set in the cache; the method must
			// write the backup to item 576.
			CTestDriver test = new CTestDriver("576 0 u2 3481");
			test.Set("DTMOBJECTS.0.PAROPERATIONCODE_BACKUP", 2457);

			Assert.Equal(eMethodExecStatus.ended, test.Run("DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING"));

			Assert.Equal(2457ul, test.DeviceNumber(576));
		}

		[Fact]
		public void DownloadSendParametersSendsTheNonZeroValuesOfInstantiatedInputBlocks()
		{
			// Items 267, 294, 295 and 360 start at 1, 1, 1 and 2; only analog input block 0 is
			// marked instantiated.
			CTestDriver test = new CTestDriver("267 0 u1 1", "294 0 u2 1", "295 0 u1 1", "360 0 u1 2");
			test.Set("__ANALOG_INPUT_BLOCK.0._DDC_ISINSTANTIATE", 1);
			// Only cached values change: the asserts expect 5 and 2 to reach the device, item 294
			// to keep 1 beside the zero CHANNEL, and item 360 to keep 2 although block 1 caches 9.
			Cache(test, "__ANALOG_INPUT_BLOCK.0.ALERT_KEY", 5);
			Cache(test, "__ANALOG_INPUT_BLOCK.0.CHANNEL", 0);
			Cache(test, "__ANALOG_INPUT_BLOCK.0.L_TYPE", 2);
			Cache(test, "__ANALOG_INPUT_BLOCK.1.ALERT_KEY", 9);

			Assert.Equal(eMethodExecStatus.ended, test.Run("DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS"));

			Assert.Equal(5ul, test.DeviceNumber(267));
			Assert.Equal(1ul, test.DeviceNumber(294));
			Assert.Equal(2ul, test.DeviceNumber(295));
			Assert.Equal(2ul, test.DeviceNumber(360));
		}

		[Fact]
		public void DownloadSetOutOfServiceSendsOutOfServiceAndKeepsTheCachedTarget()
		{
			CTestDriver test = new CTestDriver("86 TARGET u1 8", "86 ACTUAL u1 8");
			test.Set("__RESOURCE_BLOCK_2.0._DDC_ISINSTANTIATE", 1);

			Assert.Equal(eMethodExecStatus.ended, test.Run(SetOutOfService));

			// The device target becomes 128 while the cached TARGET stays 8.
			Assert.Equal(128ul, test.DeviceNumber(86, CTestDriver.TARGET));
			Assert.Equal((byte)8, test.Value("__RESOURCE_BLOCK_2.0.MODE_BLK.TARGET"));
		}

		[Theory]
		[InlineData("__RESOURCE_BLOCK_2.0", 86, 250, "RESOURCE")]
		[InlineData("__ANALOG_INPUT_BLOCK.0", 94, 344, "AI_1")]
		[InlineData("__ANALOG_INPUT_BLOCK.1", 110, 437, "AI_2")]
		[InlineData("EH_GUIDEDRADARLEVEL_CAL_BASIC.0", 126, 535, "LEVEL")]
		[InlineData("DIAGTB.0", 135, 578, "DIAGNOSIS")]
		[InlineData("DISP2TB.0", 141, 621, "DISPLAY")]
		public void DownloadSetOutOfServiceNamesTheBlockThatStaysInService(string block, int modeItem, int tagItem, string tag)
		{
			// Only the row's block is instantiated, and its tag item holds the tag;
			// CUnchangingDevice keeps mode 8, so the method cannot see out of service and aborts.
			CTestDriver test = new CTestDriver(new CUnchangingDevice(modeItem + " TARGET u1 8", modeItem + " ACTUAL u1 8", tagItem + " 0 str " + tag));
			test.Set(block + "._DDC_ISINSTANTIATE", 1);

			Assert.Equal(eMethodExecStatus.aborted, test.Run(SetOutOfService));

			// The message quotes the tag read from the device, with "parBlock parInstance"
			// expected literally.
			Assert.Contains("Block \"" + tag + "\" (parBlock parInstance) can not be set to OOS.", test.Messages);
		}

		[Theory]
		[InlineData(0x1012, 1)]
		[InlineData(0x1011, 3)]
		public void PerformIdentCheckStoresTheResultOfComparingTheDeviceIdentity(int devType, int result)
		{
			// Identity items 201 to 203; the rows differ only in device type, 0x1012 giving result
			// 1 and 0x1011 giving 3.
			CTestDriver test = new CTestDriver("201 0 u4 0x452B48", "202 0 u2 " + devType, "203 0 u1 4");
			test.Set("__DDC_ADDONS.0.__DDC__GETODRESULT", 1);

			Assert.Equal(eMethodExecStatus.ended, test.Run("__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK"));

			Assert.Equal((byte)result, test.Value("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT"));
			// Result 1 passes no message to the frame; result 3 passes exactly one.
			Assert.Equal((result == 1) ? 0 : 1, test.Messages.Count);
		}

		/// <summary>
		/// Changes the cached value only, as a download finds it in the dataset.
		/// </summary>
		private static void Cache(CTestDriver test, string ddName, object value)
		{
			CDeviceInteraction.StoreValue(test.DI.DevParameterGetValue(CTestDriver.Param(ddName), eOnOfflineIdx.Online), value);
		}
	}
}
