namespace DeviceDriver.Types
{
    using System;
    using global::Types;

    /// <summary>
    /// Starts the computation of one attribute, or runs one DD method, for the given dataset.
    /// </summary>
    public delegate void tStartCompute(DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx);

    /// <summary>
    /// Constant part of one attribute: the function that computes it, or null.
    /// </summary>
    public class tAttribute_const
    {
        internal readonly tStartCompute StartCompute;

        internal tAttribute_const(tStartCompute startCompute)
        {
            StartCompute = startCompute;
        }
    }

    /// <summary>
    /// A parameter value as it is exchanged with the device: its bytes in the fieldbus encoding.
    /// </summary>
    public interface IParamValue
    {
        byte[] GetValueBytes();

        /// <summary>
        /// Reads the value from value, starting at pos. pos is moved past the bytes read.
        /// </summary>
        void SetValueBytes(byte[] value, ref int pos);
    }

    /// <summary>
    /// A parameter value holding a string.
    /// </summary>
    public interface IParamValueString : IParamValue
    {
        string GetValue();
    }

    /// <summary>
    /// Base of every attribute value.
    /// </summary>
    public abstract class CAttributeValueBase : IAttributeValueBase, ICloneable
    {
        /// <summary>
        /// Called on a new copy made by Clone. A class that holds references of its own copies
        /// them here.
        /// </summary>
        protected virtual void RefClone()
        {
        }

        /// <summary>
        /// Returns a copy that shares no state with this value.
        /// </summary>
        public object Clone()
        {
            CAttributeValueBase copy = (CAttributeValueBase)MemberwiseClone();
            copy.RefClone();
            return copy;
        }
    }

    /// <summary>
    /// Base of the attribute values that hold one value.
    /// </summary>
    public abstract class CAttrValueSingleValueBase : CAttributeValueBase, IAttrValueSingleValueBase
    {
        public abstract ValueType GetValueAnyType();

        public abstract string GetValueString();

        /// <summary>
        /// Returns the message data type of the object; the runtime class unless a value class
        /// names another.
        /// </summary>
        public new virtual Type GetType()
        {
            return base.GetType();
        }
    }

    /// <summary>
    /// Base of the attribute values that hold a list of items.
    /// </summary>
    public abstract class CAttrValueListValueBase : CAttributeValueBase
    {
        /// <summary>
        /// One entry per item of the list.
        /// </summary>
        protected global::Types.tListItemFlags[] myFlags;
    }
}
