using System;
using System.Collections.Generic;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// What the DD methods use of the attribute computation.
	/// </summary>
	public interface IAttributeComputationDirect_ForDDMethods
	{
		CDeviceInteraction DeviceInteraction { get; }

		CSDKModule SDKModule { get; }

		IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx);

		/// <summary>
		/// Returns the value of an attribute, computed first if it is flagged for computing.
		/// </summary>
		IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags attrFlags, out tParamFlags paramFlags);
	}

	/// <summary>
	/// Store of the attributes per dataset: their values, flags and observers. The value
	/// attributes of the parameters are not stored here; they are the parameter values of the
	/// device interaction.
	/// </summary>
	public abstract class CProducerConsumer : IAttributeComputationDirect_ForDDMethods
	{
		#region inner classes
		/// <summary>
		/// One attribute in one dataset.
		/// </summary>
		private class CAttributeEntry
		{
			internal IAttributeValueBase Value;
			internal tAttributeFlags Flags;
			internal readonly List<tObserverCallBack> Observers = new List<tObserverCallBack>();
		}
		#endregion

		#region Variables
		/// <summary>
		/// Guards the entries; observers are called outside of it.
		/// </summary>
		private readonly object m_Lock = new object();
		/// <summary>
		/// The attributes of each dataset, indexed by eOnOfflineIdx, then by attribute index.
		/// </summary>
		private readonly Dictionary<int, CAttributeEntry>[] m_Attributes = { new Dictionary<int, CAttributeEntry>(), new Dictionary<int, CAttributeEntry>() };
		#endregion

		protected CProducerConsumer(CSDKModule sdkModule)
		{
			SDKModule = sdkModule;
		}

		#region Properties
		public abstract CDeviceInteraction DeviceInteraction { get; }

		public CSDKModule SDKModule { get; private set; }
		#endregion

		#region Computation, provided by the derived class
		/// <summary>
		/// Runs the computation of attr, if it has one.
		/// </summary>
		protected abstract void Compute(eAttributeIdx attr, eOnOfflineIdx idx);

		/// <summary>
		/// Creates the value an attribute starts with in a dataset.
		/// </summary>
		protected abstract IAttributeValueBase CreateValue(eAttributeIdx attr);

		/// <summary>
		/// True for the attributes that start flagged for computing.
		/// </summary>
		protected abstract bool IsComputed(eAttributeIdx attr);

		/// <summary>
		/// Runs a DD method on a thread of its own; callback is told how it ended.
		/// </summary>
		public abstract void TriggerMethodExecute(eAttributeIdx attr, eOnOfflineIdx idx, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback);
		#endregion

		#region Attribute values and flags
		private CAttributeEntry GetEntry(eAttributeIdx attr, eOnOfflineIdx idx)
		{
			lock (m_Lock)
			{
				CAttributeEntry entry;
				if (!m_Attributes[(int)idx].TryGetValue((int)attr, out entry))
				{
					entry = new CAttributeEntry();
					entry.Value = CreateValue(attr);
					entry.Flags = IsComputed(attr) ? tAttributeFlags.Compute : 0;
					m_Attributes[(int)idx].Add((int)attr, entry);
				}
				return entry;
			}
		}

		/// <summary>
		/// Returns the stored value of an attribute without computing it. The value attribute of a
		/// parameter gives the parameter's live value object.
		/// </summary>
		public IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx)
		{
			eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
			if (param != eParamIdx.noParamIdx)
				return (IAttributeValueBase)DeviceInteraction.DevParameterGetValue(param, idx);
			return GetEntry(attr, idx).Value;
		}

		public void AttributeSetValue(eAttributeIdx attr, eOnOfflineIdx idx, CAttributeValueBase value)
		{
			GetEntry(attr, idx).Value = value;
		}

		internal void AttributeAddFlags(eAttributeIdx attr, eOnOfflineIdx idx, tAttributeFlags flags)
		{
			CAttributeEntry entry = GetEntry(attr, idx);
			lock (m_Lock)
			{
				entry.Flags |= flags;
			}
		}

		public void AttributeDelFlags(eAttributeIdx attr, eOnOfflineIdx idx, tAttributeFlags flags)
		{
			CAttributeEntry entry = GetEntry(attr, idx);
			lock (m_Lock)
			{
				entry.Flags &= ~flags;
			}
		}

		public IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags attrFlags, out tParamFlags paramFlags)
		{
			CAttributeEntry entry = GetEntry(attr, idx);
			if ((entry.Flags & tAttributeFlags.Compute) != 0)
				Compute(attr, idx);
			IAttributeValueBase value = AttributeGetValue(attr, idx);
			attrFlags = entry.Flags | ((value != null) ? tAttributeFlags.fValueExists : 0);
			paramFlags = 0;
			return value;
		}
		#endregion

		#region Observers
		public void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callback)
		{
			CAttributeEntry entry = GetEntry(attr, idx);
			lock (m_Lock)
			{
				entry.Observers.Add(callback);
			}
		}

		public void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callback)
		{
			CAttributeEntry entry = GetEntry(attr, idx);
			lock (m_Lock)
			{
				entry.Observers.Remove(callback);
			}
		}

		/// <summary>
		/// Tells the observers of an attribute its current value and flags.
		/// </summary>
		public void AttributeInformObservers(eAttributeIdx attr, eOnOfflineIdx idx)
		{
			InformObservers(attr, idx, AttributeGetValue(attr, idx), 0);
		}

		/// <summary>
		/// Tells the observers of an attribute the given value together with the state of the
		/// parameter it belongs to.
		/// </summary>
		internal void InformObservers(eAttributeIdx attr, eOnOfflineIdx idx, IAttributeValueBase value, tParamFlags paramFlags)
		{
			CAttributeEntry entry = GetEntry(attr, idx);
			tObserverCallBack[] observers;
			tAttributeFlags attrFlags;
			lock (m_Lock)
			{
				observers = entry.Observers.ToArray();
				attrFlags = entry.Flags | ((value != null) ? tAttributeFlags.fValueExists : 0);
			}
			foreach (tObserverCallBack observer in observers)
				observer(value, attrFlags, paramFlags, (int)attr, idx);
		}
		#endregion
	}
}
