using System;
using System.Collections.Generic;
using System.Reflection;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.DDMethods;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : CProducerConsumer
	{
		#region Variables
		internal CDeviceInteraction m_DeviceInteraction;

		private static int s_InstanceCount;
		private readonly int m_InstanceNo;
		private CDeviceDriver.eExecutionMode m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

		/// <summary>
		/// Names of the attributes, by index; the DD item names of eAttributeIdx are left out.
		/// </summary>
		private static readonly Dictionary<int, string> s_AttributeNames = new Dictionary<int, string>();
		/// <summary>
		/// The refresh and unit relations, which run on every changed value.
		/// </summary>
		private static readonly List<eAttributeIdx> s_Relations = new List<eAttributeIdx>();
		/// <summary>
		/// The handling attributes, which are flagged for computing on every changed value.
		/// </summary>
		private static readonly List<eAttributeIdx> s_Handlings = new List<eAttributeIdx>();

		/// <summary>
		/// ValueUpdate runs once at a time, and a value changed by a relation it runs does not
		/// start it again.
		/// </summary>
		private readonly object m_ValueUpdateLock = new object();
		private bool m_InValueUpdate;
		#endregion

		#region Constructors
		/// <summary>
		/// Fills Attribute_const: the computation of attribute attrIdx_X is the function
		/// StartCompute_attrIdx_X of this class, or the DD method DDMethod_attrIdx_X.
		/// </summary>
		static CAttributeComputation()
		{
			int count = 0;
			foreach (string name in Enum.GetNames(typeof(eAttributeIdx)))
			{
				if (name.StartsWith("attrIdx_"))
				{
					int attr = (int)Enum.Parse(typeof(eAttributeIdx), name);
					s_AttributeNames[attr] = name;
					count = Math.Max(count, attr + 1);
				}
			}
			Attribute_const = new tAttribute_const[count];
			for (int attr = 0; attr < count; attr++)
			{
				string name;
				MethodInfo function = null;
				if (s_AttributeNames.TryGetValue(attr, out name))
				{
					function = typeof(CAttributeComputation).GetMethod("StartCompute_" + name, BindingFlags.NonPublic | BindingFlags.Static)
						?? typeof(CDDMethod).GetMethod("DDMethod_" + name, BindingFlags.NonPublic | BindingFlags.Static);
					if (name.EndsWith("_cil_refresh_relation_attr") || name.EndsWith("_cil_unit_relation_attr"))
						s_Relations.Add((eAttributeIdx)attr);
					else if (name.EndsWith("_cil_handling_attr"))
						s_Handlings.Add((eAttributeIdx)attr);
				}
				Attribute_const[attr] = new tAttribute_const((function == null) ? null : (tStartCompute)Delegate.CreateDelegate(typeof(tStartCompute), function));
			}
		}

		internal CAttributeComputation(CDeviceInteraction deviceInteraction, CSDKModule sdkModule)
			: base(sdkModule)
		{
			m_DeviceInteraction = deviceInteraction;
			m_InstanceNo = System.Threading.Interlocked.Increment(ref s_InstanceCount);
		}
		#endregion

		#region Properties and modes
		public override CDeviceInteraction DeviceInteraction
		{
			get { return m_DeviceInteraction; }
		}

		public int GetInstanceNo()
		{
			return m_InstanceNo;
		}

		public CDeviceDriver.eExecutionMode GetExecutionMode()
		{
			return m_ExecutionMode;
		}

		/// <summary>
		/// Sets the execution mode and returns the one it replaces.
		/// </summary>
		public CDeviceDriver.eExecutionMode SetExecutionMode(CDeviceDriver.eExecutionMode mode)
		{
			CDeviceDriver.eExecutionMode previous = m_ExecutionMode;
			m_ExecutionMode = mode;
			return previous;
		}
		#endregion

		#region Computation
		protected override void Compute(eAttributeIdx attr, eOnOfflineIdx idx)
		{
			tStartCompute startCompute = Attribute_const[(int)attr].StartCompute;
			if (startCompute != null)
				startCompute(this, attr, idx);
		}

		/// <summary>
		/// Handling attributes start as read and write, unit relations with no unit (0), the
		/// unit and status lists as their enumerators, and the enumerator labels as the
		/// enumerator's value. Refresh relations and the other attributes start empty.
		/// </summary>
		protected override IAttributeValueBase CreateValue(eAttributeIdx attr)
		{
			string name;
			uint labelValue;
			if (!s_AttributeNames.TryGetValue((int)attr, out name))
				return CAttrValueEnumList.FindLabelValue((int)attr, out labelValue) ? new CAttrValueStringId((ushort)labelValue) : null;
			if (name.EndsWith("_cil_handling_attr"))
				return new CAttrValueHandling(eHandling.handling_read | eHandling.handling_write);
			if (name.EndsWith("_cil_unit_relation_attr"))
				return new CAttrValueStringId(0);
			foreach (string suffix in new[] { "_cil_enumerations_attr", "_cil_status_list_attr" })
				if (name.EndsWith(suffix))
					return new CAttrValueEnumList((CAttrValueEnumList.eEnumeratorsFirstIdx)Enum.Parse(typeof(CAttrValueEnumList.eEnumeratorsFirstIdx), name.Substring("attrIdx_".Length, name.Length - "attrIdx_".Length - suffix.Length) + "_enumlist"));
			return null;
		}

		protected override bool IsComputed(eAttributeIdx attr)
		{
			return s_Relations.Contains(attr) || s_Handlings.Contains(attr);
		}

		/// <summary>
		/// Tells the computation that a parameter value of dataset idx has changed: every refresh
		/// and unit relation of idx runs (each acts only on a change of its own trigger), and every
		/// handling attribute of idx is flagged for computing and its observers are told.
		/// </summary>
		public void ValueUpdate(eParamIdx param, eOnOfflineIdx idx)
		{
			lock (m_ValueUpdateLock)
			{
				if (m_InValueUpdate)
					return;
				m_InValueUpdate = true;
				try
				{
					foreach (eAttributeIdx relation in s_Relations)
						Compute(relation, idx);
					foreach (eAttributeIdx handling in s_Handlings)
					{
						AttributeAddFlags(handling, idx, tAttributeFlags.Compute);
						AttributeInformObservers(handling, idx);
					}
				}
				finally
				{
					m_InValueUpdate = false;
				}
			}
		}

		/// <summary>
		/// Computes every unit relation of both datasets, so each notes the unit its dataset
		/// starts with and the first change of that unit converts or discards its values.
		/// </summary>
		internal void ComputeUnitRelations()
		{
			foreach (eAttributeIdx relation in s_Relations)
				if (s_AttributeNames[(int)relation].EndsWith("_cil_unit_relation_attr"))
					foreach (eOnOfflineIdx idx in new[] { eOnOfflineIdx.Online, eOnOfflineIdx.Offline })
						Compute(relation, idx);
		}

		public override void TriggerMethodExecute(eAttributeIdx attr, eOnOfflineIdx idx, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
		{
			new CDDMethodThread(Attribute_const[(int)attr].StartCompute, this, attr, idx, allowGUIAccess, allowGUILock, callback);
		}
		#endregion
	}
}
