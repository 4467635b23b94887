// Stand-in for the frame application that loads the driver: a console that starts the driver on
// the device stand-in and takes one command a line, and plays the operator of DD methods.
using System;
using System.Collections.Concurrent;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DDMethods;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace Frame
{
	/// <summary>
	/// Commands: get NAME, set NAME VALUE, attr ATTRIBUTE, run METHODNAME, online, offline, quit.
	/// NAME and METHODNAME are DD names such as DIAGTB.0.PAROPERATIONCODE, ATTRIBUTE an
	/// eAttributeIdx name. The commands work on the online dataset until "offline" is given.
	/// </summary>
	internal static class CFrame
	{
		private static eOnOfflineIdx Dataset = eOnOfflineIdx.Online;
		private static CDeviceDriver m_Driver;

		private static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: Frame DEVICEFILE");
				return 2;
			}
			m_Driver = new CDeviceDriver(Device.CDevice.Load(args[0]), text => Console.WriteLine("message: " + text), null, null, null);

			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] words = line.Split((char[])null, 3, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0)
					continue;
				try
				{
					if (words[0] == "quit")
						break;
					else if (words[0] == "get" && words.Length == 2)
						Get(words[1]);
					else if (words[0] == "set" && words.Length == 3)
						Set(words[1], words[2]);
					else if (words[0] == "attr" && words.Length == 2)
						Attr(words[1]);
					else if (words[0] == "run" && words.Length == 2)
						Run(words[1]);
					else if (words[0] == "online" || words[0] == "offline")
						Dataset = (words[0] == "online") ? eOnOfflineIdx.Online : eOnOfflineIdx.Offline;
					else
						Console.WriteLine("commands: get NAME, set NAME VALUE, attr ATTRIBUTE, run METHODNAME, online, offline, quit");
				}
				catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException)
				{
					Console.WriteLine("error: " + e.Message);
				}
			}
			return 0;
		}

		#region Commands
		private static eParamIdx FindParam(string name)
		{
			eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(CAttributeIdTable.GetParameterValueAttribute(name));
			if (param == eParamIdx.noParamIdx)
				throw new ArgumentException("unknown parameter " + name);
			return param;
		}

		/// <summary>
		/// Shows the value; online, the value the device holds now: the cached value is dropped
		/// and read again.
		/// </summary>
		private static void Get(string name)
		{
			eParamIdx param = FindParam(name);
			if (Dataset == eOnOfflineIdx.Online)
				m_Driver.DeviceInteraction.Destroy(param, Dataset);
			IParamValue value = m_Driver.DeviceInteraction.DevParameterGetValue(param, Dataset);
			if ((m_Driver.DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.fConnAborted) != 0)
				Console.WriteLine("communication failure: response code " + m_Driver.DeviceInteraction.DevParameterGetResponsecode(param));
			else
				Console.WriteLine(Text(value));
		}

		private static void Set(string name, string value)
		{
			eParamIdx param = FindParam(name);
			m_Driver.DeviceInteraction.SetValue(param, Dataset, value, null);
			bool failed = (m_Driver.DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.fConnAborted) != 0;
			Console.WriteLine(failed ? "response code " + m_Driver.DeviceInteraction.DevParameterGetResponsecode(param) : "ok");
		}

		private static void Attr(string name)
		{
			eAttributeIdx attr = (eAttributeIdx)Enum.Parse(typeof(eAttributeIdx), name);
			tAttributeFlags attrFlags;
			tParamFlags paramFlags;
			IAttributeValueBase value = m_Driver.AttributeComputation.TriggerObserve(attr, Dataset, out attrFlags, out paramFlags);
			if (value is CAttrValueHandling)
				Console.WriteLine(((((CAttrValueHandling)value).GetValue() & eHandling.handling_write) != 0) ? "read, write" : "read");
			else
				Console.WriteLine(Text(value));
		}

		/// <summary>
		/// Runs a method and answers its dialogs from the console: a menu number, a value for an
		/// edit field, an empty line for OK, or "abort".
		/// </summary>
		private static void Run(string name)
		{
			eAttributeIdx method = CAttributeIdTable.GetTLOAttributeId(CAttributeIdTable.GetTLOId(name), (int)eDDL_TYPES.DDL_METHOD);
			if (method == eAttributeIdx.noAttributeIdx)
				throw new ArgumentException("unknown method " + name);

			CAttributeComputation ac = m_Driver.AttributeComputation;
			BlockingCollection<string> events = new BlockingCollection<string>();
			tObserverCallBack onPrompt = (value, attrFlags, paramFlags, attr, idx) => Console.WriteLine(Text(value));
			tObserverCallBack onButton = (value, attrFlags, paramFlags, attr, idx) =>
			{
				if (Number(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr) == (uint)CMethodGUIBase.eButtonStatus.Display
					&& (Number(CMethodGUIBase.eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr) & (uint)CMethodGUIBase.eVisibleElems.Button1) != 0)
					events.Add("input");
			};
			ac.StartObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr, Dataset, onPrompt);
			ac.StartObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, Dataset, onButton);
			ac.TriggerMethodExecute(method, Dataset, true, true, status => events.Add(status.ToString()));
			string next;
			while ((next = events.Take()) == "input")
				Answer();
			ac.StopObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr, Dataset, onPrompt);
			ac.StopObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, Dataset, onButton);
			Console.WriteLine("method " + next);
		}

		private static void Answer()
		{
			uint visible = Number(CMethodGUIBase.eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr);
			eParamIdx editParam = eParamIdx.noParamIdx;
			if ((visible & (uint)CMethodGUIBase.eVisibleElems.Choices) != 0)
			{
				string[] choices = Text(Value(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_Choices__ParamValueAttr)).Split(';');
				for (int i = 0; i < choices.Length; i++)
					Console.WriteLine("  " + (i + 1) + ": " + choices[i]);
			}
			if ((visible & (uint)CMethodGUIBase.eVisibleElems.Edit) != 0)
			{
				editParam = (eParamIdx)Enum.Parse(typeof(eParamIdx), Text(Value(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_EditField_VarName__ParamValueAttr)));
				Console.WriteLine("  value: " + Text(m_Driver.DeviceInteraction.DevParameterGetValue(editParam, Dataset)));
			}
			while (true)
			{
				Console.Write("> ");
				string answer = Console.ReadLine();
				if (answer == null || answer.Trim() == "abort")
				{
					Write(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, CMethodGUIBase.eButtonStatus.Activated);
					return;
				}
				try
				{
					if ((visible & (uint)CMethodGUIBase.eVisibleElems.Choices) != 0)
						Write(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_ChoicesResult__ParamValueAttr, answer.Trim());
					if (editParam != eParamIdx.noParamIdx && answer.Trim() != "")
						CDeviceInteraction.StoreValue(m_Driver.DeviceInteraction.DevParameterGetValue(editParam, Dataset), answer.Trim());
					Write(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, CMethodGUIBase.eButtonStatus.Activated);
					return;
				}
				catch (Exception e) when (e is FormatException || e is OverflowException)
				{
					Console.WriteLine("error: " + e.Message);
				}
			}
		}
		#endregion

		#region Values
		private static IAttributeValueBase Value(eAttributeIdx attr)
		{
			return m_Driver.AttributeComputation.AttributeGetValue(attr, Dataset);
		}

		private static uint Number(eAttributeIdx attr)
		{
			return Convert.ToUInt32(((IAttrValueSingleValueBase)Value(attr)).GetValueAnyType());
		}

		private static void Write(eAttributeIdx attr, object value)
		{
			m_Driver.DeviceInteraction.SetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), Dataset, value, null);
		}

		private static string Text(object value)
		{
			if (value is IParamValueString)
				return ((IParamValueString)value).GetValue();
			if (value is IAttrValueSingleValueBase)
				return ((IAttrValueSingleValueBase)value).GetValueString();
			return (value == null) ? "(no value)" : value.ToString();
		}
		#endregion
	}
}
