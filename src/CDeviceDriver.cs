using System;
using System.Text;
using log4net;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver
{
	/// <summary>
	/// The driver as the frame application creates it: joins the device interaction, the
	/// attribute computation and the frame's callbacks, and starts them.
	/// </summary>
	public class CDeviceDriver
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceDriver));

		/// <summary>
		/// What the driver is doing: just created, running normally, running a DD method, or
		/// checking the identity of the device.
		/// </summary>
		public enum eExecutionMode
		{
			ConstructedNotStartedMode,
			NormalRunningMode,
			MethodExecutionMode,
			IdentCheckMode,
		}

		#region Properties
		internal CSDKModule SDKModule { get; private set; }
		internal CDeviceInteraction DeviceInteraction { get; private set; }
		internal CAttributeComputation AttributeComputation { get; private set; }
		#endregion

		/// <summary>
		/// Creates and starts the driver on a device link; the unit relations note the units the
		/// datasets start with. The callbacks show a message to the operator, lock and unlock the
		/// frame's GUI while a method runs, and tell whether the frame asks to stop waiting for the
		/// device; each may be null.
		/// </summary>
		public CDeviceDriver(IDeviceLink deviceLink, Action<string> errorMessage, Action lockGUI, Action unlockGUI, Func<bool> offlineAborted)
		{
			// The DD methods convert texts with the windows-1252 code page.
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

			SDKModule = new CSDKModule(errorMessage, lockGUI, unlockGUI, offlineAborted);
			DeviceInteraction = new CDeviceInteraction(deviceLink, SDKModule);
			AttributeComputation = new CAttributeComputation(DeviceInteraction, SDKModule);
			DeviceInteraction.SetAttributeComputation(AttributeComputation);
			AttributeComputation.ComputeUnitRelations();

			DeviceInteraction.SetExecutionMode(eExecutionMode.NormalRunningMode);
			AttributeComputation.SetExecutionMode(eExecutionMode.NormalRunningMode);
		}

		#region Diagnostics
		/// <summary>
		/// Logs message when condition is false; it does not throw.
		/// </summary>
		public static void Assert(bool condition, string message, ILog logger)
		{
			if (!condition)
				(logger ?? log).Error("Assertion failed: " + message);
		}

		/// <summary>
		/// Logs message as a failure; it does not throw.
		/// </summary>
		public static void Fail(string message, ILog logger)
		{
			(logger ?? log).Error("Failure: " + message);
		}
		#endregion
	}
}
