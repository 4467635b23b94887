namespace DeviceDriver.Types
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Attribute value holding one number of a parameter.
    /// </summary>
    public abstract class CAttrValueNumber : CAttrValueSingleValueBase, IParamValue
    {
        /// <summary>
        /// Stores a value of any type that converts to the number's type, e.g. a double into a
        /// float or a text. Throws OverflowException or FormatException when it does not convert.
        /// </summary>
        internal abstract void SetValueAnyType(object newValue);

        public abstract byte[] GetValueBytes();

        public abstract void SetValueBytes(byte[] value, ref int pos);
    }

    /// <summary>
    /// Attribute value holding one number of type T. On the fieldbus the number is sent
    /// big-endian, in as many bytes as the class names (Size).
    /// </summary>
    public abstract class CAttrValueNumber<T> : CAttrValueNumber where T : struct, IConvertible
    {
        #region Variables
        internal T value;
        #endregion

        /// <summary>
        /// Number of bytes the value takes on the fieldbus.
        /// </summary>
        protected virtual int Size
        {
            get { return Marshal.SizeOf<T>(); }
        }

        #region Getter and setter
        public T GetValue()
        {
            return this.value;
        }

        public override ValueType GetValueAnyType()
        {
            return this.value;
        }

        public override string GetValueString()
        {
            return Convert.ToString(this.value, CultureInfo.InvariantCulture);
        }

        internal override void SetValueAnyType(object newValue)
        {
            this.value = (T)Convert.ChangeType(newValue, typeof(T), CultureInfo.InvariantCulture);
        }
        #endregion

        #region Fieldbus encoding
        public override byte[] GetValueBytes()
        {
            ulong bits;
            if (this.value is float)
                bits = (uint)BitConverter.SingleToInt32Bits((float)(object)this.value);
            else if (this.value is double)
                bits = (ulong)BitConverter.DoubleToInt64Bits((double)(object)this.value);
            else
                bits = unchecked((ulong)Convert.ToInt64(this.value, CultureInfo.InvariantCulture));

            byte[] bytes = new byte[Size];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = (byte)(bits >> (8 * (bytes.Length - 1 - i)));
            return bytes;
        }

        public override void SetValueBytes(byte[] value, ref int pos)
        {
            ulong bits = 0;
            for (int i = 0; i < Size; i++)
                bits = (bits << 8) | value[pos++];

            if (this.value is float)
                this.value = (T)(object)BitConverter.Int32BitsToSingle((int)bits);
            else if (this.value is double)
                this.value = (T)(object)BitConverter.Int64BitsToDouble((long)bits);
            else if (this.value is sbyte || this.value is short || this.value is int)
            {
                // Sign extension from the width on the bus, e.g. three bytes FF FF FE give -2.
                int shift = 64 - 8 * Size;
                SetValueAnyType(((long)(bits << shift)) >> shift);
            }
            else
                SetValueAnyType(bits);
        }
        #endregion
    }

    public class CAttrValueUnsignedInteger1 : CAttrValueNumber<byte> { }

    public class CAttrValueUnsignedInteger2 : CAttrValueNumber<ushort> { }

    public class CAttrValueUnsignedInteger3 : CAttrValueNumber<uint>
    {
        protected override int Size { get { return 3; } }
    }

    public class CAttrValueUnsignedInteger4 : CAttrValueNumber<uint> { }

    public class CAttrValueSignedInteger1 : CAttrValueNumber<sbyte> { }

    public class CAttrValueSignedInteger2 : CAttrValueNumber<short> { }

    public class CAttrValueSignedInteger3 : CAttrValueNumber<int>
    {
        protected override int Size { get { return 3; } }
    }

    public class CAttrValueSignedInteger4 : CAttrValueNumber<int> { }

    public class CAttrValueReal4 : CAttrValueNumber<float> { }

    public class CAttrValueReal8 : CAttrValueNumber<double> { }

    /// <summary>
    /// An ENUMERATED(1) value: one byte on the bus, read like an unsigned integer.
    /// </summary>
    public class CAttrValueEnum1 : CAttrValueUnsignedInteger1 { }

    /// <summary>
    /// An ENUMERATED(2) value, e.g. a unit code.
    /// </summary>
    public class CAttrValueEnum2 : CAttrValueUnsignedInteger2 { }

    /// <summary>
    /// A BIT_ENUMERATED(1) value, e.g. a block mode.
    /// </summary>
    public class CAttrValueBitEnum1 : CAttrValueUnsignedInteger1 { }

    /// <summary>
    /// A FLOAT parameter; the DD methods write it through this class and read it through its
    /// base.
    /// </summary>
    public class CParamValueReal4 : CAttrValueReal4 { }

    /// <summary>
    /// A DOUBLE parameter, written through this class and read through its base.
    /// </summary>
    public class CParamValueReal8 : CAttrValueReal8 { }

    /// <summary>
    /// Attribute value holding the id of a string of the DD's string dictionary, e.g. of a unit.
    /// </summary>
    public class CAttrValueStringId : CAttrValueSingleValueBase
    {
        internal ushort value;

        internal CAttrValueStringId(ushort stringId)
        {
            this.value = stringId;
        }

        /// <summary>
        /// The dictionary is not part of the driver, so the string is the id as text.
        /// </summary>
        public string GetValue()
        {
            return this.value.ToString(CultureInfo.InvariantCulture);
        }

        public override ValueType GetValueAnyType()
        {
            return this.value;
        }

        public override string GetValueString()
        {
            return GetValue();
        }
    }

    /// <summary>
    /// A VISIBLE_STRING parameter, in the windows-1252 code page on the bus.
    /// </summary>
    public class CParamValueString : CAttributeValueBase, IParamValueString
    {
        internal string value = "";

        public string GetValue()
        {
            return this.value;
        }

        public void AssignString(string s)
        {
            this.value = s;
        }

        public byte[] GetValueBytes()
        {
            return System.Text.Encoding.GetEncoding("windows-1252").GetBytes(this.value);
        }

        /// <summary>
        /// Takes every byte from pos to the end.
        /// </summary>
        public void SetValueBytes(byte[] value, ref int pos)
        {
            this.value = System.Text.Encoding.GetEncoding("windows-1252").GetString(value, pos, value.Length - pos);
            pos = value.Length;
        }
    }

    public class CParamValueDate : CAttributeValueBase { }

    public class CParamValueDateTime : CAttributeValueBase { }

    public class CParamValueDuration : CAttributeValueBase { }

    public class CParamValueTime : CAttributeValueBase { }

    public class CParamValueTimeValue : CAttributeValueBase { }
}
