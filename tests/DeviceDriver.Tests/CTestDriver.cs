using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DDMethods;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
	/// <summary>
	/// The driver started on a device stand-in, as the frame starts it, with an operator that
	/// answers method dialogs from a script.
	/// </summary>
	internal sealed class CTestDriver
	{
		internal const uint TARGET = 0x80000000;
		internal const uint ACTUAL = 0x80000001;

		internal readonly IDeviceLink Device;
		internal readonly CDeviceDriver Driver;
		/// <summary>
		/// The texts the driver passed to the frame.
		/// </summary>
		internal readonly List<string> Messages = new List<string>();
		/// <summary>
		/// The prompts the last method showed, in order.
		/// </summary>
		internal readonly List<string> Prompts = new List<string>();
		/// <summary>
		/// The dataset of the method running.
		/// </summary>
		private eOnOfflineIdx m_Dataset;

		internal CTestDriver(params string[] deviceLines)
			: this(new Device.CDevice(deviceLines))
		{
		}

		internal CTestDriver(IDeviceLink device)
		{
			Device = device;
			Driver = new CDeviceDriver(device, text => { lock (Messages) Messages.Add(text); }, null, null, null);
		}

		internal CAttributeComputation AC
		{
			get { return Driver.AttributeComputation; }
		}

		internal CDeviceInteraction DI
		{
			get { return Driver.DeviceInteraction; }
		}

		#region Values
		/// <summary>
		/// The parameter with the given DD name.
		/// </summary>
		internal static eParamIdx Param(string ddName)
		{
			eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(CAttributeIdTable.GetParameterValueAttribute(ddName));
			Assert.NotEqual(eParamIdx.noParamIdx, param);
			return param;
		}

		internal object Value(string ddName, eOnOfflineIdx idx = eOnOfflineIdx.Online)
		{
			IParamValue value = DI.DevParameterGetValue(Param(ddName), idx);
			return (value is IParamValueString) ? (object)((IParamValueString)value).GetValue() : ((IAttrValueSingleValueBase)value).GetValueAnyType();
		}

		internal void Set(string ddName, object value, eOnOfflineIdx idx = eOnOfflineIdx.Online)
		{
			DI.SetValue(Param(ddName), idx, value, null);
		}

		/// <summary>
		/// Runs action and waits until the driver has read the parameter ddName from the device
		/// again, after action discarded it.
		/// </summary>
		internal void AwaitReread(string ddName, Action action)
		{
			ManualResetEventSlim read = new ManualResetEventSlim();
			eAttributeIdx valueAttr = CAttributeIdx.ParamIdx2ValueAttrIdx(Param(ddName));
			tObserverCallBack reread = (value, attrFlags, paramFlags, attr, idx) =>
			{
				if ((paramFlags & (tParamFlags.fValueValid | tParamFlags.fConnAborted)) != 0)
					read.Set();
			};
			AC.StartObserve(valueAttr, eOnOfflineIdx.Online, reread);
			try
			{
				action();
				Assert.True(read.Wait(TimeSpan.FromSeconds(10)), ddName + " was not read again");
			}
			finally
			{
				AC.StopObserve(valueAttr, eOnOfflineIdx.Online, reread);
			}
		}

		/// <summary>
		/// The bytes the device holds at item and member.
		/// </summary>
		internal byte[] DeviceBytes(short item, uint member = 0)
		{
			byte[] bytes;
			Assert.Equal(0u, Device.Read(item, member, out bytes));
			return bytes;
		}

		internal ulong DeviceNumber(short item, uint member = 0)
		{
			return DeviceBytes(item, member).Aggregate(0UL, (bits, b) => (bits << 8) | b);
		}

		internal float DeviceFloat(short item)
		{
			return BitConverter.Int32BitsToSingle((int)DeviceNumber(item));
		}
		#endregion

		#region Methods
		/// <summary>
		/// Runs the DD method with the given name online, as the frame does, and answers its
		/// dialogs in order: a menu number, a value for an edit field ("" keeps it), "" to
		/// acknowledge, or "abort". A dialog after the last answer is aborted.
		/// </summary>
		internal eMethodExecStatus Run(string methodName, params string[] answers)
		{
			return Run(eOnOfflineIdx.Online, methodName, answers);
		}

		/// <summary>
		/// Runs the DD method on the dataset idx; its dialog is in that dataset.
		/// </summary>
		internal eMethodExecStatus Run(eOnOfflineIdx idx, string methodName, params string[] answers)
		{
			m_Dataset = idx;
			eAttributeIdx method = CAttributeIdTable.GetTLOAttributeId(CAttributeIdTable.GetTLOId(methodName), (int)eDDL_TYPES.DDL_METHOD);
			Assert.NotEqual(eAttributeIdx.noAttributeIdx, method);
			Queue<string> script = new Queue<string>(answers);
			BlockingCollection<object> events = new BlockingCollection<object>();
			Prompts.Clear();
			tObserverCallBack onPrompt = (value, attrFlags, paramFlags, attr, idx) => Prompts.Add(((IParamValueString)value).GetValue());
			tObserverCallBack onButton = (value, attrFlags, paramFlags, attr, idx) =>
			{
				if (Number(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr) == (uint)CMethodGUIBase.eButtonStatus.Display
					&& (Number(CMethodGUIBase.eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr) & (uint)CMethodGUIBase.eVisibleElems.Button1) != 0)
					events.Add("input");
			};
			AC.StartObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr, m_Dataset, onPrompt);
			AC.StartObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, m_Dataset, onButton);
			try
			{
				AC.TriggerMethodExecute(method, m_Dataset, true, true, status => events.Add(status));
				while (true)
				{
					object next;
					Assert.True(events.TryTake(out next, TimeSpan.FromSeconds(120)), "the method neither ended nor asked");
					if (next is eMethodExecStatus)
						return (eMethodExecStatus)next;
					Answer(script.Count > 0 ? script.Dequeue() : "abort");
				}
			}
			finally
			{
				AC.StopObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr, m_Dataset, onPrompt);
				AC.StopObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, m_Dataset, onButton);
			}
		}

		private void Answer(string answer)
		{
			uint visible = Number(CMethodGUIBase.eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr);
			if (answer == "abort")
			{
				Write(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, CMethodGUIBase.eButtonStatus.Activated);
				return;
			}
			if ((visible & (uint)CMethodGUIBase.eVisibleElems.Choices) != 0)
				Write(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_ChoicesResult__ParamValueAttr, answer);
			if ((visible & (uint)CMethodGUIBase.eVisibleElems.Edit) != 0 && answer != "")
			{
				string editVar = ((IParamValueString)AC.AttributeGetValue(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_EditField_VarName__ParamValueAttr, m_Dataset)).GetValue();
				CDeviceInteraction.StoreValue(DI.DevParameterGetValue((eParamIdx)Enum.Parse(typeof(eParamIdx), editVar), m_Dataset), answer);
			}
			Write(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, CMethodGUIBase.eButtonStatus.Activated);
		}

		private uint Number(eAttributeIdx attr)
		{
			return Convert.ToUInt32(((IAttrValueSingleValueBase)AC.AttributeGetValue(attr, m_Dataset)).GetValueAnyType());
		}

		private void Write(eAttributeIdx attr, object value)
		{
			DI.SetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), m_Dataset, value, null);
		}
		#endregion
	}
}
