using System;
using global::Types;

namespace DeviceDriver.DDMethods
{
	/// <summary>
	/// The operator dialog of a running DD method.
	/// </summary>
	internal interface IMethodGUI
	{
		void MethodName(string name);

		/// <summary>
		/// Sets the dataset the method works on; the dialog is shown in that dataset.
		/// </summary>
		void MethodAccesMode(eOnOfflineIdx mode);

		void MethodStatus(CMethodGUIBase.eMethodStatus status);

		void ButtonBarAbort(CMethodGUIBase.eButtonStatus status);

		/// <summary>
		/// Names the parameter the operator edits, or "" for none.
		/// </summary>
		void EditVar(string varName);

		void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems);

		void DialogButton1(CMethodGUIBase.eButtonStatus status);

		void Icon(CMethodGUIBase.eIconStatus icon);

		void Prompt(string prompt);

		/// <summary>
		/// Shows the options of a menu, separated by ';'.
		/// </summary>
		void PresentChoices(string choices);

		/// <summary>
		/// Waits until the operator confirms the dialog (true) or aborts the method (false).
		/// </summary>
		bool WaitDialogButton1();

		/// <summary>
		/// Returns the option the operator chose, counting from 1.
		/// </summary>
		int GetSelectedChoice();

		/// <summary>
		/// Called once when the method has ended.
		/// </summary>
		void Terminate();
	}

	/// <summary>
	/// The dialog of a method that runs without an operator: it shows nothing, and every wait for
	/// the operator ends as if the method were aborted.
	/// </summary>
	internal class CMethodGUIDummy : IMethodGUI
	{
		public void MethodName(string name) { }

		public void MethodAccesMode(eOnOfflineIdx mode) { }

		public void MethodStatus(CMethodGUIBase.eMethodStatus status) { }

		public void ButtonBarAbort(CMethodGUIBase.eButtonStatus status) { }

		public void EditVar(string varName) { }

		public void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems) { }

		public void DialogButton1(CMethodGUIBase.eButtonStatus status) { }

		public void Icon(CMethodGUIBase.eIconStatus icon) { }

		public void Prompt(string prompt) { }

		public void PresentChoices(string choices) { }

		public bool WaitDialogButton1()
		{
			return false;
		}

		public int GetSelectedChoice()
		{
			return 0;
		}

		public void Terminate() { }
	}
}
