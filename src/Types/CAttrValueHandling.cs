namespace DeviceDriver.Types
{
    using System;
    using global::Types;

    /// <summary>
    ///   Attribute Value on the enum eHandling.
    /// </summary>
    public class CAttrValueHandling : CAttrValueSingleValueBase, global::Types.IAttrValueHandling
    {
        #region Data members on SDK layer level (think to introduce changes on base class level)

        #region Variables
        /// <summary>
        /// The only state of this attribute value. The getters below read it as it is.
        /// </summary>
        internal global::Types.eHandling value;
        #endregion
        #endregion

        #region Re-implementation of abstract (or virtual) base class functions
        /// <summary>
        /// This function implements the semantic of the reference counter for CObject/CAttrValue references (inclusive clone)
        /// </summary>
        protected override void RefClone()
        {
            // This class adds no reference-counted members of its own, so cloning is left entirely
            // to the base class.
            base.RefClone();
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Private, so instances can only be created with a handling value through the internal
        /// constructor.
        /// </summary>
        private CAttrValueHandling()
        { /* to avoid that standard constructor is called */ }

        /// <summary>
        /// The value is stored without any check, so a number that is not a defined member of
        /// eHandling is kept as it stands.
        /// </summary>
        internal CAttrValueHandling(global::Types.eHandling newHandling)
        {
            this.value = newHandling;
        }
        #endregion

        #region Getter and setter
        /// <summary>
        /// Public function to get the value
        /// </summary>
        /// <returns>The value of the attribute value object.</returns>
        public global::Types.eHandling GetValue()
        {
            return this.value;
        }

        /// <summary>
        /// Implementation of the virtual function to get the value.
        /// </summary>
        /// <returns>The value of the attribute value object.</returns>
        public override ValueType GetValueAnyType()
        {
            // The enum is boxed here, and callers receive it as its eHandling type, not as its
            // underlying integer.
            return (ValueType)this.value;
        }

        /// <summary>
        /// Public function to get the value
        /// </summary>
        /// <returns>The value of the attribute value object.</returns>
        public override string GetValueString()
        {
            // For a defined member this gives its name. For an undefined value, Enum.ToString
            // gives the number as text.
            return this.value.ToString();
        }
        #endregion

        #region Public SDK functions
        /// <summary>
        /// Returns the message data type of the object.
        /// </summary>
        /// <returns>The message data type of the object.</returns>
        public override System.Type GetType()
        {
            // This returns the interface type, not the concrete class, so callers group the object
            // by its message data type. Code that needs the runtime class cannot rely on this
            // call.
            return typeof(global::Types.IAttrValueHandling);
        }
        #endregion
    }
}
