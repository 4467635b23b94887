/*
 * Runs an interactive device procedure for the probe length settings, calling built-in helpers
 * such as read_value, get_unsigned_value, put_unsigned_value, send_value, select_from_menu and
 * edit_device_value in a fixed order. It first reads the locking parameter and the mode block
 * TARGET, may write 128 to TARGET and poll ACTUAL, and asks for an unlock code when the locking
 * value is not one of three accepted values. It then writes the user's menu choices for probe end,
 * the length-modified flag, cover state, and either an entered length or a repeated length
 * judgement. Finally it may write the earlier locking value back and restore the mode.
 */
using System;
using System.Runtime.InteropServices;
using DeviceDriver.Types;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DDMethods;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Runs the LENGTHADJUSTMENT procedure for attribute attr in the given on/offline state. It
        /// returns normally when every step succeeds. When an exception was caught it first reports
        /// it through EmitError and closes the context, then throws a new generic Exception, so
        /// callers must expect that exception rather than the original one.
        /// </summary>
        internal static void DDMethod_attrIdx_bralera_cal_basic_0_METHOD4_lengthadjustment_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast runs before the try block, so if me is not a CProducerConsumer the
            // InvalidCastException goes straight to the caller: no EmitError call, no
            // TerminateMethod call, and no context has been created yet.
            CProducerConsumer app = (CProducerConsumer)me;
            // The context carries app, attr and the on/offline index into every built-in call
            // below. Its label string is the same one used in the two EmitError texts of the catch
            // blocks, so renaming the method means changing all three places. TerminateMethod in
            // the finally block closes the context on every exit from the try.
            CDDMethodContext context = new CDDMethodContext(app, attr, OnOffl, "BRALERA_CAL_BASIC.0.METHOD.LENGTHADJUSTMENT");
            // All steps run as one sequence inside this try block. An exception thrown by any
            // built-in jumps straight to the catch blocks and skips every later step, including
            // the relock question and the mode restore at the end.
            try
            {
                // Every menu stores its 1-based choice in Mchselect, so each switch must follow
                // its own menu directly. Timeout counts rounds in two separate loops and is reset
                // before each. Timerelease stays 0 unless this method moved the block to OOS, and
                // only a nonzero value makes the final restore menu appear.
                int Mchselect = 0, iRc = 0, Timeout = 0, Timerelease = 0, select = 0;
                // resp_code is shared by all error handlers. get_response_code fills it by ref
                // just before display_response_code shows it, so no earlier value carries over
                // into a report.
                uint resp_code = 0;
                // The ids are one-element arrays because the menu, edit and display built-ins take
                // id lists, while get_response_code takes the single element by ref. The same pair
                // is reassigned before each new parameter, so whatever it holds when an error
                // occurs decides which parameter the report names.
                uint[] meth_item_id = new uint[1];
                uint[] meth_var_id = new uint[1];
                uint[] max_item_id = new uint[1];
                uint[] max_var_id = new uint[1];
                // modeticket gets the TARGET mode value and is compared only after masking to its
                // low byte.
                uint modeticket = 0;
                uint locking;
                // modereal is the locking value read after the mode step. It stays untouched until
                // the relock step near the end, where it decides whether relocking is offered and,
                // on YES, is the exact value written back.
                uint modereal = 0;
                uint[] select_item_id = new uint[1];
                uint[] select_var_id = new uint[1];
                // max holds the upper limit read from the device, and zd holds the probe length
                // the user entered. The entry loop accepts zd only in the closed range from 0 to
                // max.
                float max = 0;
                float zd = 0;
                // probecovered and probeknown hold the low byte of the cover-known flag and of the
                // shorter/longer request. Each is read back right after the menu that wrote it.
                uint probecovered = 0;
                uint probeknown = 0;
                // check receives the length-modified flag. Only the low-byte value 1 opens the
                // cover and length steps.
                uint check;
                check = 0;
                locking = 0;
                meth_item_id[0] = 0;
                meth_var_id[0] = 0;
                select = 0;
                Timerelease = 0;
                // The locking parameter is a plain variable, so its member id is 0. read_value
                // fetches it from the device before get_unsigned_value copies it into locking, and
                // every fresh device read below follows this fetch-then-copy order.
                meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.REF___LOCKING);
                meth_var_id[0] = 0;
                iRc = read_value(context, meth_item_id[0], meth_var_id[0]);
                if (iRc != 0)
                {
                    // Every built-in call is followed by this same handler. The generic error text
                    // is shown first, then code 1813 adds the device response code and code 1814
                    // adds the communication error text. Any other nonzero code gets only the
                    // generic text. method_abort is called last, after the details have been
                    // shown.
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            // get_response_code takes both ids by ref, so by this point
                            // meth_item_id[0] and meth_var_id[0] may hold the ids it reported
                            // rather than the locking parameter. display_response_code shows those
                            // ids together with resp_code.
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    // Every error handler in this method passes this same text to method_abort,
                    // whichever step failed.
                    method_abort(context, "Set to OOS;Abort");
                }//if
                // Copies the fetched locking value into the local variable by ref, the form used
                // for every unsigned read below.
                iRc = get_unsigned_value(context, meth_item_id[0], meth_var_id[0], ref locking);
                if (iRc != 0)
                {
                    // A failure of this copy goes through the same handler. The ids passed to
                    // get_response_code still name the locking parameter here.
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }//if
                // Only the low 16 bits are compared. For example, a raw value of 65536 + 33999 =
                // 99535 masks to 33999 and triggers the abort below, while 33300 passes unchanged
                // to the later checks.
                locking = locking & 0xFFFF;
                // These two values end the method at once with the locked-by-local-operation
                // warning, before any mode or parameter is touched. No unlock code is offered for
                // them.
                if (locking == 33999 || locking == 33998)
                {
                    method_abort(context, "\r\n" +
                                        "        WARNING!\r\n" +
                                        "        The manufacturer parameters are\r\n" +
                                        "        locked by local operation!\r\n" +
                                        "        \r\n" +
                                        "        Method aborting\r\n" +
                                        "        ");
                }

                // The mode block is addressed by an item id plus a member id, and the TARGET
                // member is selected here. The same pair stays in meth_item_id/meth_var_id and is
                // reused when 128 is written in the OOS branch.
                meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.RADAR_____MODE_BLK);
                meth_var_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                // No read_value call comes before this get for TARGET. The result only decides
                // whether the OOS prompt is shown.
                iRc = get_unsigned_value(context, meth_item_id[0], meth_var_id[0], ref modeticket);
                if (iRc != 0)
                {
                    // For a failure on the TARGET copy, any response code is reported against the
                    // mode block ids set just above.
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }//if
                // Only the low byte is compared with 128. For example, a TARGET of 384 (256 + 128)
                // masks to 128 and counts as already in OOS, so no prompt appears and Timerelease
                // stays 0.
                modeticket = modeticket & 0xFF;
                if (iRc != 0)
                {
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }//if

                // Any other low-byte value shows a two-option menu. With 128 the whole OOS block
                // is skipped and the method goes straight to the second locking read.
                if (modeticket != 128)
                {
                    // A separator line is shown before each menu in this method. select_item_id
                    // and select_var_id are passed with count 0, so the prompt embeds no variable
                    // values.
                    iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                    // The options string gives Set to OOS as choice 1 and Abort as choice 2 in
                    // Mchselect. A value outside both cases matches no case in the switch below,
                    // so nothing is done and the method continues.
                    iRc = select_from_menu(context, "\r\n" +
                                                    "        WARNING!\r\n" +
                                                    "        The Block is not in Out of Service mode.\r\n" +
                                                    "        ", select_item_id, select_var_id, (int)0, "Set to OOS;Abort", ref Mchselect);
                    if (iRc != 0)
                    {
                        // A failing menu call goes through the same handler. meth ids still name
                        // the mode block TARGET at this point, so a response-code report names
                        // that parameter even though the menu itself embeds none.
                        display_builtin_error(context, iRc);
                        switch (iRc)
                        {
                            case 1813:
                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                break;
                            case 1814:
                                //1814: ERROR: A communications error has occurred: %s.
                                display_comm_error(context, get_comm_error(context));
                                break;
                        }//switch
                        method_abort(context, "Set to OOS;Abort");
                    }//if(iRc != 0)

                    // Mchselect is 1-based in the order of the options string, and the case
                    // comments give the option text.
                    switch (Mchselect)
                    {
                        case 1://	Set to OOS
                            // Nothing since the TARGET read has reassigned meth_item_id[0] on the
                            // normal path, so only the member id is set again before the write.
                            meth_var_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            // 128 is written for the Set to OOS choice, the same value the TARGET
                            // check above treats as already in OOS. send_value on the same ids
                            // follows, and this put-then-send pair is the write pattern used for
                            // every device change in this method.
                            iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 128);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if(iRc != 0)
                            // If the send fails, the handler reports against the mode block TARGET
                            // ids before aborting.
                            iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if(iRc != 0)
                            // Polling starts from 0. The member id switches to ACTUAL, so the loop
                            // reads the same mode block but watches the actual mode instead of the
                            // target.
                            Timeout = 0;
                            meth_var_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            // Each round does a fresh read_value and then copies ACTUAL into
                            // locking, which is reused here because the locking check is already
                            // done. The loop ends when the copied value equals 128 or after 15
                            // rounds. For example, if ACTUAL reaches 128 on the third read,
                            // Timeout ends at 3 and the timeout abort below is not taken.
                            do
                            {
                                // read_value refreshes the ACTUAL member each round. The item id
                                // is the same as for TARGET because both are members of the mode
                                // block.
                                iRc = read_value(context, meth_item_id[0], meth_var_id[0]);
                                if (iRc != 0)
                                {
                                    display_builtin_error(context, iRc);
                                    switch (iRc)
                                    {
                                        case 1813:
                                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                            break;
                                        case 1814:
                                            //1814: ERROR: A communications error has occurred: %s.
                                            display_comm_error(context, get_comm_error(context));
                                            break;
                                    }//switch
                                    method_abort(context, "Set to OOS;Abort");
                                }//if(iRc != 0)
                                // locking is overwritten with ACTUAL here. The locking parameter
                                // is read again into modereal after this block, and locking is
                                // next assigned only in the unlock step, so nothing later depends
                                // on this value.
                                iRc = get_unsigned_value(context, meth_item_id[0], meth_var_id[0], ref locking);
                                if (iRc != 0)
                                {
                                    display_builtin_error(context, iRc);
                                    switch (iRc)
                                    {
                                        case 1813:
                                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                            break;
                                        case 1814:
                                            //1814: ERROR: A communications error has occurred: %s.
                                            display_comm_error(context, get_comm_error(context));
                                            break;
                                    }//switch
                                    method_abort(context, "Set to OOS;Abort");
                                }//if(iRc != 0)
                                Timeout = Timeout + 1;
                            } while (locking != 128 && Timeout < 15);
                            // Timerelease is set after polling and before the timeout check,
                            // marking that this method wrote 128 to TARGET. This is the only place
                            // it becomes nonzero, and it later triggers the restore-mode menu.
                            Timerelease = 1;
                            // This branch is reached with Timeout at 15 once fifteen rounds have
                            // run.
                            if (Timeout >= 15)
                            {
                                method_abort(context, "TIMEOUT ERROR\r\n" +
                                        "        The device is not responding.");
                            }//if (Timeout >= 15)
                            // The confirmation text is shown once polling has ended without the
                            // timeout abort.
                            iRc = display_message(context, "Set to OOS", select_item_id, select_var_id, (int)0);
                            break;
                        // Choosing Abort ends the method before any parameter has been written.
                        case 2://Abort
                            method_abort(context, "\r\n" +
                                        "        Method aborting\r\n" +
                                        "        ");
                            break;
                    }//switch(Mchselect)
                }//if(modeticket != 128)

                // The locking parameter is read again after the mode step and kept in modereal.
                // locking may have been overwritten during ACTUAL polling, so both the unlock step
                // and the relock step rely on this fresh read.
                meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.REF___LOCKING);
                meth_var_id[0] = 0;
                iRc = read_value(context, meth_item_id[0], meth_var_id[0]);
                if (iRc != 0)
                {
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }
                iRc = get_unsigned_value(context, meth_item_id[0], meth_var_id[0], ref modereal);
                if (iRc != 0)
                {
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }
                // Masked to 16 bits as before. The masked modereal is also the value written back
                // on relock, so any upper bits of the raw value are not restored.
                modereal = modereal & 0xFFFF;
                // The three listed values skip the unlock prompt, and any other value, including
                // 0, asks for a code. The same three values are tested again in the relock switch
                // near the end, so the two switches must be changed together.
                switch (modereal)
                {
                    case 33300://without

                        break;
                    case 2457://with

                        break;
                    case 33123://temp with

                        break;
                    default:
                        // This separator is shown only in the default case, just before the code
                        // prompt.
                        iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                        // Timeout is reused as an attempt counter and becomes 1 after the first
                        // code entry.
                        Timeout = 0;

                        // The user edits the locking parameter itself, since meth ids still point
                        // at REF___LOCKING with member 0. send_value then writes the entered code,
                        // and get_unsigned_value copies the value held for that parameter into
                        // locking without a fresh read_value.
                        iRc = edit_device_value(context, "\r\n" +
                                                            "        WARNING!\r\n" +
                                                            "        The manufacturer parameters are locked.\r\n" +
                                                            "        Enter the code to unlock the parameters.\r\n" +
                                                            "        ", select_item_id, select_var_id, (int)0, meth_item_id[0], meth_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        // send_value writes whatever the user entered, accepted or not. The
                        // acceptance test runs only afterwards, on the copied value.
                        iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = get_unsigned_value(context, meth_item_id[0], meth_var_id[0], ref locking);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        // After masking, the loop below repeats while the value is none of the
                        // three accepted codes and Timeout is at most 3. Trace: a wrong first
                        // entry gives Timeout 1, then each retry raises it to 2, 3 and 4, and at 4
                        // the loop stops. That allows at most four code entries in all.
                        locking = locking & 0xFFFF;
                        Timeout = Timeout + 1;
                        while (locking != 33300 &&
                                locking != 2457 &&
                                locking != 33123 &&
                                Timeout <= 3)
                        {
                            // Each retry repeats the edit, send and copy exactly as for the first
                            // entry, with a prompt saying the previous code was wrong.
                            iRc = edit_device_value(context, "The code is not correct.\r\n" +
                                                                "        Enter the code to unlock the parameters.\r\n" +
                                                                "        ", select_item_id, select_var_id, (int)0, meth_item_id[0], meth_var_id[0]);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            // Each retried code is written before it is checked, just like the
                            // first entry.
                            iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = get_unsigned_value(context, meth_item_id[0], meth_var_id[0], ref locking);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            locking = locking & 0xFFFF;
                            Timeout = Timeout + 1;
                        }//while
                        // If the attempts run out and the value is still not accepted, the method
                        // aborts. An accepted value leaves the parameter unlocked for the steps
                        // below, while modereal still holds the value read before the code was
                        // entered.
                        if (locking != 33300 && locking != 2457 && locking != 33123)
                        {
                            method_abort(context, "The code is not correct.\r\n" +
                                        "        Method aborting\r\n" +
                                        "        ");
                        }//if
                        break;
                }//switch(modereal)

                // From here the method writes the probe settings. PROBE__LENGTHADJ is a plain
                // variable, so its member id is 0.
                iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.PROBE__LENGTHADJ);
                meth_var_id[0] = 0;

                // The {0} placeholder is paired with the one-entry meth id arrays and count 1, so
                // the prompt embeds the PROBE__LENGTHADJ value. The options map to 1, 2 and 3 in
                // Mchselect.
                iRc = select_from_menu(context, "end of probe: {0}", meth_item_id, meth_var_id, 1, "free;tie down isol.;tie down gnd.", ref Mchselect);
                if (iRc != 0)
                {
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }//if
                // The 1-based choice is written 0-based: free writes 0, tie down isol. writes 1,
                // and tie down gnd. writes 2. Any other Mchselect aborts through the default case.
                switch (Mchselect)
                {
                    case 1://free
                        // meth ids still point at PROBE__LENGTHADJ, so the put and the send that
                        // follows both address that parameter.
                        iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 0);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        // The chosen option text is echoed as a confirmation after both the put
                        // and the send.
                        iRc = display_message(context, "free", select_item_id, select_var_id, 0);
                        break;
                    case 2://tie down isol.
                        iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 1);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = display_message(context, "tie down isol.", select_item_id, select_var_id, 0);
                        break;
                    case 3://tie down gnd.
                        iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 2);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = display_message(context, "tie down gnd.", select_item_id, select_var_id, 0);
                        break;
                    // This case is reached when Mchselect is outside 1 to 3. Unlike the mode menu,
                    // an unknown choice here aborts instead of continuing.
                    default:
                        method_abort(context, "A undefined ERROR has occured!!\r\n" +
                                        "        \r\n" +
                                        "        Method aborting\r\n" +
                                        "        ");
                        break;
                }

                iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                // The length-modified flag is a separate variable. The same id pair is kept after
                // the switch for the read that decides whether the probe steps run.
                meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.PROBE__LENGTHADJ__MODIFIED);
                meth_var_id[0] = 0;

                // not modified writes 0 and modified writes 1, again one less than Mchselect.
                iRc = select_from_menu(context, "probe length: {0}", meth_item_id, meth_var_id, 1, "not modified;modified", ref Mchselect);
                if (iRc != 0)
                {
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }//if
                switch (Mchselect)
                {
                    case 1://not modified
                        iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 0);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = display_message(context, "not modified", select_item_id, select_var_id, 0);
                        break;
                    case 2://modified
                        iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 1);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        iRc = display_message(context, "modified", select_item_id, select_var_id, 0);
                        break;
                    default:
                        method_abort(context, "A undefined ERROR has occured!!\r\n" +
                                        "        \r\n" +
                                        "        Method aborting\r\n" +
                                        "        ");
                        break;
                }//switch

                // The flag just written is read back from the device rather than taken from
                // Mchselect, so the branch below follows the value the device holds.
                iRc = read_value(context, meth_item_id[0], meth_var_id[0]);
                if (iRc != 0)
                {
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }
                iRc = get_unsigned_value(context, meth_item_id[0], meth_var_id[0], ref check);
                if (iRc != 0)
                {
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }
                // Only the low-byte value 1 enters the probe block. A value of 0 or any other
                // value goes straight to the relock step.
                check = check & 0xFF;
                if (check == 1)//modified
                {
                    // PROBE__COVER_KNOWN is set from a two-option menu: the first option writes 0
                    // and the second writes 1.
                    meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.PROBE__COVER_KNOWN);
                    meth_var_id[0] = 0;

                    iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                    // {0} embeds the current cover-known value in the prompt, and the choice
                    // arrives in Mchselect as 1 or 2.
                    iRc = select_from_menu(context, "probe: {0}", meth_item_id, meth_var_id, 1, "covered;free", ref Mchselect);
                    if (iRc != 0)
                    {
                        display_builtin_error(context, iRc);
                        switch (iRc)
                        {
                            case 1813:
                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                break;
                            case 1814:
                                //1814: ERROR: A communications error has occurred: %s.
                                display_comm_error(context, get_comm_error(context));
                                break;
                        }//switch
                        method_abort(context, "Set to OOS;Abort");
                    }//if
                    // Mchselect 1 writes 0 and 2 writes 1. Any other choice aborts through the
                    // default case.
                    switch (Mchselect)
                    {
                        case 1://covered
                            iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 0);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = display_message(context, "covered", select_item_id, select_var_id, 0);
                            break;
                        case 2://free
                            iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 1);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = display_message(context, "free", select_item_id, select_var_id, 0);
                            break;
                        default:
                            method_abort(context, "A undefined ERROR has occured!!\r\n" +
                                        "        \r\n" +
                                        "        Method aborting\r\n" +
                                        "        ");
                            break;
                    }//switch

                    // The ids are set again because get_response_code in an error path can replace
                    // them. read_value then fetches the value just sent, so the branches below
                    // follow the device's value.
                    meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.PROBE__COVER_KNOWN);
                    meth_var_id[0] = 0;
                    iRc = read_value(context, meth_item_id[0], meth_var_id[0]);
                    if (iRc != 0)
                    {
                        display_builtin_error(context, iRc);
                        switch (iRc)
                        {
                            case 1813:
                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                break;
                            case 1814:
                                //1814: ERROR: A communications error has occurred: %s.
                                display_comm_error(context, get_comm_error(context));
                                break;
                        }//switch
                        method_abort(context, "Set to OOS;Abort");
                    }
                    iRc = get_unsigned_value(context, meth_item_id[0], meth_var_id[0], ref probecovered);
                    if (iRc != 0)
                    {
                        display_builtin_error(context, iRc);
                        switch (iRc)
                        {
                            case 1813:
                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                break;
                            case 1814:
                                //1814: ERROR: A communications error has occurred: %s.
                                display_comm_error(context, get_comm_error(context));
                                break;
                        }//switch
                        method_abort(context, "Set to OOS;Abort");
                    }
                    // Only the low byte is used. The value 0 opens the direct length entry, 1
                    // opens the repeated length judgement, and any other value skips both and goes
                    // on to the relock step. The two ifs test the same unchanged value, so at most
                    // one branch runs.
                    probecovered = probecovered & 0xFF;
                    if (probecovered == 0)//free
                    {
                        // meth ids point at PROBE__LENGTH for the edit. The maximum uses its own
                        // id pair, so meth ids stay on the length parameter.
                        meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.PROBE__LENGTH);
                        meth_var_id[0] = 0;

                        iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                        // PROBE__LENGTH__LIN__MAX is fetched fresh and copied into max as a float.
                        // It is the upper bound of the accepted range.
                        max_item_id[0] = __ddc__item_id((int)eAttributeIdx.PROBE__LENGTH__LIN__MAX);
                        max_var_id[0] = (uint)0;
                        iRc = read_value(context, max_item_id[0], max_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }
                        // If max is below 0, no entry can pass the range test below.
                        iRc = get_float_value(context, max_item_id[0], max_var_id[0], ref max);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }
                        // {0} embeds the current length in the prompt. The user edits
                        // PROBE__LENGTH, and the value is copied into zd before anything is sent.
                        iRc = edit_device_value(context, "probe length: {0}", meth_item_id, meth_var_id, 1, meth_item_id[0], meth_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        // zd takes the edited value. send_value for the length comes only after
                        // the range loop.
                        iRc = get_float_value(context, meth_item_id[0], meth_var_id[0], ref zd);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }
                        // The range is closed, so zd equal to 0 or to max is accepted. For
                        // example, with max 6.0 an entry of -1 or 6.5 repeats the prompt and 6.0
                        // ends the loop. There is no attempt counter, so the loop ends only on a
                        // value in range.
                        while (zd < 0 || zd > max)
                        {
                            // The retry prompt edits the same PROBE__LENGTH but embeds no value
                            // (count 0). zd is then refreshed from the edit.
                            iRc = edit_device_value(context, "Out of limits!\u00A0try again\r\n" +
                                                                "        probe length", select_item_id, select_var_id, (int)0, meth_item_id[0], meth_var_id[0]);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = get_float_value(context, meth_item_id[0], meth_var_id[0], ref zd);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }
                        }
                        // The length is sent only after it lies between 0 and max, so this branch
                        // never writes an out-of-range entry.
                        iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                    }//if
                    // Each pass waits, shows the current length, asks whether it is ok, too short
                    // or too long, writes 0, 1 or 2, and repeats while the read-back value is 1 or
                    // 2. Choosing length ok writes 0 and ends the loop.
                    if (probecovered == 1)//covered
                    {
                        do
                        {
                            // delayfor is given 2 with a blank message before each pass, including
                            // the first. The unit of the wait is set by that helper.
                            delayfor(context, 2, " ", select_item_id, select_var_id, 0);
                            iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);

                            meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.PROBE__LENGTH);
                            meth_var_id[0] = 0;
                            // %[5.3f] formats the first id entry with width 5 and 3 decimals, so a
                            // length of 2.5 shows as 2.500.
                            display_dynamics(context, "probe length: %[5.3f]{0 \r\n" +
                                                                "        }", meth_item_id, meth_var_id, 1);

                            meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.PROBE__LENGTHADJ__REQU__SHORTER);
                            meth_var_id[0] = 0;
                            iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                            // The options map to Mchselect 1, 2 and 3 and are written as 0, 1 and
                            // 2 to PROBE__LENGTHADJ__REQU__SHORTER.
                            iRc = select_from_menu(context, "determine length: {0}", meth_item_id, meth_var_id, 1, "length ok;too short;too long", ref Mchselect);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            switch (Mchselect)
                            {
                                case 1://length ok
                                    // length ok writes 0, the value that ends the do loop once it
                                    // is read back into probeknown.
                                    iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 0);
                                    if (iRc != 0)
                                    {
                                        display_builtin_error(context, iRc);
                                        switch (iRc)
                                        {
                                            case 1813:
                                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                                break;
                                            case 1814:
                                                //1814: ERROR: A communications error has occurred: %s.
                                                display_comm_error(context, get_comm_error(context));
                                                break;
                                        }//switch
                                        method_abort(context, "Set to OOS;Abort");
                                    }//if
                                    iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                                    if (iRc != 0)
                                    {
                                        display_builtin_error(context, iRc);
                                        switch (iRc)
                                        {
                                            case 1813:
                                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                                break;
                                            case 1814:
                                                //1814: ERROR: A communications error has occurred: %s.
                                                display_comm_error(context, get_comm_error(context));
                                                break;
                                        }//switch
                                        method_abort(context, "Set to OOS;Abort");
                                    }//if
                                    iRc = display_message(context, "length ok", select_item_id, select_var_id, 0);
                                    break;
                                case 2://too short
                                    // too short writes 1, so after the read-back the loop shows
                                    // the length again and asks once more.
                                    iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 1);
                                    if (iRc != 0)
                                    {
                                        display_builtin_error(context, iRc);
                                        switch (iRc)
                                        {
                                            case 1813:
                                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                                break;
                                            case 1814:
                                                //1814: ERROR: A communications error has occurred: %s.
                                                display_comm_error(context, get_comm_error(context));
                                                break;
                                        }//switch
                                        method_abort(context, "Set to OOS;Abort");
                                    }//if
                                    iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                                    if (iRc != 0)
                                    {
                                        display_builtin_error(context, iRc);
                                        switch (iRc)
                                        {
                                            case 1813:
                                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                                break;
                                            case 1814:
                                                //1814: ERROR: A communications error has occurred: %s.
                                                display_comm_error(context, get_comm_error(context));
                                                break;
                                        }//switch
                                        method_abort(context, "Set to OOS;Abort");
                                    }//if
                                    iRc = display_message(context, "too short", select_item_id, select_var_id, 0);
                                    break;
                                case 3://too long
                                    // too long writes 2, which also keeps the loop running.
                                    iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 2);
                                    if (iRc != 0)
                                    {
                                        display_builtin_error(context, iRc);
                                        switch (iRc)
                                        {
                                            case 1813:
                                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                                break;
                                            case 1814:
                                                //1814: ERROR: A communications error has occurred: %s.
                                                display_comm_error(context, get_comm_error(context));
                                                break;
                                        }//switch
                                        method_abort(context, "Set to OOS;Abort");
                                    }//if
                                    iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                                    if (iRc != 0)
                                    {
                                        display_builtin_error(context, iRc);
                                        switch (iRc)
                                        {
                                            case 1813:
                                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                                break;
                                            case 1814:
                                                //1814: ERROR: A communications error has occurred: %s.
                                                display_comm_error(context, get_comm_error(context));
                                                break;
                                        }//switch
                                        method_abort(context, "Set to OOS;Abort");
                                    }//if
                                    iRc = display_message(context, "too long", select_item_id, select_var_id, 0);
                                    break;
                                // An unknown choice aborts. Apart from that, the loop ends only
                                // when the read-back value is neither 1 nor 2.
                                default:
                                    method_abort(context, "A undefined ERROR has occured!!\r\n" +
                                        "        \r\n" +
                                        "        Method aborting\r\n" +
                                        "        ");
                                    break;
                            }//switch
                            // The ids are set again before the copy. No read_value comes before
                            // this get, and probeknown then decides whether another pass runs.
                            meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.PROBE__LENGTHADJ__REQU__SHORTER);
                            meth_var_id[0] = 0;
                            iRc = get_unsigned_value(context, meth_item_id[0], meth_var_id[0], ref probeknown);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }
                            // Masked to the low byte. Any value other than 1 or 2, including 0,
                            // ends the do loop.
                            probeknown = probeknown & 0xFF;
                        } while (probeknown == 1 || probeknown == 2);//do while
                    }//if (probecovered == 1)
                }//if (check == 1)

                // The same three accepted values as in the unlock switch. If the parameter was
                // already unlocked on entry, nothing is asked here. Otherwise the user entered a
                // code earlier, and modereal still holds the value read before that.
                switch (modereal)
                {
                    case 33300://without

                        break;
                    case 2457://with

                        break;
                    case 33123://temp with

                        break;
                    default:
                        iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                        // YES writes modereal back to the locking parameter, and NO only echoes
                        // NO. Any other choice matches no case and writes nothing.
                        iRc = select_from_menu(context, "The parameters were locked before.\r\n" +
                                                        "        Do you want to lock the parameters?\r\n        ", select_item_id, select_var_id, (int)0, "YES;NO", ref Mchselect);
                        if (iRc != 0)
                        {
                            display_builtin_error(context, iRc);
                            switch (iRc)
                            {
                                case 1813:
                                    //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                    get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                    display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                    break;
                                case 1814:
                                    //1814: ERROR: A communications error has occurred: %s.
                                    display_comm_error(context, get_comm_error(context));
                                    break;
                            }//switch
                            method_abort(context, "Set to OOS;Abort");
                        }//if
                        // The ids must be reset here because every probe step reassigned them. The
                        // YES write and its error reports use REF___LOCKING with member 0.
                        meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.REF___LOCKING);
                        meth_var_id[0] = 0;
                        switch (Mchselect)
                        {
                            case 1://YES
                                // Worked case: if the locking value read after the mode step was 0
                                // and the user then entered an accepted code, YES writes 0 back.
                                // The device then ends with the low 16 bits it held before the
                                // code was entered.
                                iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], modereal);
                                if (iRc != 0)
                                {
                                    display_builtin_error(context, iRc);
                                    switch (iRc)
                                    {
                                        case 1813:
                                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                            break;
                                        case 1814:
                                            //1814: ERROR: A communications error has occurred: %s.
                                            display_comm_error(context, get_comm_error(context));
                                            break;
                                    }//switch
                                    method_abort(context, "Set to OOS;Abort");
                                }//if
                                iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                                if (iRc != 0)
                                {
                                    display_builtin_error(context, iRc);
                                    switch (iRc)
                                    {
                                        case 1813:
                                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                            break;
                                        case 1814:
                                            //1814: ERROR: A communications error has occurred: %s.
                                            display_comm_error(context, get_comm_error(context));
                                            break;
                                    }//switch
                                    method_abort(context, "Set to OOS;Abort");
                                }//if
                                iRc = display_message(context, "YES", select_item_id, select_var_id, 0);
                                break;
                            case 2://NO
                                // NO leaves the locking parameter holding the code entered
                                // earlier.
                                iRc = display_message(context, "NO", select_item_id, select_var_id, 0);
                                break;
                        }//switch
                        break;
                }//switch(modereal)

                // The user is asked to restore the mode only when this method itself wrote 128 to
                // TARGET. If the block was already in OOS on entry, the mode is left as it was
                // found.
                if (Timerelease != 0)
                {
                    iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                    // AUTO writes 8, MANUAL writes 16 and Stay in OOS writes 128 to the TARGET
                    // member of the mode block, each followed by send_value. No ACTUAL polling
                    // follows these writes.
                    iRc = select_from_menu(context, "The mode was changed to OOS. Restore the mode.\r\n        ", select_item_id, select_var_id, 0, "AUTO;MANUAL;Stay in OOS", ref Mchselect);
                    if (iRc != 0)
                    {
                        display_builtin_error(context, iRc);
                        switch (iRc)
                        {
                            case 1813:
                                //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                break;
                            case 1814:
                                //1814: ERROR: A communications error has occurred: %s.
                                display_comm_error(context, get_comm_error(context));
                                break;
                        }//switch
                        method_abort(context, "Set to OOS;Abort");
                    }//if
                    // meth ids are reset to the mode block TARGET, because the probe and relock
                    // steps reassigned them.
                    meth_item_id[0] = __ddc__item_id((int)eAttributeIdx.RADAR_____MODE_BLK);
                    meth_var_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    switch (Mchselect)
                    {
                        case 1://Change mode to Auto
                            // 8 is the value written for the AUTO choice.
                            iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 8);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = display_message(context, "AUTO", select_item_id, select_var_id, 0);
                            break;
                        case 2://Change mode to Manual
                            // 16 is the value written to the same TARGET member for the MANUAL
                            // choice.
                            iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 16);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = display_message(context, "MANUAL", select_item_id, select_var_id, 0);
                            break;
                        case 3://Stay in OOS
                            // Stay in OOS writes the same value 128 that was written earlier, and
                            // still calls send_value.
                            iRc = put_unsigned_value(context, meth_item_id[0], meth_var_id[0], 128);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = send_value(context, meth_item_id[0], meth_var_id[0]);
                            if (iRc != 0)
                            {
                                display_builtin_error(context, iRc);
                                switch (iRc)
                                {
                                    case 1813:
                                        //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                                        get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                                        display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                                        break;
                                    case 1814:
                                        //1814: ERROR: A communications error has occurred: %s.
                                        display_comm_error(context, get_comm_error(context));
                                        break;
                                }//switch
                                method_abort(context, "Set to OOS;Abort");
                            }//if
                            iRc = display_message(context, "OOS", select_item_id, select_var_id, 0);
                            break;
                    }//switch
                }//if(Timerelease != 0)
                // iRc is checked only after the second completion message, so the handler below
                // reports a failure of that message alone.
                iRc = display_message(context, "----------------------------------------------------------------", select_item_id, select_var_id, (int)0);
                iRc = display_message(context, "\r\n" +
                                        "        method completed successfully\r\n" +
                                        "        ", select_item_id, select_var_id, 0);
                if (iRc != 0)
                {
                    display_builtin_error(context, iRc);
                    switch (iRc)
                    {
                        case 1813:
                            //1813: ERROR: A response code error has occurred in <%s1><%s2> - %x: %s3.
                            get_response_code(context, ref resp_code, ref meth_item_id[0], ref meth_var_id[0]);
                            display_response_code(context, meth_item_id[0], meth_var_id[0], resp_code);
                            break;
                        case 1814:
                            //1814: ERROR: A communications error has occurred: %s.
                            display_comm_error(context, get_comm_error(context));
                            break;
                    }//switch
                    method_abort(context, "Set to OOS;Abort");
                }//if
            }
            catch (System.Threading.ThreadAbortException exc)
            {
                // Thread.ResetAbort cancels the pending thread abort, so the exception is not
                // raised again at the end of this catch block. The finally block and the final
                // throw therefore still run, and the abort is recorded in m_Aborting.
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                // EmitError reports the method label and the exception message. The caller later
                // receives only the generic message thrown at the end.
                me.DeviceInteraction.EmitError("abort DD-Method BRALERA_CAL_BASIC.0.METHOD.LENGTHADJUSTMENT:  " + exc.Message);
            }
            catch (Exception exc)
            {
                // Any other exception is handled the same way, but without ResetAbort.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method BRALERA_CAL_BASIC.0.METHOD.LENGTHADJUSTMENT:  " + exc.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try, including after either catch,
                // and before the aborting check below.
                context.TerminateMethod();
            }
            // Throws only when m_Aborting is true after cleanup. The new Exception carries Method
            // Aborted !!! with no inner exception, so the original message reaches only EmitError.
            if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }
    }
}
