namespace DeviceDriver.DeviceInteraction
{
	/// <summary>
	/// The fieldbus connection to the device, as the frame application hands it in. Each call
	/// reads or writes the bytes of one member of one item and returns 0 or the device's FF
	/// response code.
	/// </summary>
	public interface IDeviceLink
	{
		uint Read(short itemId, uint memberId, out byte[] value);

		uint Write(short itemId, uint memberId, byte[] value);
	}
}
