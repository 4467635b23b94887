namespace Types
{
    using System;

    /// <summary>
    /// Selects one of the two datasets of the driver. Online is the cache of the connected
    /// device, Offline the driver's own memory. The other names are spellings the generated files
    /// use for the same two datasets.
    /// </summary>
    public enum eOnOfflineIdx
    {
        Online = 0,
        idxOnline = Online,
        onOffIdxOnline = Online,
        OnlineDevice = Online,
        Offline = 1,
        OfflineAttributes = Offline,
    }

    /// <summary>
    /// State of one attribute in one dataset. All the "computation pending" names are one bit:
    /// a computation clears it when it has stored its result.
    /// </summary>
    [Flags]
    public enum tAttributeFlags : uint
    {
        Compute = 0x01,
        afInvalid = Compute,
        aflgNextComputationCommand = Compute,
        attr_flag_isRecalculate = Compute,
        attr_update_necessary = Compute,
        attributeInvalid = Compute,
        cs_attrHE_notRequestedForEnabling = Compute,
        UpToDate = Compute,
        /// <summary>
        /// Held while a refresh relation compares its trigger with the stored copy.
        /// </summary>
        lockedFlag = 0x02,
        /// <summary>
        /// The value could not be computed or read (W_FAIL of the method runtime).
        /// </summary>
        fFailed = 0x04,
        fValueExists = 0x08,
    }

    /// <summary>
    /// State of a parameter value as the device interaction reports it.
    /// </summary>
    [Flags]
    public enum tParamFlags : uint
    {
        fValueValid = 0x01,
        fnotConnected = 0x02,
        fConnAborted = 0x04,
        fVariableReady = 0x08,
    }

    /// <summary>
    /// Handling of a parameter: read, write or both. Each computation file names the two
    /// results it can give in its own words; those names are aliases of read and of read and
    /// write.
    /// </summary>
    [Flags]
    public enum eHandling
    {
        handling_read = 1,
        handling_write = 2,
        Readonly = handling_read,
        disabled = handling_read,
        hc_HANDLING_INACTIVE = handling_read,
        not_possible_NV_DD = handling_read,
        Normal = handling_read | handling_write,
        enabled = handling_read | handling_write,
        hc_HANDLING_READWRITE_ALLOWED = handling_read | handling_write,
        will_overwrite = handling_read | handling_write,
    }

    /// <summary>
    /// How a DD method run ended, as passed to its tMethodExecCallBack.
    /// </summary>
    public enum eMethodExecStatus
    {
        ended,
        aborted,
    }

    /// <summary>
    /// State of one member of a list value.
    /// </summary>
    [Flags]
    public enum tListItemFlags
    {
        none = 0,
    }

    /// <summary>
    /// Any value an attribute can hold.
    /// </summary>
    public interface IAttributeValueBase
    {
    }

    /// <summary>
    /// Message data type of the handling attribute values.
    /// </summary>
    public interface IAttrValueHandling
    {
    }

    /// <summary>
    /// Message data type of the enumeration list attribute values.
    /// </summary>
    public interface IAttrValueEnumList
    {
    }

    /// <summary>
    /// An attribute value holding one value of a basic type.
    /// </summary>
    public interface IAttrValueSingleValueBase
    {
        ValueType GetValueAnyType();
        string GetValueString();
    }

    /// <summary>
    /// Called when an observed attribute has a new value or a new state.
    /// </summary>
    public delegate void tObserverCallBack(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status);

    /// <summary>
    /// Called on the method thread when a DD method run has ended.
    /// </summary>
    public delegate void tMethodExecCallBack(eMethodExecStatus status);
}
