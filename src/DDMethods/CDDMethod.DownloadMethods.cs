/*
 * Runs a set of device-description routines, each a static method that builds a CDDMethodContext
 * for one attribute and then reads, writes and sends numbered device items through shared helpers
 * such as get_unsigned_value, put_unsigned_value, send_value and read_value. Every routine uses
 * the same frame: an exception is caught, reported through DeviceInteraction.EmitError and flagged
 * in context.m_Aborting, TerminateMethod runs in finally, and a plain "Method Aborted !!!"
 * exception is then thrown to the caller. Item 636 is state shared by EnsureUnlockedDevice, which
 * stores the value read from item 576 there, and RestoreDeviceLocking, which writes it back, so
 * the first must run before the second. The private helpers keep a per-context list of parameter
 * backups keyed by item and member id, map item/member pairs to parameter indices, and convert
 * between text and zero-terminated byte arrays in the windows-1252 code page.
 */
using System;
using System.Net.Sockets;
#pragma warning disable 8981

using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Sets item 635 to 1 in the context and then calls save_on_exit; no send_value call
        /// follows the put, unlike the routines that change device items further down.
        /// SetDownloadInactive writes 0 to the same item.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr(
            CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer pc = me;
            // The context is created before the try so that both catch blocks and the finally
            // block can reach it; the same name string appears in every error message below.
            CDDMethodContext context = new CDDMethodContext(pc, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE");
            try
            {

                put_unsigned_value(context, 635, 0, 1);

                // save_on_exit is the last call inside the try, so it is skipped when an earlier
                // call throws.
                save_on_exit(context);
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort cancels the pending thread abort; without it the runtime re-raises
                // ThreadAbortException at the end of this catch block, finally still runs, but the
                // flag-based throw after it is never reached.
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + e.Message);
            }
            catch (Exception e)
            {
                // Any other failure is recorded the same way; the original exception is not
                // rethrown, and only its message reaches EmitError.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + e.Message);
            }
            finally
            {
                // Runs on success and on both failure paths, so the context is terminated before
                // the method either returns or throws.
                context.TerminateMethod();
            }
            // Turns a caught failure into a fresh exception after cleanup, so callers learn that
            // the method failed while the details have already gone out through EmitError.
            if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }

        /// <summary>
        /// Reads item 576 from the device, copies that value into item 636 for RestoreDeviceLocking
        /// and, when it is not 0xD99, writes 0xD99, sends it, reads it back and calls method_abort
        /// if the read-back still differs. Example: the device reports 0, so 636 becomes 0, 576 is
        /// set to 0xD99 and sent; a read-back of 0 again leads to method_abort with the locking
        /// message.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD2_EnsureUnlockedDevice_cil_method_definition_attr(
            CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer pc = me;
            CDDMethodContext context = new CDDMethodContext(pc, attr, OnOffl, "DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE");
            try
            {
                // i holds first the value read from 576 and later the read-back taken after
                // sending 0xD99.
                UInt32 i = 0;

                read_value(context, 576, 0);



                get_unsigned_value(context, 576, 0, ref i);


                // Item 636 is written before any change to 576, so it keeps the value the device
                // held at the start, which is what RestoreDeviceLocking puts back.
                put_unsigned_value(context, 636, 0, i);


                // When the device already holds 0xD99, no write or send happens and 576 is left as
                // it was.
                if (i != (uint)(0xD99))
                {
                    put_unsigned_value(context, 576, 0, (uint)(0xD99));

                    send_value(context, 576, 0);

                    // The read-back after send_value is what decides success: the check below
                    // compares the value read from the device, not the value that was put.
                    read_value(context, 576, 0);

                    get_unsigned_value(context, 576, 0, ref i);

                    if (i != (uint)(0xD99))
                    {
                        // Reached only when the read-back differs from 0xD99; if method_abort
                        // returns instead of throwing, save_on_exit below still runs.
                        method_abort(context, "Device locking can not be overriden." + "\r\n" + "        " + "Parameters can not be written.");
                    }
                }

                save_on_exit(context);
            }
            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE:  " + e.Message);
            }
            catch (Exception e)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE:  " + e.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }

        /// <summary>
        /// Takes the value EnsureUnlockedDevice stored in item 636 and, unless it is 0xD99, puts it
        /// into item 576, sends it and reads 576 back. If 636 holds 0xD99 the device already had
        /// that value at the start, EnsureUnlockedDevice changed nothing, and nothing is sent here
        /// either.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD3_RestoreDeviceLocking_cil_method_definition_attr(
            CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer pc = me;
            CDDMethodContext context = new CDDMethodContext(pc, attr, OnOffl, "DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING");
            try
            {
                UInt32 i = 0;

                // No read_value precedes this: the value comes from the context, where
                // EnsureUnlockedDevice put it, so calling this routine first uses whatever item
                // 636 held before.
                get_unsigned_value(context, 636, 0, ref i);


                if (i != (uint)(0xD99))
                {
                    put_unsigned_value(context, 576, 0, i);

                    send_value(context, 576, 0);

                    read_value(context, 576, 0);

                    get_unsigned_value(context, 576, 0, ref i);
                }

                save_on_exit(context);
            }
            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING:  " + e.Message);
            }
            catch (Exception e)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING:  " + e.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }

        /// <summary>
        /// Writes 0 to item 635, undoing SetDownloadActive; as there, no send_value call follows.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD4_SetDownloadInactive_cil_method_definition_attr(
            CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer pc = me;
            CDDMethodContext context = new CDDMethodContext(pc, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE");
            try
            {

                put_unsigned_value(context, 635, 0, 0);

                save_on_exit(context);
            }
            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + e.Message);
            }
            catch (Exception e)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + e.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }

        /// <summary>
        /// Sends two independent groups of items, each gated by an enable item (451, then 450) that
        /// must equal exactly 1; within an enabled group each of three items is sent only when its
        /// local value is nonzero. Example: 451 = 1, 450 = 2, with 267 = 5, 294 = 0 and 295 = 7, so
        /// only items 267 and 295 are sent and the whole second group is skipped.
        /// </summary>
        internal static void DDMethod_attrIdx_DTMObjects_0_METHOD5_DownloadSendParameters_cil_method_definition_attr(
            CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer pc = me;
            CDDMethodContext context = new CDDMethodContext(pc, attr, OnOffl, "DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS");
            try
            {

                UInt32 sensor1Active = 0;

                // No read_value precedes this gate check, so the decision rests on the value the
                // context already holds for item 451.
                get_unsigned_value(context, 451, 0, ref sensor1Active);


                if (sensor1Active == 1)
                {
                    UInt32 itemId_2554 = 0;
                    UInt32 value_2554 = (UInt32)0;
                    UInt32 recordIndex_2554 = 0;

                    itemId_2554 = 267;
                    get_unsigned_value(context, itemId_2554, recordIndex_2554, ref value_2554);
                    // Zero values are skipped, so an item whose value is 0 is not transmitted by
                    // this routine.
                    if (value_2554 != 0)
                        send_value(context, itemId_2554, recordIndex_2554);


                    UInt32 itemId_2555 = 0;
                    UInt32 value_2555 = (UInt32)0;
                    UInt32 recordIndex_2555 = 0;

                    itemId_2555 = 294;
                    get_unsigned_value(context, itemId_2555, recordIndex_2555, ref value_2555);
                    if (value_2555 != 0)
                        send_value(context, itemId_2555, recordIndex_2555);


                    UInt32 itemId_2556 = 0;
                    UInt32 value_2556 = (UInt32)0;
                    UInt32 recordIndex_2556 = 0;

                    itemId_2556 = 295;
                    get_unsigned_value(context, itemId_2556, recordIndex_2556, ref value_2556);
                    if (value_2556 != 0)
                        send_value(context, itemId_2556, recordIndex_2556);

                    // save_on_exit is called once per enabled group, so it runs twice when both
                    // groups are enabled and not at all when neither is.
                    save_on_exit(context);
                }

                UInt32 sensor2Active = 0;

                // The second gate is checked whether or not the first group was sent.
                get_unsigned_value(context, 450, 0, ref sensor2Active);


                if (sensor2Active == 1)
                {
                    UInt32 itemId_2557 = 0;
                    UInt32 value_2557 = (UInt32)0;
                    UInt32 recordIndex_2557 = 0;

                    itemId_2557 = 360;
                    get_unsigned_value(context, itemId_2557, recordIndex_2557, ref value_2557);
                    if (value_2557 != 0)
                        send_value(context, itemId_2557, recordIndex_2557);


                    UInt32 itemId_2558 = 0;
                    UInt32 value_2558 = (UInt32)0;
                    UInt32 recordIndex_2558 = 0;

                    itemId_2558 = 387;
                    get_unsigned_value(context, itemId_2558, recordIndex_2558, ref value_2558);
                    if (value_2558 != 0)
                        send_value(context, itemId_2558, recordIndex_2558);


                    UInt32 itemId_2559 = 0;
                    UInt32 value_2559 = (UInt32)0;
                    UInt32 recordIndex_2559 = 0;

                    itemId_2559 = 388;
                    get_unsigned_value(context, itemId_2559, recordIndex_2559, ref value_2559);
                    if (value_2559 != 0)
                        send_value(context, itemId_2559, recordIndex_2559);

                    save_on_exit(context);
                }
            }
            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + e.Message);
            }
            catch (Exception e)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + e.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }

        /// <summary>
        /// For each of six blocks whose enable item (263, 451, 450, 548, 591, 634) equals 1, saves
        /// the block's TARGET member, puts 128 there and sends it, then reads the ACTUAL member up
        /// to three times until it equals 128; if it never does, the block's name string is read
        /// and method_abort is called. Afterwards the saved TARGET value is put back into the
        /// context with put_unsigned_value only, with no send_value, and save_on_exit runs. Blocks
        /// are handled in a fixed order, one after another.
        /// </summary>
        internal static void DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr(
            CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer pc = me;
            CDDMethodContext context = new CDDMethodContext(pc, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE");
            try
            {

                byte dd_member_id_target = 0;
                UInt32 delayRetries = 0, unsigned_fields = 0, unsigned_value = 0;
                // 128 is the value put into every block's TARGET and expected back in ACTUAL; it
                // is a byte, widened to UInt32 at each call.
                dd_member_id_target = 128;
                // Both switches are set before the first device access in this routine, so they
                // are in force for every send and read below.
                abort_on_all_comm_errors(context);
                abort_on_all_response_codes(context);

                UInt32 delayRetries_2560 = 0;

                UInt32 itemId = 0;
                UInt32 memberId = 0;
                UInt32 valueBackup = 0;
                // The length starts at the buffer size, 256, and is passed by ref, so
                // get_string_value can change it.
                int parValue_handle_len = 256;
                sbyte[] parValue_handle = new sbyte[256];

                UInt32 memberId_2561 = 0;

                // unsigned_value is shared by every gate and every poll; each block reloads it
                // from its own enable item before testing, so a value left over from the previous
                // block's poll never decides the next gate.
                get_unsigned_value(context, 263, 0, ref unsigned_value);

                if (unsigned_value == 1)
                {
                    delayRetries_2560 = 0;

                    // Item ids 86, 94, 110, 126, 135 and 141 used by the six blocks are exactly
                    // the ones mapItemXMember2Param maps for TARGET and ACTUAL members.
                    itemId = __ddc__item_id(86);
                    memberId = __ddc__member_id(eUsedMemberIds.TARGET);
                    valueBackup = 0;

                    // The current TARGET value is saved before it is overwritten so that it can be
                    // put back at the end of this block.
                    get_unsigned_value(context, itemId, memberId, ref valueBackup);
                    put_unsigned_value(context, itemId, memberId, dd_member_id_target);
                    send_value(context, itemId, memberId);

                    memberId_2561 = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    // Trace: unsigned_value enters as 1, the gate just passed, so with a target of
                    // 128 the first test is 1 <= 3 and 1 != 128, giving at least one read. Each
                    // pass calls read_value on ACTUAL, then the iterator's get_unsigned_value
                    // refreshes unsigned_value; the loop stops once it holds 128, or after three
                    // reads, because the fourth increment makes delayRetries 4.
                    for (; ++delayRetries_2560 <= 3 && unsigned_value != dd_member_id_target; get_unsigned_value(context, itemId, memberId_2561, ref unsigned_value))
                    {

                        read_value(context, itemId, memberId_2561);

                    }

                    // Still not 128 after three reads: the block's name is read from item 250 into
                    // the 256-byte buffer, and __ddc__ToString stops at its first zero byte.
                    if (unsigned_value != dd_member_id_target)
                    {
                        get_string_value(context, 250, 0, parValue_handle, ref parValue_handle_len);
                        method_abort(context, "Block \"" + __ddc__ToString(parValue_handle) + "\" (parBlock parInstance) can not be set to OOS.");
                    }

                    // Puts the saved TARGET value back into the context only; no send_value
                    // follows, so the last value sent for this member in this routine is 128.
                    put_unsigned_value(context, itemId, memberId, valueBackup);

                    save_on_exit(context);
                }
                UInt32 delayRetries_2562 = 0;
                int parValue_handle_len_2562 = 256;
                sbyte[] parValue_handle_2562 = new sbyte[256];

                UInt32 memberId_2563 = 0;
                UInt32 itemId_2562 = 0;
                UInt32 memberId_2562 = 0;
                UInt32 valueBackup_2562 = 0;

                // Same steps as the first block, for item 94, gated by item 451 and naming the
                // block from item 344 on failure.
                get_unsigned_value(context, 451, 0, ref unsigned_value);
                if (unsigned_value == 1)
                {
                    itemId_2562 = __ddc__item_id(94);
                    memberId_2562 = __ddc__member_id(eUsedMemberIds.TARGET);
                    valueBackup_2562 = 0;

                    get_unsigned_value(context, itemId_2562, memberId_2562, ref valueBackup_2562);
                    put_unsigned_value(context, itemId_2562, memberId_2562, dd_member_id_target);
                    send_value(context, itemId_2562, memberId_2562);

                    memberId_2563 = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    for (; ++delayRetries_2562 <= 3 && unsigned_value != dd_member_id_target; get_unsigned_value(context, itemId_2562, memberId_2563, ref unsigned_value))
                    {

                        read_value(context, itemId_2562, memberId_2563);

                    }

                    if (unsigned_value != dd_member_id_target)
                    {
                        get_string_value(context, 344, 0, parValue_handle_2562, ref parValue_handle_len_2562);
                        method_abort(context, "Block \"" + __ddc__ToString(parValue_handle_2562) + "\" (parBlock parInstance) can not be set to OOS.");
                    }

                    put_unsigned_value(context, itemId_2562, memberId_2562, valueBackup_2562);

                    save_on_exit(context);
                }
                UInt32 delayRetries_2564 = 0;
                int parValue_handle_len_2564 = 256;
                sbyte[] parValue_handle_2564 = new sbyte[256];

                UInt32 memberId_2565 = 0;
                UInt32 itemId_2564 = 0;
                UInt32 memberId_2564 = 0;
                UInt32 valueBackup_2564 = 0;

                // Same steps for item 110, gated by item 450, with the name taken from item 437.
                get_unsigned_value(context, 450, 0, ref unsigned_value);
                if (unsigned_value == 1)
                {
                    itemId_2564 = __ddc__item_id(110);
                    memberId_2564 = __ddc__member_id(eUsedMemberIds.TARGET);
                    valueBackup_2564 = 0;

                    get_unsigned_value(context, itemId_2564, memberId_2564, ref valueBackup_2564);
                    put_unsigned_value(context, itemId_2564, memberId_2564, dd_member_id_target);
                    send_value(context, itemId_2564, memberId_2564);

                    memberId_2565 = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    for (; ++delayRetries_2564 <= 3 && unsigned_value != dd_member_id_target; get_unsigned_value(context, itemId_2564, memberId_2565, ref unsigned_value))
                    {

                        read_value(context, itemId_2564, memberId_2565);

                    }

                    if (unsigned_value != dd_member_id_target)
                    {
                        get_string_value(context, 437, 0, parValue_handle_2564, ref parValue_handle_len_2564);
                        method_abort(context, "Block \"" + __ddc__ToString(parValue_handle_2564) + "\" (parBlock parInstance) can not be set to OOS.");
                    }

                    put_unsigned_value(context, itemId_2564, memberId_2564, valueBackup_2564);

                    save_on_exit(context);
                }
                UInt32 delayRetries_2566 = 0;
                int parValue_handle_len_2566 = 256;
                sbyte[] parValue_handle_2566 = new sbyte[256];

                UInt32 memberId_2567 = 0;
                UInt32 itemId_2566 = 0;
                UInt32 memberId_2566 = 0;
                UInt32 valueBackup_2566 = 0;

                // Same steps for item 126, gated by item 548, with the name taken from item 535.
                get_unsigned_value(context, 548, 0, ref unsigned_value);
                if (unsigned_value == 1)
                {
                    itemId_2566 = __ddc__item_id(126);
                    memberId_2566 = __ddc__member_id(eUsedMemberIds.TARGET);
                    valueBackup_2566 = 0;

                    get_unsigned_value(context, itemId_2566, memberId_2566, ref valueBackup_2566);
                    put_unsigned_value(context, itemId_2566, memberId_2566, dd_member_id_target);
                    send_value(context, itemId_2566, memberId_2566);

                    memberId_2567 = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    for (; ++delayRetries_2566 <= 3 && unsigned_value != dd_member_id_target; get_unsigned_value(context, itemId_2566, memberId_2567, ref unsigned_value))
                    {

                        read_value(context, itemId_2566, memberId_2567);

                    }

                    if (unsigned_value != dd_member_id_target)
                    {
                        get_string_value(context, 535, 0, parValue_handle_2566, ref parValue_handle_len_2566);
                        method_abort(context, "Block \"" + __ddc__ToString(parValue_handle_2566) + "\" (parBlock parInstance) can not be set to OOS.");
                    }

                    put_unsigned_value(context, itemId_2566, memberId_2566, valueBackup_2566);

                    save_on_exit(context);
                }
                UInt32 delayRetries_2568 = 0;
                int parValue_handle_len_2568 = 256;
                sbyte[] parValue_handle_2568 = new sbyte[256];

                UInt32 memberId_2569 = 0;
                UInt32 itemId_2568 = 0;
                UInt32 memberId_2568 = 0;
                UInt32 valueBackup_2568 = 0;

                // Same steps for item 135, gated by item 591, with the name taken from item 578.
                get_unsigned_value(context, 591, 0, ref unsigned_value);
                if (unsigned_value == 1)
                {
                    itemId_2568 = __ddc__item_id(135);
                    memberId_2568 = __ddc__member_id(eUsedMemberIds.TARGET);
                    valueBackup_2568 = 0;

                    get_unsigned_value(context, itemId_2568, memberId_2568, ref valueBackup_2568);
                    put_unsigned_value(context, itemId_2568, memberId_2568, dd_member_id_target);
                    send_value(context, itemId_2568, memberId_2568);

                    memberId_2569 = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    for (; ++delayRetries_2568 <= 3 && unsigned_value != dd_member_id_target; get_unsigned_value(context, itemId_2568, memberId_2569, ref unsigned_value))
                    {

                        read_value(context, itemId_2568, memberId_2569);

                    }

                    if (unsigned_value != dd_member_id_target)
                    {
                        get_string_value(context, 578, 0, parValue_handle_2568, ref parValue_handle_len_2568);
                        method_abort(context, "Block \"" + __ddc__ToString(parValue_handle_2568) + "\" (parBlock parInstance) can not be set to OOS.");
                    }

                    put_unsigned_value(context, itemId_2568, memberId_2568, valueBackup_2568);

                    save_on_exit(context);
                }
                UInt32 delayRetries_2570 = 0;
                int parValue_handle_len_2570 = 256;
                sbyte[] parValue_handle_2570 = new sbyte[256];

                UInt32 memberId_2571 = 0;
                UInt32 itemId_2570 = 0;
                UInt32 memberId_2570 = 0;
                UInt32 valueBackup_2570 = 0;

                // Same steps for item 141, gated by item 634, with the name taken from item 621.
                get_unsigned_value(context, 634, 0, ref unsigned_value);
                if (unsigned_value == 1)
                {
                    itemId_2570 = __ddc__item_id(141);
                    memberId_2570 = __ddc__member_id(eUsedMemberIds.TARGET);
                    valueBackup_2570 = 0;

                    get_unsigned_value(context, itemId_2570, memberId_2570, ref valueBackup_2570);
                    put_unsigned_value(context, itemId_2570, memberId_2570, dd_member_id_target);
                    send_value(context, itemId_2570, memberId_2570);

                    memberId_2571 = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    for (; ++delayRetries_2570 <= 3 && unsigned_value != dd_member_id_target; get_unsigned_value(context, itemId_2570, memberId_2571, ref unsigned_value))
                    {

                        read_value(context, itemId_2570, memberId_2571);

                    }

                    if (unsigned_value != dd_member_id_target)
                    {
                        get_string_value(context, 621, 0, parValue_handle_2570, ref parValue_handle_len_2570);
                        method_abort(context, "Block \"" + __ddc__ToString(parValue_handle_2570) + "\" (parBlock parInstance) can not be set to OOS.");
                    }

                    put_unsigned_value(context, itemId_2570, memberId_2570, valueBackup_2570);

                    save_on_exit(context);
                }

                // This last save_on_exit runs even when no block was enabled, so it is the only
                // save_on_exit call on every success path.
                save_on_exit(context);
            }
            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + e.Message);
            }
            catch (Exception e)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + e.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }

        /// <summary>
        /// Computes a result code from 1 to 6 and stores it in item 674. If item 675 holds 6, that
        /// value is kept without device access; otherwise items 201, 202 and 203 are read in turn
        /// and compared with __DDC__DD_MANUFAC_ID, __DDC__DD_DEV_TYPE and __DDC__DD_DEV_REV,
        /// stopping at the first read that returns respCodeFail (result 5) or at the first mismatch
        /// (2, 3 or 4). When all three match, the result is 1 only if 675 was 1, otherwise 6. Any
        /// result other than 1 leads to an error message built from the status text for 674 and the
        /// string in 676.
        /// </summary>
        internal static void DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr(
            CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer pc = me;
            CDDMethodContext context = new CDDMethodContext(pc, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
            try
            {

                byte ret = 0, ident = 0;
                byte IDENT_OK = 0, ERR_MANUFAC = 0, ERR_DEV_TYPE = 0, ERR_DEV_REV = 0, CONNECTION_FAIL = 0, EVAL_RESULT_DIFFERS = 0;
                int respCode_2572 = 0, respCodeFail = 0;
                IDENT_OK = 1;
                ERR_MANUFAC = 2;
                ERR_DEV_TYPE = 3;
                ERR_DEV_REV = 4;
                CONNECTION_FAIL = 5;
                EVAL_RESULT_DIFFERS = 6;
                respCodeFail = 1814;

                // Unlike the other routines, save_on_exit is called here before any read, not at
                // the end of the work.
                save_on_exit(context);

                ret = CONNECTION_FAIL;
                get_unsigned_value(context, 675, 0, ref ident);

                if (ident == EVAL_RESULT_DIFFERS)
                    ret = ident;
                else
                {
                    UInt32 i_2572 = 0;
                    // The return value of read_value is taken as a response code; only
                    // respCodeFail, 1814, counts as a connection failure, and any other code goes
                    // on to the value comparison.
                    respCode_2572 = (int)read_value(context, 201, 0);
                    if (respCode_2572 == respCodeFail)
                        ret = CONNECTION_FAIL;
                    else
                    {
                        get_unsigned_value(context, 201, 0, ref i_2572);
                        if (i_2572 != __DDC__DD_MANUFAC_ID(context))
                            ret = ERR_MANUFAC;
                        else
                        {
                            UInt32 i_2573 = 0;
                            respCode_2572 = (int)read_value(context, 202, 0);
                            if (respCode_2572 == respCodeFail)
                                ret = CONNECTION_FAIL;
                            else
                            {
                                get_unsigned_value(context, 202, 0, ref i_2573);
                                if (i_2573 != __DDC__DD_DEV_TYPE(context))
                                    ret = ERR_DEV_TYPE;
                                else
                                {
                                    UInt32 i_2574 = 0;
                                    respCode_2572 = (int)read_value(context, 203, 0);
                                    if (respCode_2572 == respCodeFail)
                                        ret = CONNECTION_FAIL;
                                    else
                                    {
                                        get_unsigned_value(context, 203, 0, ref i_2574);
                                        if (i_2574 != __DDC__DD_DEV_REV(context))
                                            ret = ERR_DEV_REV;
                                        else
                                        {
                                            // All three ids match, but the stored evaluation in
                                            // 675 is not 1: for example 675 = 0 with matching ids
                                            // gives 6.
                                            if (ident != IDENT_OK)
                                                ret = EVAL_RESULT_DIFFERS;
                                            else ret = IDENT_OK;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The result is written to 674 before the message path, where get_status_string is
                // asked for the text of item 674 with the value ret. Example: 675 = 1, item 201
                // matches and reading 202 returns 1814, so ret = 5, item 674 becomes 5, and the
                // message is built.
                put_unsigned_value(context, 674, 0, ret);

                if (ret != IDENT_OK)
                {
                    // The status text buffer is 255 bytes and that size is passed with it;
                    // detailHandle_len starts at the 10240-byte size of its buffer and is passed
                    // by ref.
                    sbyte[] checkHandle = new sbyte[255];

                    sbyte[] detailHandle = new sbyte[10240];
                    int detailHandle_len = 10240;

                    get_status_string(context, 674, 0, ret, checkHandle, 255);

                    get_string_value(context, 676, 0, detailHandle, ref detailHandle_len);
                    // Both buffers are handed over as filled by the two calls above.
                    __DDC__FDTErrorMessage2(context, checkHandle, detailHandle);
                }
            }
            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + e.Message);
            }
            catch (Exception e)
            {
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + e.Message);
            }
            finally
            {
                context.TerminateMethod();
            }
            if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }

        /// <summary>
        /// Adds a backup of value for (itemId, memberId) only when none exists yet, so the first
        /// value recorded for a pair is kept and later calls for the same pair are ignored. The
        /// check is a linear scan of context.m_ParamBackup on every call.
        /// </summary>
        private static void AppendToBackup(CDDMethodContext context, UInt32 itemId, UInt32 memberId, byte[] value)
        {
            // Write backup value only once
            bool skip = false;
            for (int i = 0; i < context.m_ParamBackup.Count; i++)
            {
                CParamBackup param = (CParamBackup)context.m_ParamBackup[i];
                if (param.itemId == itemId && param.memberId == memberId)
                {
                    skip = true;
                    break;
                }
            }
            if (!skip)
            {
                CParamBackup backup = new CParamBackup(itemId, memberId, value);
                context.m_ParamBackup.Add(backup);
            }
        }

        /// <summary>
        /// Removes the first entry matching the pair; entries added through AppendToBackup are
        /// unique per pair, so for those this removes the only one.
        /// </summary>
        private static void RemoveFromBackup(CDDMethodContext context, UInt32 itemId, UInt32 memberId)
        {
            for(int i = 0; i < context.m_ParamBackup.Count; i++)
            {
                CParamBackup param = (CParamBackup)context.m_ParamBackup[i];
                if(param.itemId == itemId && param.memberId == memberId)
                {
                    // Breaking right after RemoveAt also means the loop never steps past the
                    // element that shifts into index i.
                    context.m_ParamBackup.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// For each backup, maps its item/member pair to a parameter index, gets that parameter's
        /// value object for the context's online/offline side, and writes the stored bytes into it.
        /// The entries stay in the list afterwards, so calling this again writes the same bytes
        /// once more.
        /// </summary>
        private static void ResetToBackup(CDDMethodContext context)
        {
            for (int i = 0; i < context.m_ParamBackup.Count; i++)
            {
                CParamBackup param = (CParamBackup)context.m_ParamBackup[i];
                int index;
                // For a TARGET or ACTUAL member whose item id is not in the table, this yields
                // noParamIdx, and that index is passed to DevParameterGetValue as is.
                eParamIdx idxParam = mapItemXMember2Param(param.itemId, param.memberId, out index);
                IParamValue paramValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(idxParam, context.m_OnOffl);
                // pos is a fresh cursor for each entry, so every stored value is written from its
                // first byte.
                int pos = 0;
                paramValue.SetValueBytes(param.value, ref pos);
            }
        }

        /// <summary>
        /// Converts a value to text: byte and sbyte arrays are decoded as windows-1252 up to the
        /// first 0, integer and floating types use Format, and float or double infinities are
        /// replaced by fixed text. A null o matches no type test and reaches o.ToString() in the
        /// last branch, which throws NullReferenceException.
        /// </summary>
        private static String __ddc__ToString(object o, String Format)
        {
            String str;
            if (o is byte[])
            {
                byte[] barr = (byte[])o;
                int i;
                // The loop has an empty body: i ends at the first zero byte or at the array
                // length; for a 4-byte array whose third byte is 0, i = 2 and two bytes are
                // decoded.
                for (i = 0; i < barr.Length && barr[i] != 0; i++) ;
                str = System.Text.Encoding.GetEncoding("windows-1252").GetString(barr, 0, i);
            }
            else if (o is sbyte[])
            {
                sbyte[] sarr = (sbyte[])o;
                // The sbyte values are copied into a byte array because Encoding.GetString takes
                // bytes; the cast keeps the bit pattern, so -1 becomes 255.
                byte[] barr = new byte[sarr.Length];
                int i;
                for (i = 0; i < sarr.Length; i++)
                {
                    if (sarr[i] == 0)
                    {
                        break;
                    }
                    barr[i] = (byte)sarr[i];
                }
                str = System.Text.Encoding.GetEncoding("windows-1252").GetString(barr, 0, i);
            }
            else if (o is Int16) str = ((Int16)o).ToString(Format);
            else if (o is UInt16) str = ((UInt16)o).ToString(Format);
            else if (o is Int32) str = ((Int32)o).ToString(Format);
            else if (o is UInt32) str = ((UInt32)o).ToString(Format);
            else if (o is Int64) str = ((Int64)o).ToString(Format);
            else if (o is UInt64) str = ((UInt64)o).ToString(Format);
            else if (o is Single)
            {
                str = ((Single)o).ToString(Format);
                // The infinity checks run after ToString and overwrite its result; NaN and finite
                // values keep the formatted text.
                if (Single.IsNegativeInfinity((Single)o)) str = "IEEE: -INFINITE";
                if (Single.IsPositiveInfinity((Single)o)) str = "IEEE: +INFINITE";
            }
            else if (o is Double)
            {
                str = ((Double)o).ToString(Format);
                if (Double.IsNegativeInfinity((Double)o)) str = "IEEE: -INFINITE";
                if (Double.IsPositiveInfinity((Double)o)) str = "IEEE: +INFINITE";
            }
            else if (o is Boolean) str = ((Boolean)o).ToString();
            else if (o is String) str = (String)o;
            else str = o.ToString();
            return str;
        }

        /// <summary>
        /// Writes src into dst as windows-1252 bytes followed by a 0, keeping one slot of
        /// min(dst.Length, maxlen) for that 0, and returns false when src had to be cut. Example:
        /// dst of 10 bytes and maxlen 255 leave room for 9 characters; a 5-character string fills
        /// dst[0] to dst[4], sets dst[5] = 0 and returns true, while a 12-character string keeps 9
        /// characters, sets dst[9] = 0 and returns false.
        /// </summary>
        private static bool __ddc__ToCharArray(String src, byte[] dst, Int32 maxlen)
        {
            // No conversion UTF-8 to Unicode
            int nCharNum = Math.Min(dst.Length, maxlen) - 1;
            System.Text.Encoding.GetEncoding("windows-1252").GetBytes(src, 0, Math.Min(nCharNum, src.Length), dst, 0);
            if (nCharNum < src.Length)
            {
                dst[nCharNum] = 0;
                return false;
            }
            dst[src.Length] = 0;
            return true;
        }

        /// <summary>
        /// Same contract for sbyte buffers, but each char goes through Convert.ToByte, which throws
        /// OverflowException for a character above 255 instead of mapping it through a code page.
        /// </summary>
        private static bool __ddc__ToCharArray(String src, sbyte[] dst, Int32 maxlen)
        {
            int nCharNum = Math.Min(dst.Length, maxlen) - 1;
            // Strictly greater means the whole string and its 0 fit: with nCharNum 9 and a
            // 5-character src, 5 bytes are copied, dst[5] = 0 and the result is true; otherwise
            // the first nCharNum characters are copied, dst[nCharNum] = 0 and the result is false.
            if (nCharNum > src.Length)
            {
                for (int i = 0; i < src.Length; i++)
                {
                    byte b = Convert.ToByte(src[i]);
                    dst[i] = (sbyte)b;
                }
                dst[src.Length] = 0;
                return true;
            }
            else
            {
                for (int i = 0; i < nCharNum; i++)
                {
                    byte b = Convert.ToByte(src[i]);
                    dst[i] = (sbyte)b;
                }
                dst[nCharNum] = 0;
                return false;
            }
        }

        private static String __ddc__ToString(object o)
        {
            // An empty format string gives each numeric type its default general formatting.
            return __ddc__ToString(o, "");
        }

        /// <summary>
        /// Casts the Int16 item id to UInt32; a negative id wraps, so -1 becomes 4294967295.
        /// </summary>
        private static uint __ddc__item_id(Int16 itemid)
        {
            return (UInt32)itemid;
        }

        /// <summary>
        /// Casts the enum value to UInt32 so that member ids match the UInt32 ids the value helpers
        /// take.
        /// </summary>
        private static uint __ddc__member_id(eUsedMemberIds memberid)
        {
            return (UInt32)memberid;
        }

        /// <summary>
        /// Resolves TARGET and ACTUAL members through a fixed table of six item ids, the blocks
        /// handled by the out-of-service routine; any other member id is treated as an index into
        /// the item's top-level value. A TARGET or ACTUAL member with an item id outside the table
        /// leaves noParamIdx and Index -1.
        /// </summary>
        private static eParamIdx mapItemXMember2Param(UInt32 ItemID, UInt32 MemberID, out int Index)
        {
            eParamIdx idxParam = eParamIdx.noParamIdx;
            Index = -1;
            switch (MemberID)
            {
                case (UInt32)eUsedMemberIds.TARGET:
                    switch (ItemID)
                    {
                        case 86:
                            idxParam = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 94:
                            idxParam = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 110:
                            idxParam = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 126:
                            idxParam = eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 135:
                            idxParam = eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 141:
                            idxParam = eParamIdx.idxParam_DISP2TB_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                    }
                    break;
                case (UInt32)eUsedMemberIds.ACTUAL:
                    switch (ItemID)
                    {
                        case 86:
                            idxParam = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 94:
                            idxParam = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 110:
                            idxParam = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 126:
                            idxParam = eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 135:
                            idxParam = eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 141:
                            idxParam = eParamIdx.idxParam_DISP2TB_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                    }
                    break;
                default:
                    // Member ids from Int32.MaxValue upward go to CDeviceDriver.Fail; if that call
                    // returns, the method yields noParamIdx with Index -1.
                    if (MemberID >= Int32.MaxValue)
                    {
                        CDeviceDriver.Fail("unknown MEMBERID", log);
                    }
                    else
                    {
                        // Any smaller member id becomes the index: memberId 3 gives Index 3, and
                        // the parameter comes from the iValue attribute of the item's top-level
                        // object.
                        Index = (int)MemberID;
                        eAttributeIdx AttrIdx = CAttributeIdTable.GetTLOAttributeId((Int16)ItemID, clsTLOIdx.iValue);
                        idxParam = CAttributeIdx.ValueAttrIdx2ParamIdx(AttrIdx);
                    }
                    break;
            }
            return idxParam;
        }

    }
}
