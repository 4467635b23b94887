namespace DeviceDriver.DDMethods
{
	/// <summary>
	/// Kinds of the attributes an item has, as CAttributeIdTable.GetTLOAttributeId takes them.
	/// </summary>
	internal static class clsTLOIdx
	{
		internal const int iValue = 7;
		internal const int iEnumerations = 8;
		internal const int iStatusList = 9;
	}

	/// <summary>
	/// Return codes of the builtins, under the names the OUTPUT method uses for them.
	/// </summary>
	internal enum eDDMethodErrorCode
	{
		NO_ERROR = 0,
		BAD_DD_RESPONSE_CODE = 1813,
		BAD_COMM_STATUS = 1814,
	}
}
