using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using log4net;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using Types;

namespace DeviceDriver.DeviceInteraction
{
	/// <summary>
	/// Holds the parameter values of the two datasets and exchanges them with the device. The
	/// offline dataset is the driver's memory and starts from the default values. The online
	/// dataset is a cache of the device's values; its LOCAL parameters exist only in the cache.
	/// </summary>
	public class CDeviceInteraction
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceInteraction));

		#region Variables
		private readonly IDeviceLink m_DeviceLink;
		private readonly CSDKModule m_SDKModule;
		private CAttributeComputation m_AttributeComputation;
		private CDeviceDriver.eExecutionMode m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

		/// <summary>
		/// Guards the values, flags and response codes below.
		/// </summary>
		private readonly object m_Lock = new object();
		/// <summary>
		/// The values of each dataset, indexed by eOnOfflineIdx.
		/// </summary>
		private readonly Dictionary<eParamIdx, IParamValue>[] m_Values = { new Dictionary<eParamIdx, IParamValue>(), new Dictionary<eParamIdx, IParamValue>() };
		/// <summary>
		/// State and response code of the last read or write of each device parameter.
		/// </summary>
		private readonly Dictionary<eParamIdx, tParamFlags> m_Flags = new Dictionary<eParamIdx, tParamFlags>();
		private readonly Dictionary<eParamIdx, uint> m_ResponseCodes = new Dictionary<eParamIdx, uint>();
		#endregion

		#region Constructor
		internal CDeviceInteraction(IDeviceLink deviceLink, CSDKModule sdkModule)
		{
			m_DeviceLink = deviceLink;
			m_SDKModule = sdkModule;
		}

		/// <summary>
		/// Joins the attribute computation that is told about every changed value.
		/// </summary>
		internal void SetAttributeComputation(CAttributeComputation attributeComputation)
		{
			m_AttributeComputation = attributeComputation;
		}
		#endregion

		#region Properties
		/// <summary>
		/// In Device mode the relations keep the cached values of the online dataset.
		/// </summary>
		public E_REFRESH_TYPE RefreshMode { get; internal set; }

		/// <summary>
		/// True while a download runs, i.e. while DOWNLOAD_ACTIVE of DTMObjects is 1.
		/// </summary>
		public bool UpDownloadActive
		{
			get { return ((CAttrValueEnum1)DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, eOnOfflineIdx.Online)).value == 1; }
		}

		public CAttributeComputation AttributeComputationProdCons
		{
			get { return m_AttributeComputation; }
		}
		#endregion

		#region Values
		/// <summary>
		/// Returns the live value object of a parameter; callers may write into it. An online
		/// device parameter that is not cached is read from the device first.
		/// </summary>
		public IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx idx)
		{
			IParamValue value;
			lock (m_Lock)
			{
				if (m_Values[(int)idx].TryGetValue(param, out value))
					return value;
			}
			tParam_const row = CParamTable.GetParam(param);
			value = row.CreateDefaultValue();
			if (idx == eOnOfflineIdx.Online && !row.IsLocal && ReadDevice(param, value) != tParamFlags.fValueValid)
				return value;
			lock (m_Lock)
			{
				IParamValue cached;
				if (m_Values[(int)idx].TryGetValue(param, out cached))
					return cached;
				m_Values[(int)idx][param] = value;
			}
			return value;
		}

		/// <summary>
		/// Stores value into the parameter. Online, the value is then written to the device;
		/// DevParameterGetFlags and DevParameterGetResponsecode tell how the write went. The
		/// observers of the value attribute and the attribute computation are told of the change.
		/// </summary>
		public void SetValue(eParamIdx param, eOnOfflineIdx idx, object value, CTransactionInfo transactionInfo)
		{
			tParam_const row = CParamTable.GetParam(param);
			IParamValue paramValue = DevParameterGetValue(param, idx);
			StoreValue(paramValue, value);
			tParamFlags flags = tParamFlags.fValueValid;
			if (idx == eOnOfflineIdx.Online && !row.IsLocal)
			{
				uint responseCode = m_DeviceLink.Write(row.ItemId, row.MemberId, paramValue.GetValueBytes());
				flags = (responseCode == 0) ? tParamFlags.fVariableReady : tParamFlags.fConnAborted;
				lock (m_Lock)
				{
					m_Flags[param] = flags;
					m_ResponseCodes[param] = responseCode;
				}
			}
			m_AttributeComputation.InformObservers(CAttributeIdx.ParamIdx2ValueAttrIdx(param), idx, (IAttributeValueBase)paramValue, flags);
			m_AttributeComputation.ValueUpdate(param, idx);
		}

		/// <summary>
		/// Drops the value of a device parameter. Online, the observers of its value attribute
		/// are told that it is not connected; it is then read again on another thread and they are
		/// told once more, with fValueValid, or fConnAborted if the device failed.
		/// </summary>
		public void Destroy(eParamIdx param, eOnOfflineIdx idx)
		{
			if (CParamTable.GetParam(param).IsLocal)
				return;
			lock (m_Lock)
			{
				m_Values[(int)idx].Remove(param);
			}
			if (idx != eOnOfflineIdx.Online)
				return;

			eAttributeIdx valueAttr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);
			m_AttributeComputation.InformObservers(valueAttr, idx, null, tParamFlags.fnotConnected);
			Task.Run(() =>
			{
				IParamValue value = DevParameterGetValue(param, idx);
				m_AttributeComputation.InformObservers(valueAttr, idx, (IAttributeValueBase)value, DevParameterGetFlags(param));
			});
		}

		/// <summary>
		/// Stores a value of any type into a value object, converting it to the object's type.
		/// </summary>
		internal static void StoreValue(IParamValue target, object value)
		{
			if (target is CParamValueString)
				((CParamValueString)target).AssignString(Convert.ToString(value, CultureInfo.InvariantCulture));
			else
				((CAttrValueNumber)target).SetValueAnyType(value);
		}

		/// <summary>
		/// Reads a device parameter into value and returns fValueValid, or fConnAborted if the
		/// device answered with a response code.
		/// </summary>
		private tParamFlags ReadDevice(eParamIdx param, IParamValue value)
		{
			tParam_const row = CParamTable.GetParam(param);
			byte[] bytes;
			uint responseCode = m_DeviceLink.Read(row.ItemId, row.MemberId, out bytes);
			tParamFlags flags = (responseCode == 0) ? tParamFlags.fValueValid : tParamFlags.fConnAborted;
			if (responseCode == 0)
			{
				int pos = 0;
				value.SetValueBytes(bytes, ref pos);
			}
			lock (m_Lock)
			{
				// The mark of a write stays: a relation run by the write may read the parameter
				// again before send_value has seen that the write went through.
				tParamFlags written;
				m_Flags.TryGetValue(param, out written);
				m_Flags[param] = flags | (written & tParamFlags.fVariableReady);
				m_ResponseCodes[param] = responseCode;
			}
			return flags;
		}
		#endregion

		#region State of the parameters
		public tParamFlags DevParameterGetFlags(eParamIdx param)
		{
			tParamFlags flags;
			lock (m_Lock)
			{
				return m_Flags.TryGetValue(param, out flags) ? flags : 0;
			}
		}

		public uint DevParameterGetResponsecode(eParamIdx param)
		{
			uint responseCode;
			lock (m_Lock)
			{
				return m_ResponseCodes.TryGetValue(param, out responseCode) ? responseCode : 0;
			}
		}

		/// <summary>
		/// Returns the item id of the parameter's value.
		/// </summary>
		public short DevParameterGetTLOId(eParamIdx param)
		{
			return (short)(AttributeIdTable.CAttributeIdTable.FirstValueItemId + (int)CAttributeIdx.ParamIdx2ValueAttrIdx(param));
		}
		#endregion

		#region Execution mode and errors
		/// <summary>
		/// Sets the execution mode and returns the one it replaces.
		/// </summary>
		public CDeviceDriver.eExecutionMode SetExecutionMode(CDeviceDriver.eExecutionMode mode)
		{
			CDeviceDriver.eExecutionMode previous = m_ExecutionMode;
			m_ExecutionMode = mode;
			return previous;
		}

		/// <summary>
		/// Logs an error and passes its text to the frame application.
		/// </summary>
		public void EmitError(string message)
		{
			log.Error(message);
			m_SDKModule.ErrorMessage(message);
		}
		#endregion
	}
}
