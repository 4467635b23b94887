/*
 * Runs each DD method of the level-calibration block through CTestDriver, feeds its prompts a
 * fixed list of answers, and then reads back what the method wrote to the device items. Each
 * device line names an item, a member (0, TARGET or ACTUAL), a type tag and a start value. A line
 * appended to s_LevelBlock replaces the earlier value of the same item, which is how a single test
 * locks the block, changes its mode or seeds a value. For plain numeric items, menu answers count
 * from one, so an answer of n is written as n - 1. The last two tests cover the code check with
 * its four tries and the mode check.
 */
using System.Linq;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The DD methods of the level-calibration block, run on the device stand-in: each one on its
	/// happy path, and the mistakes their shared preamble checks.
	/// </summary>
	public class LevelMethodTests
	{
		/// <summary>
		/// Each test appends the method's own name to this prefix to get the full dotted name that
		/// Run expects.
		/// </summary>
		private const string Method = "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.";

		/// <summary>
		/// The level block unlocked and out of service.
		/// </summary>
		private static readonly string[] s_LevelBlock =
		{
			"525 0 u2 2457", "126 TARGET u1 128", "126 ACTUAL u1 128",
			"486 0 u1 0", "487 0 u1 0", "488 0 u1 0", "489 0 u1 0", "490 0 u1 0", "491 0 u1 0", "492 0 f4 20.0", "493 0 u1 0",
			"494 0 f4 20.0", "495 0 f4 1.0", "496 0 u1 80", "497 0 u1 0", "502 0 f4 0.0", "503 0 f4 5.0", "504 0 f4 0.2",
			"505 0 u1 0", "506 0 u1 0", "508 0 u2 100", "509 0 f4 1.0", "510 0 u1 0", "511 0 u1 0", "512 0 u1 0",
			"513 0 u1 0", "514 0 u1 0", "515 0 u2 1010", "520 0 f4 20.0", "522 0 u1 0", "523 0 f4 0.0",
			"526 0 f4 17.5", "527 0 f4 2.5", "530 0 u2 1010", "531 0 u1 0", "532 0 f4 20.0", "533 0 f4 15.0", "534 0 u2 0",
		};

		[Fact]
		public void BasicSetupSendsTheTankProbeAndCalibration()
		{
			CTestDriver test = new CTestDriver(s_LevelBlock);

			// The ten answers are given in prompt order: six menu choices, three floats and a
			// final menu choice.
			Assert.Equal(eMethodExecStatus.ended, test.Run(Method + "BASIC_SETUP", "2", "3", "2", "2", "2", "1", "5.0", "10.0", "8.0", "4"));

			// Each menu answer lands one lower on the device: answers 2, 3, 2, 2, 2, 1 give 1, 2,
			// 1, 1, 1, 0 on items 486 to 491, and the final 4 gives 3 on item 497.
			Assert.Equal(new ulong[] { 1, 2, 1, 1, 1, 0, 3 }, new short[] { 486, 487, 488, 489, 490, 491, 497 }.Select(item => test.DeviceNumber(item)));
			Assert.Equal(new[] { 5.0f, 10.0f, 8.0f }, new short[] { 492, 494, 495 }.Select(test.DeviceFloat));
			// The prompt shows the seeded items 526 and 527, 17.5 and 2.5, printed with three
			// decimals; the embedded line breaks and indentation are part of the expected text.
			Assert.Contains("measured dist.: 17.500 \r\n        measured level:  2.500 \r\n        ", test.Prompts);
		}

		[Fact]
		public void SaftySettingsSendsTheReactionsToAlarms()
		{
			CTestDriver test = new CTestDriver(s_LevelBlock);

			// The typed answers 200 and 2.5 go unchanged to items 508 and 509, and every menu
			// answer of 2 is stored as 1.
			Assert.Equal(eMethodExecStatus.ended, test.Run(Method + "SAFTY_SETTINGS", "2", "2", "200", "2.5", "2", "2", "2"));

			Assert.Equal(new ulong[] { 1, 1, 200, 1, 1, 1 }, new short[] { 505, 506, 508, 510, 511, 512 }.Select(item => test.DeviceNumber(item)));
			Assert.Equal(2.5f, test.DeviceFloat(509));
		}

		[Fact]
		public void AcknowledgeInSaftyDistAlarmUnlocksSendsAndLocksAgain()
		{
			// The appended line overrides the seeded 2457, so item 525 starts at 1234 and the
			// first answer has to be the code 2457. The assert on 525 then shows that 1234 is
			// written back after the acknowledgement.
			CTestDriver test = new CTestDriver(s_LevelBlock.Append("525 0 u2 1234").ToArray());

			Assert.Equal(eMethodExecStatus.ended, test.Run(Method + "ACKNOWLEDGE_IN_SAFTY_DIST_ALARM", "2457", "2", "1"));

			Assert.Equal(1ul, test.DeviceNumber(511));
			Assert.Equal(1234ul, test.DeviceNumber(525));
		}

		[Fact]
		public void LengthAdjustmentShowsTheProbeLengthWhileItIsDetermined()
		{
			CTestDriver test = new CTestDriver(s_LevelBlock.Append("492 0 f4 1.23456").ToArray());

			Assert.Equal(eMethodExecStatus.ended, test.Run(Method + "LENGTHADJUSTMENT", "2", "2", "2", "1"));

			// The four answers 2, 2, 2, 1 become 1, 1, 1, 0 on items 489, 490, 491 and 493.
			Assert.Equal(new ulong[] { 1, 1, 1, 0 }, new short[] { 489, 490, 491, 493 }.Select(item => test.DeviceNumber(item)));
			// The seeded 1.23456 from item 492 appears rounded to three decimals, as 1.235.
			Assert.Contains("probe length: 1.235", test.Prompts);
		}

		[Fact]
		public void LinearisationSendsModeUnitAndMaxScale()
		{
			CTestDriver test = new CTestDriver(s_LevelBlock);

			Assert.Equal(eMethodExecStatus.ended, test.Run(Method + "LINEARISATION", "3", "1", "15", "100.0"));

			// Answers 3 and 1 become 2 and 0 on items 513 and 514. The answer 15 picks the
			// fifteenth entry of the unit list, which reaches item 515 as the unit value 1018
			// rather than as an index.
			Assert.Equal(new ulong[] { 2, 0, 1018 }, new short[] { 513, 514, 515 }.Select(item => test.DeviceNumber(item)));
			Assert.Equal(100.0f, test.DeviceFloat(520));
		}

		[Fact]
		public void ExtendedCalibrationSendsTheCommonSettings()
		{
			CTestDriver test = new CTestDriver(s_LevelBlock);

			// The empty answer is passed on unchanged, and the three float answers land on items
			// 502 to 504.
			Assert.Equal(eMethodExecStatus.ended, test.Run(Method + "EXTENDED_CALIBRATION", "1", "", "0.1", "7", "0.3"));

			// The prompt shows the value 80 seeded in item 496.
			Assert.Contains("echo quality: 80", test.Prompts);
			Assert.Equal(new[] { 0.1f, 7.0f, 0.3f }, new short[] { 502, 503, 504 }.Select(test.DeviceFloat));
		}

		[Fact]
		public void OutputSimulatesALevel()
		{
			CTestDriver test = new CTestDriver(s_LevelBlock);

			Assert.Equal(eMethodExecStatus.ended, test.Run(Method + "OUTPUT", "2", "5.0"));

			Assert.Equal(1ul, test.DeviceNumber(522));
			Assert.Equal(5.0f, test.DeviceFloat(523));
		}

		[Fact]
		public void SystemParameterSensorSetsTheBlockOutOfServiceAndRestoresItsMode()
		{
			// TARGET and ACTUAL at 8 instead of 128 make the method ask a question first. The
			// leading answer 1 goes on past it, while the preamble test below shows that 2 aborts.
			// The locked-run row for this method has no such answer because its block stays at
			// 128.
			CTestDriver test = new CTestDriver(s_LevelBlock.Concat(new[] { "126 TARGET u1 8", "126 ACTUAL u1 8" }).ToArray());

			Assert.Equal(eMethodExecStatus.ended, test.Run(Method + "SYSTEM_PARAMETER_SENSOR", "1", "3", "2", "1"));

			// TARGET is back at 8 after the run, so the mode the method changed has been restored.
			Assert.Equal(new ulong[] { 1013, 1, 8 }, new[] { test.DeviceNumber(530), test.DeviceNumber(531), test.DeviceNumber(126, CTestDriver.TARGET) });
		}

		/// <summary>
		/// The level block locked: three wrong codes, then one of the unlock codes on the last try, and
		/// the lock put back at the end.
		/// </summary>
		[Theory]
		[InlineData("BASIC_SETUP", "2", "3", "2", "2", "2", "1", "5.0", "10.0", "8.0", "4", "1")]
		[InlineData("SAFTY_SETTINGS", "2", "2", "200", "2.5", "2", "2", "2", "1")]
		[InlineData("ACKNOWLEDGE_IN_SAFTY_DIST_ALARM", "2", "1")]
		[InlineData("LENGTHADJUSTMENT", "2", "2", "2", "1", "1")]
		[InlineData("LINEARISATION", "3", "1", "15", "100.0", "1")]
		[InlineData("EXTENDED_CALIBRATION", "1", "", "0.1", "7", "0.3", "1")]
		[InlineData("OUTPUT", "2", "5.0", "1")]
		[InlineData("SYSTEM_PARAMETER_SENSOR", "3", "2", "1")]
		public void ACodeAcceptedOnTheLastTryUnlocks(string method, params string[] answers)
		{
			CTestDriver test = new CTestDriver(s_LevelBlock.Append("525 0 u2 1234").ToArray());

			// Three wrong codes of 1111 come first, and 2457 is given on the fourth and last try;
			// each row's own answers follow.
			Assert.Equal(eMethodExecStatus.ended, test.Run(Method + method, new[] { "1111", "1111", "1111", "2457" }.Concat(answers).ToArray()));

			// Item 525 must end at its seeded 1234, not at the 2457 used to unlock.
			Assert.Equal(1234ul, test.DeviceNumber(525));
		}

		[Theory]
		[InlineData("LOCK_MANUFACTURER_PARAMETER", "525 0 u2 33999", "", "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ")]
		[InlineData("LINEARISATION", "126 TARGET u1 8", "2", "\r\n        Method aborting\r\n        ")]
		[InlineData("SAFTY_SETTINGS", "525 0 u2 1234", "1111 1111 1111 1111", "The code is not correct.\r\n        Method aborting\r\n        ")]
		public void APreambleMistakeAbortsWithTheMethodsMessage(string method, string deviceLine, string answers, string message)
		{
			CTestDriver test = new CTestDriver(s_LevelBlock.Append(deviceLine).ToArray());

			// RemoveEmptyEntries turns the empty answer string into no answers at all. The second
			// row declines with 2 while TARGET is 8, and the third row uses all four tries on
			// wrong codes.
			Assert.Equal(eMethodExecStatus.aborted, test.Run(Method + method, answers.Split(' ', System.StringSplitOptions.RemoveEmptyEntries)));

			// The expected messages include the method's own line breaks and indentation, so
			// Contains matches the whole text.
			Assert.Contains(message, test.Messages);
		}
	}
}
