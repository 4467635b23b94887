/*
 * Declares the vocabulary of the method GUI: byte-sized enums for method status, GUI status, icon
 * and button state, a flags enum for the visible dialog elements, and the attribute ids of the
 * parameters that carry this state. CDDMethodContext drives a run through these values: running at
 * construction, aborting on an aborted run, then finished, with eVisibleElems.none hiding every
 * dialog element at the end. The attribute ids are looked up once, by parameter path, in
 * CAttributeIdTable.
 */
using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.DDMethods
{
	/// <summary>
	/// In the shown code this class holds only nested types, which CDDMethodContext uses as
	/// CMethodGUIBase.eMethodStatus, eButtonStatus and eVisibleElems.
	/// </summary>
	abstract class CMethodGUIBase
	{
		#region
		// the following is a fixed layout of the eMGUIParams parameters

		internal enum eMethodStatus : byte
			{
				/// <summary>
				/// Byte values 0 to 8 in this order. The context sets running at construction,
				/// aborting on an aborted run and finished when the run ends.
				/// </summary>
				inActive		= 0x00,
				beginMethodSequence = 0x01,
				endMethodSequence		= 0x02,
				running			= 0x03,
				waitingUserInput	= 0x04,
				waitingIO		= 0x05,
				waitingTime		= 0x06,
				aborting		= 0x07,
				finished		= 0x08
			};
		internal enum eGUIStatus : byte
			{
				nonExisting		= 0x00,
				noMethodRunning 	= 0x01,
				MethodRunnginClose	= 0x02,
				MethodRunningOpen	= 0x03
			};		

		internal enum eIconStatus : byte
			{
				noIcon		= 0x00,
				Question	= 0x01,
				Exclamation = 0x02,
				Information = 0x03,
				Stop		= 0x04
			};
		/// <summary>
		/// TerminateMethod hides the abort button when termination starts, and shows it again,
		/// together with dialog button 1, when a real GUI is reset.
		/// </summary>
		internal enum eButtonStatus : byte
			{
				Hidden		= 0x00,
				Display		= 0x01,
				Activated	= 0x02
			};
		/// <summary>
		/// Members combine as bit flags; Prompt | Edit | Button1 is 0x001A, and none hides every
		/// element.
		/// </summary>
		[System.FlagsAttribute()]
		internal enum eVisibleElems : ushort
			{
				none		= 0x0000,
				Choices		= 0x0001,
				Prompt		= 0x0002,
				Icon		= 0x0004,
				Edit		= 0x0008,
				Button1		= 0x0010
			};

		/// <summary>
		/// Holds no instance data. Each static readonly field is an attribute id resolved from a
		/// parameter path under __DDC_ADDONS.0 when the struct's statics are initialized, and it
		/// stays fixed after that.
		/// </summary>
		internal struct eMGUIParams
			{
				/// <summary>
				/// One id per method GUI parameter: name, method status, GUI status, timer
				/// interval, access mode, abort button, visible elements, choices and their result,
				/// prompt, icon, edit field variable name and dialog button 1.
				/// </summary>
				internal readonly static eAttributeIdx __DDC__MethodGUI_MethodName__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODNAME");
				internal readonly static eAttributeIdx __DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM");
				internal readonly static eAttributeIdx __DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUISTATUS_ENUM");
				internal readonly static eAttributeIdx __DDC__MethodGUI_GUITimerIntervall = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUITIMERINTERVAL");
				internal readonly static eAttributeIdx __DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHOD_ACCESSMODE_ENUM");
				internal readonly static eAttributeIdx __DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr= CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_BUTTONBARABORT_ENUM");
				internal readonly static eAttributeIdx __DDC__METHODGUI_VisibleDialogElements__ParamValueAttr= CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_VISIBLEDIALOGELEMENTS");
				internal readonly static eAttributeIdx __DDC__MethodGUI_Choices__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICES");
				internal readonly static eAttributeIdx __DDC__MethodGUI_ChoicesResult__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICESRESULT");
				internal readonly static eAttributeIdx __DDC__MethodGUI_PromptMessage__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_PROMPTMESSAGE");
				internal readonly static eAttributeIdx __DDC__MethodGUI_Icon_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_ICON_ENUM");
				internal readonly static eAttributeIdx __DDC__MethodGUI_EditField_VarName__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_EDITFIELD_VARNAME");
				internal readonly static eAttributeIdx __DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_DIALOGBUTTON1_ENUM");

				/// <summary>
				/// A second group of ids, one for each METHODEXEC CLOCAL parameter from CHAR
				/// through STRING, resolved the same way.
				/// </summary>
				internal readonly static eAttributeIdx __DDC__MethodExec_CLocal_Char__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_CHAR");
				internal readonly static eAttributeIdx __DDC__MethodExec_CLocal_SInt2__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT2");
				internal readonly static eAttributeIdx __DDC__MethodExec_CLocal_SInt4__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT4");
				internal readonly static eAttributeIdx __DDC__MethodExec_CLocal_UInt2__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT2");
				internal readonly static eAttributeIdx __DDC__MethodExec_CLocal_UInt4__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT4");
				internal readonly static eAttributeIdx __DDC__MethodExec_CLocal_Float__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_FLOAT");
				internal readonly static eAttributeIdx __DDC__MethodExec_CLocal_Double__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_DOUBLE");
				internal readonly static eAttributeIdx __DDC__MethodExec_CLocal_String__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_STRING");
			};
		#endregion
	}
}
