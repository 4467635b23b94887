using System;
using System.Threading;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;
using global::Types;

namespace DeviceDriver.DDMethods
{
	/// <summary>
	/// The operator dialog of a method, held in the __DDC_ADDONS dialog parameters (eMGUIParams)
	/// of the method's dataset. Each write informs the observers of the parameter, so the frame
	/// can show the dialog; the frame answers by writing CHOICESRESULT and setting DIALOGBUTTON1,
	/// or BUTTONBARABORT, to Activated.
	/// </summary>
	internal class CMethodGUI : CMethodGUIBase, IMethodGUI
	{
		#region Variables
		private readonly CProducerConsumer m_ProdCons;
		/// <summary>
		/// False for an abort method, which the operator cannot abort.
		/// </summary>
		private readonly bool m_AllowAbort;
		private eOnOfflineIdx m_OnOffl = eOnOfflineIdx.Online;
		private string m_MethodName = "";
		/// <summary>
		/// Set whenever DIALOGBUTTON1 or BUTTONBARABORT is written.
		/// </summary>
		private readonly AutoResetEvent m_ButtonEvent = new AutoResetEvent(false);
		#endregion

		internal CMethodGUI(CProducerConsumer prodCons, bool allowAbort)
		{
			m_ProdCons = prodCons;
			m_AllowAbort = allowAbort;
		}

		#region Dialog parameters
		private void Write(eAttributeIdx attr, object value)
		{
			CDeviceInteraction.StoreValue((IParamValue)m_ProdCons.AttributeGetValue(attr, m_OnOffl), value);
			m_ProdCons.AttributeInformObservers(attr, m_OnOffl);
		}

		private uint Read(eAttributeIdx attr)
		{
			return Convert.ToUInt32(((IAttrValueSingleValueBase)m_ProdCons.AttributeGetValue(attr, m_OnOffl)).GetValueAnyType());
		}
		#endregion

		#region IMethodGUI
		public void MethodName(string name)
		{
			m_MethodName = name;
			Write(eMGUIParams.__DDC__MethodGUI_MethodName__ParamValueAttr, name);
		}

		/// <summary>
		/// The name given before is written again into the dataset of the method.
		/// </summary>
		public void MethodAccesMode(eOnOfflineIdx mode)
		{
			m_OnOffl = mode;
			Write(eMGUIParams.__DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr, (byte)mode);
			Write(eMGUIParams.__DDC__MethodGUI_MethodName__ParamValueAttr, m_MethodName);
		}

		public void MethodStatus(eMethodStatus status)
		{
			Write(eMGUIParams.__DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr, (byte)status);
		}

		public void ButtonBarAbort(eButtonStatus status)
		{
			Write(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, (byte)status);
		}

		public void EditVar(string varName)
		{
			Write(eMGUIParams.__DDC__MethodGUI_EditField_VarName__ParamValueAttr, varName);
		}

		public void SetVisibleDialogElems(eVisibleElems elems)
		{
			Write(eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr, (ushort)elems);
		}

		public void DialogButton1(eButtonStatus status)
		{
			Write(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, (byte)status);
		}

		public void Icon(eIconStatus icon)
		{
			Write(eMGUIParams.__DDC__MethodGUI_Icon_Enum__ParamValueAttr, (byte)icon);
		}

		public void Prompt(string prompt)
		{
			Write(eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr, prompt);
		}

		public void PresentChoices(string choices)
		{
			Write(eMGUIParams.__DDC__MethodGUI_Choices__ParamValueAttr, choices);
		}

		/// <summary>
		/// Shows button 1, then waits until the frame sets DIALOGBUTTON1 to Activated (true) or,
		/// unless this is an abort method, BUTTONBARABORT to Activated (false).
		/// </summary>
		public bool WaitDialogButton1()
		{
			tObserverCallBack buttonWritten = delegate { m_ButtonEvent.Set(); };
			m_ProdCons.StartObserve(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, m_OnOffl, buttonWritten);
			m_ProdCons.StartObserve(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, m_OnOffl, buttonWritten);
			try
			{
				DialogButton1(eButtonStatus.Display);
				while (true)
				{
					if (Read(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr) == (uint)eButtonStatus.Activated)
						return true;
					if (m_AllowAbort && Read(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr) == (uint)eButtonStatus.Activated)
						return false;
					m_ButtonEvent.WaitOne();
				}
			}
			finally
			{
				m_ProdCons.StopObserve(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, m_OnOffl, buttonWritten);
				m_ProdCons.StopObserve(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, m_OnOffl, buttonWritten);
			}
		}

		public int GetSelectedChoice()
		{
			return (int)Read(eMGUIParams.__DDC__MethodGUI_ChoicesResult__ParamValueAttr);
		}

		/// <summary>
		/// The dialog parameters keep their last values, so the last message stays readable.
		/// </summary>
		public void Terminate()
		{
		}
		#endregion
	}
}
