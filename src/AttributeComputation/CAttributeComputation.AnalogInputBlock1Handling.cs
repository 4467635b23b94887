/*
 * Decides, for twelve attributes, whether each may currently be edited. Each method reads the same
 * five device parameters through me.m_DeviceInteraction for the given idx and evaluates one
 * identical boolean rule. It then writes either hc_HANDLING_INACTIVE or
 * hc_HANDLING_READWRITE_ALLOWED into the handling value of attr. After writing, each method clears
 * the attributeInvalid flag and only then informs observers, so notification comes after the new
 * value and flag state are in place. None of the methods reads the handling value it overwrites,
 * and they share nothing beyond what they read and write through me.
 */
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation
    {
        /// <summary>
        /// Makes the handling of attr inactive in two cases. The first is when PAROPERATIONCODE is
        /// 2457, 33300 or 33123 and, at the same time, either DATASETSTATE is 0 or WRITE_LOCK is 1
        /// with the bit worth 128 set in the mode value. The second is when DOWNLOAD_ACTIVE is 1.
        /// Otherwise handling becomes read-write allowed. Example: DATASETSTATE 1, WRITE_LOCK 1,
        /// mode 136 (136 &amp; 128 = 128) and opcode 33300 give inactive.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // Clearing attributeInvalid comes after the value is written, so the attribute stops
            // being flagged invalid only once it holds the newly computed handling; both branches
            // reach this line.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Observers are informed last, after value and flag are updated, so anything they read
            // back through me for this attr and idx already shows the new handling.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// Uses the same rule as every method in this file. Because &amp;&amp; and ||
        /// short-circuit, parameters are read only as far as needed. If DATASETSTATE is 0,
        /// WRITE_LOCK and the mode are never read. If the opcode is 2457, the two further opcode
        /// comparisons are skipped. DOWNLOAD_ACTIVE is read only when the left group turns out
        /// false, so a single call may perform anywhere from three to seven parameter reads.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // Runs on both branches; this call names only attributeInvalid and only this attr and
            // idx.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Notification happens on every call that gets this far, even when the computed
            // handling equals the earlier one, because no comparison with the previous value is
            // made here.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// Each parameter read is cast to a specific value class before .value is used. If
        /// DevParameterGetValue returns an object of another class, the cast throws
        /// InvalidCastException. A null return makes the .value access throw
        /// NullReferenceException. In both cases the method stops before writing the handling,
        /// clearing the flag or notifying observers.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // If any read or cast above throws, this line is never reached and the
            // attributeInvalid flag stays as it was before the call.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Only observers of this attr and idx pair are informed; the sibling methods in this
            // file each notify for their own attribute in their own call.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// Worked read-write case: WRITE_LOCK 1 with mode 8 gives 8 &amp; 128 = 0, so the
        /// write-lock branch is false. With DATASETSTATE 1 the whole left group is then false
        /// whatever the opcode is. If DOWNLOAD_ACTIVE is also 0, the handling written is read-write
        /// allowed.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // Clearing the flag after the if, not before it, keeps attr flagged invalid while the
            // parameters are read and the new handling is assigned.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Placing this call above the flag clear would let observers react while attr is still
            // flagged invalid for idx.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// DOWNLOAD_ACTIVE equal to 1 on its own makes the handling inactive, whatever the other
        /// four parameters hold, because it is joined by || to the whole left group. It is
        /// evaluated only when that group is false. Example: DATASETSTATE 1, WRITE_LOCK 0, opcode 0
        /// and DOWNLOAD_ACTIVE 1 give inactive.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // The flag is removed for the same idx the handling was just computed for; this call
            // passes no other index.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Observers hear about the change once per call; the method has no batching, so
            // recomputing several attributes triggers one notification each.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// The opcode test is an exact match against three values, so an opcode of 2458 or 0 fails
        /// it. In that case only DOWNLOAD_ACTIVE can make the result inactive, even when
        /// DATASETSTATE is 0 and the write-lock branch would hold.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // Reached only when all parameter reads and both casts succeeded, so a cleared flag
            // means a handling value was actually written in this call.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Notifying last means any observer reading attr sees the new handling and the
            // attribute no longer flagged invalid.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// The same idx is passed to all five parameter reads and to the attribute calls. The
        /// handling stored under one idx is therefore derived only from parameter values held under
        /// that same idx. Getting the result for another idx takes a separate call with that idx.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // Clears only attributeInvalid for this attr under idx; the value set above is left as
            // written.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Comes after the flag change so observers never see the new handling together with a
            // leftover invalid flag.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// The mode test masks only the bit worth 128, so other bits in the value do not matter.
        /// For example, 128 and 255 both pass, while 127 fails. This test counts only together with
        /// WRITE_LOCK equal to 1; a WRITE_LOCK of 0 or 2 makes the whole write-lock branch false.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // The flag is cleared whichever handling constant was chosen, so inactive is a valid
            // computed state and not an error state.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Informing observers is the final step; nothing in this method runs after it.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// Both branches assign a value, so after a call that returns normally, the handling of
        /// attr holds one of the two constants computed from the current parameters, never a value
        /// left from earlier. Example: DATASETSTATE 0, opcode 2457 and DOWNLOAD_ACTIVE 0 give
        /// inactive through the first group alone.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // Placed after the if so the invalid flag is only dropped once the new handling has
            // been stored.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Observers of attr under idx are informed after the update; the parameters that were
            // read get no notification from this call.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// The cast on the result of AttributeGetValue requires attr to refer to an attribute whose
        /// value object is a CAttrValueHandling. Any other attribute index makes that cast throw
        /// after all the parameter reads but before the flag is cleared.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // Clearing after the assignment keeps the order value, then flag, then notification,
            // which every method in this file follows.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Observers are told about attr for this idx only after the handling and flag are both
            // settled.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// Worked write-lock case: DATASETSTATE 1, WRITE_LOCK 1, mode 160 (160 &amp; 128 = 128) and
        /// opcode 33123 make both left groups hold, so the result is inactive. With opcode 33124
        /// instead, the left group fails and the result depends only on DOWNLOAD_ACTIVE.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // Both branches fall through to here, so the flag is cleared whether the attribute
            // ended up inactive or read-write allowed.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // The last action of the method; observers notified here see the handling that was
            // just written.
            me.AttributeInformObservers(attr, idx);
        }


        /// <summary>
        /// Every comparison is exact integer equality. A DATASETSTATE of 1 or 2 makes that branch
        /// false and leaves the write-lock branch to decide. Example: DATASETSTATE 2, WRITE_LOCK 0
        /// and DOWNLOAD_ACTIVE 1 give inactive through the download test alone. If DOWNLOAD_ACTIVE
        /// were 0 instead, the result would be read-write allowed.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
// No overlapping local parameters!
            if (   (   (   ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 )
                        || ( ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )
                            && ( ( ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0 )
                            )
                        )
                    && (   ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 2457 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33300 )
                        || ( ((DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx)).value == 33123 )
                        )
                    )
                || ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1 )
               )
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_INACTIVE; }
            else
                { ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.hc_HANDLING_READWRITE_ALLOWED; }

            // The flag is removed only after the new handling is stored, matching the order used
            // by the eleven methods above.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.attributeInvalid);
            // Notification closes the computation for this attr and idx; observers informed here
            // read the final handling and the attribute no longer flagged invalid.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
