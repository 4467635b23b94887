using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		#region operator dialog builtins

		/// <summary>
		/// This method displays a message to the user; the values of the ids fill the placeholders
		/// {0}, {1}… of the prompt. It does not wait for the user.
		/// </summary>
		static private Int32 display_message(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, Int32 id_count)
		{
			context.m_GUI.Prompt(String.Format(prompt, __ddc__GetValueStrings(context, ids, indices, id_count)));
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt);
			return 0;
		}

		/// <summary>
		/// This method displays a message with the current values of variables; a placeholder
		/// %[format]{n} shows the n-th value in the C format, e.g. %[5.3f]{0}. It does not wait for
		/// the user.
		/// </summary>
		static private Int32 display_dynamics(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, Int32 id_count)
		{
			object[] values = __ddc__GetValueStrings(context, ids, indices, id_count);
			string text = Regex.Replace(prompt, @"%\[(?<width>\d*)(\.(?<precision>\d+))?(?<type>[a-z])\]\{(?<n>\d+)[^}]*\}", match =>
			{
				string value = (string)values[int.Parse(match.Groups["n"].Value)];
				if (match.Groups["type"].Value == "f")
					value = Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("F" + match.Groups["precision"].Value, CultureInfo.InvariantCulture);
				return value.PadLeft((match.Groups["width"].Value == "") ? 0 : int.Parse(match.Groups["width"].Value));
			});
			context.m_GUI.Prompt(text);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt);
			return 0;
		}

		/// <summary>
		/// This method displays a message and waits until the user acknowledges it.
		/// </summary>
		static private Int32 get_acknowledgement(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, Int32 id_count)
		{
			__ddc__WaitForUser(context, CMethodGUIBase.eIconStatus.Information, String.Format(prompt, __ddc__GetValueStrings(context, ids, indices, id_count)), CMethodGUIBase.eVisibleElems.none);
			return 0;
		}

		/// <summary>
		/// This method lets the user edit the value of the variable param_id/param_member_id in the
		/// method's dataset. The value is backed up first, so it is reset when the method discards
		/// its changes.
		/// </summary>
		static private Int32 edit_device_value(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, Int32 id_count, UInt32 param_id, UInt32 param_member_id)
		{
			int index;
			eParamIdx paramID = mapItemXMember2Param(param_id, param_member_id, out index);
			IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);
			AppendToBackup(context, param_id, param_member_id, refval.GetValueBytes());

			context.m_GUI.EditVar(paramID.ToString());
			__ddc__WaitForUser(context, CMethodGUIBase.eIconStatus.noIcon, String.Format(prompt, __ddc__GetValueStrings(context, ids, indices, id_count)), CMethodGUIBase.eVisibleElems.Edit);
			context.m_GUI.EditVar("");
			return 0;
		}

		/// <summary>
		/// This method displays a message and waits the given number of seconds.
		/// </summary>
		static private Int32 delayfor(CDDMethodContext context, Int32 duration, string prompt, UInt32[] ids, UInt32[] indices, Int32 id_count)
		{
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingTime);
			context.m_GUI.Prompt(String.Format(prompt, __ddc__GetValueStrings(context, ids, indices, id_count)));
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt);
			Thread.Sleep(duration * 1000);
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
			return 0;
		}

		#endregion

		#region error builtins

		/// <summary>
		/// This method displays the name of a builtin return code, e.g. BLTIN_BAD_ITEM_TYPE for
		/// 1816, and waits until the user acknowledges it.
		/// </summary>
		static private void display_builtin_error(CDDMethodContext context, Int32 error)
		{
			__ddc__WaitForUser(context, CMethodGUIBase.eIconStatus.Stop, ((eBIRC)error).ToString(), CMethodGUIBase.eVisibleElems.none);
		}

		/// <summary>
		/// This method displays the text of a response code of the device and waits until the user
		/// acknowledges it.
		/// </summary>
		static private void display_response_code(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 code)
		{
			__ddc__WaitForUser(context, CMethodGUIBase.eIconStatus.Stop, context.GetResponseCodeText(code), CMethodGUIBase.eVisibleElems.none);
		}

		/// <summary>
		/// This method displays the text of a communication error and waits until the user
		/// acknowledges it.
		/// </summary>
		static private void display_comm_error(CDDMethodContext context, UInt32 comm_error)
		{
			__ddc__WaitForUser(context, CMethodGUIBase.eIconStatus.Stop, context.GetResponseCodeText(comm_error), CMethodGUIBase.eVisibleElems.none);
		}

		/// <summary>
		/// This method returns the communication error of the last builtin.
		/// </summary>
		static private UInt32 get_comm_error(CDDMethodContext context)
		{
			return context.m_LastCommErrorOfBuiltinMethod;
		}

		static private void abort_on_all_comm_errors(CDDMethodContext context)
		{
			context.m_AbortOnAllCommErrors = true;
		}

		static private void abort_on_all_response_codes(CDDMethodContext context)
		{
			context.m_AbortOnAllResponseCodes = true;
		}

		#endregion

		#region support functions

		/// <summary>
		/// Returns the values of the first id_count ids as text, in order.
		/// </summary>
		private static object[] __ddc__GetValueStrings(CDDMethodContext context, UInt32[] ids, UInt32[] indices, Int32 id_count)
		{
			object[] args = new object[0];
			if (id_count > 0)
			{
				args = new object[id_count];
				for (int i = 0; i < id_count; i++)
				{
					int index;
					// A null indices array means member 0 for every id. ids, and indices when
					// given, need at least id_count entries.
					eParamIdx paramID = mapItemXMember2Param(ids[i], (uint)((indices != null) ? indices[i] : 0), out index);
					IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);
					args[i] = ((IAttrValueSingleValueBase)refval).GetValueString();
				}
			}
			return args;
		}

		/// <summary>
		/// Shows prompt with button 1 and the given dialog elements, and waits for the user. If the
		/// user aborts, the method ends with the same "METHOD_ABORT" exception as method_abort.
		/// </summary>
		private static void __ddc__WaitForUser(CDDMethodContext context, CMethodGUIBase.eIconStatus icon, string prompt, CMethodGUIBase.eVisibleElems elems)
		{
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(icon);
			context.m_GUI.Prompt(prompt);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(elems | CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);
			if (!context.m_GUI.WaitDialogButton1())
				throw new Exception("METHOD_ABORT");
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
		}

		#endregion
	}
}
