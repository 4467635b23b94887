using DeviceDriver.Types;

namespace DeviceDriver.DeviceInteraction
{
	/// <summary>
	/// Modes of refreshing the online dataset. In Device mode the relations keep the cached values.
	/// </summary>
	public enum E_REFRESH_TYPE
	{
		Normal,
		Device,
	}

	/// <summary>
	/// Address of a group of values in the device.
	/// </summary>
	public class CCommAddress
	{
	}

	/// <summary>
	/// Extent of a transaction: how many items it reads and writes, and for which attribute.
	/// </summary>
	public class CTransactionScore
	{
		private readonly ushort m_ReadItems;
		private readonly ushort m_WriteItems;
		private readonly bool m_Grouped;
		private readonly eAttributeIdx m_Attribute;

		public CTransactionScore(ushort readItems, ushort writeItems, bool grouped, eAttributeIdx attribute)
		{
			m_ReadItems = readItems;
			m_WriteItems = writeItems;
			m_Grouped = grouped;
			m_Attribute = attribute;
		}
	}

	/// <summary>
	/// A transaction with the device: its extent and the address it goes to.
	/// </summary>
	public class CTransactionInfo
	{
		private readonly CTransactionScore m_Score;
		private readonly CCommAddress m_CommAddress;

		public CTransactionInfo(CTransactionScore score, CCommAddress commAddress)
		{
			m_Score = score;
			m_CommAddress = commAddress;
		}

		/// <summary>
		/// Returns a transaction of its own for a copied value.
		/// </summary>
		public CTransactionInfo RefClone()
		{
			return new CTransactionInfo(m_Score, m_CommAddress);
		}
	}
}
