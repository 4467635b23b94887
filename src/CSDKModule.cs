using System;

namespace DeviceDriver
{
	/// <summary>
	/// The driver's side of the frame application: hands messages, GUI locking and the offline
	/// abort request on to the callbacks the frame gave the driver. A callback the frame left null
	/// is skipped.
	/// </summary>
	public class CSDKModule
	{
		private readonly Action<string> m_ErrorMessage;
		private readonly Action m_LockGUI;
		private readonly Action m_UnlockGUI;
		private readonly Func<bool> m_OfflineAborted;

		internal CSDKModule(Action<string> errorMessage, Action lockGUI, Action unlockGUI, Func<bool> offlineAborted)
		{
			m_ErrorMessage = errorMessage;
			m_LockGUI = lockGUI;
			m_UnlockGUI = unlockGUI;
			m_OfflineAborted = offlineAborted;
		}

		/// <summary>
		/// Shows a message to the operator; it does not wait for it to be read.
		/// </summary>
		public void ErrorMessage(string message)
		{
			m_ErrorMessage?.Invoke(message);
		}

		/// <summary>
		/// Keeps the operator from working on the device while a method runs.
		/// </summary>
		public void PerformLockGUI()
		{
			m_LockGUI?.Invoke();
		}

		public void PerformUnlockGUI()
		{
			m_UnlockGUI?.Invoke();
		}

		/// <summary>
		/// True when the frame asks to stop waiting for the device.
		/// </summary>
		public bool isOfflineAborted()
		{
			return m_OfflineAborted != null && m_OfflineAborted();
		}
	}
}
