// Stand-in for the field device and its fieldbus: a parameter memory of byte strings,
// addressed by item id and member id and filled from a text file, with the one device rule the
// driver relies on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using DeviceDriver.DeviceInteraction;

namespace Device
{
	/// <summary>
	/// The device. Each line of its file holds one value: item id, member (0, TARGET, ACTUAL or a
	/// number), type (u1, u2, u3, u4, i1, i2, i4, f4, f8, str or hex) and value, e.g.
	/// "532 0 f4 20.0"; '#' starts a comment. Writing the member TARGET of an item also writes its
	/// member ACTUAL: the block switches to the mode asked for.
	/// </summary>
	public class CDevice : IDeviceLink
	{
		/// <summary>
		/// FF response code for an item the device does not hold.
		/// </summary>
		public const uint ObjectUndefined = 30;

		private const uint TARGET = 0x80000000;
		private const uint ACTUAL = 0x80000001;

		private readonly Dictionary<(short, uint), byte[]> m_Memory = new Dictionary<(short, uint), byte[]>();

		public CDevice(IEnumerable<string> lines)
		{
			foreach (string line in lines)
			{
				string[] fields = line.Split('#')[0].Split((char[])null, 4, StringSplitOptions.RemoveEmptyEntries);
				if (fields.Length == 4)
					m_Memory[(short.Parse(fields[0]), ParseMember(fields[1]))] = Encode(fields[2], fields[3].Trim());
			}
		}

		public static CDevice Load(string path)
		{
			return new CDevice(File.ReadLines(path));
		}

		public uint Read(short itemId, uint memberId, out byte[] value)
		{
			lock (m_Memory)
			{
				if (!m_Memory.TryGetValue((itemId, memberId), out value))
					return ObjectUndefined;
				value = (byte[])value.Clone();
				return 0;
			}
		}

		public uint Write(short itemId, uint memberId, byte[] value)
		{
			lock (m_Memory)
			{
				if (!m_Memory.ContainsKey((itemId, memberId)))
					return ObjectUndefined;
				m_Memory[(itemId, memberId)] = (byte[])value.Clone();
				if (memberId == TARGET)
					m_Memory[(itemId, ACTUAL)] = (byte[])value.Clone();
				return 0;
			}
		}

		private static uint ParseMember(string member)
		{
			switch (member)
			{
				case "TARGET":
					return TARGET;
				case "ACTUAL":
					return ACTUAL;
				default:
					return uint.Parse(member);
			}
		}

		/// <summary>
		/// Returns the value in the fieldbus encoding: numbers big-endian, strings one byte a
		/// character.
		/// </summary>
		private static byte[] Encode(string type, string text)
		{
			CultureInfo invariant = CultureInfo.InvariantCulture;
			switch (type)
			{
				case "str":
					return Encoding.Latin1.GetBytes(text);
				case "hex":
					return Convert.FromHexString(text);
				case "f4":
					return BigEndian(BitConverter.SingleToUInt32Bits(float.Parse(text, invariant)), 4);
				case "f8":
					return BigEndian(BitConverter.DoubleToUInt64Bits(double.Parse(text, invariant)), 8);
			}
			int size = type[1] - '0';
			long number = text.StartsWith("0x") ? long.Parse(text.Substring(2), NumberStyles.HexNumber) : long.Parse(text, invariant);
			return BigEndian(unchecked((ulong)number), size);
		}

		private static byte[] BigEndian(ulong bits, int size)
		{
			byte[] bytes = new byte[size];
			for (int i = 0; i < size; i++)
				bytes[i] = (byte)(bits >> (8 * (size - 1 - i)));
			return bytes;
		}
	}
}
