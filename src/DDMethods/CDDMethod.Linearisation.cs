/*
 * Runs a device method that sets up level linearisation. It checks a lock parameter and the
 * block's target mode, can switch the block to out of service and poll the actual mode, and can
 * ask for an unlock code. It then writes a level/ullage choice, reads it back, and for two of its
 * four values asks for a linearisation type and that type's values, including a 32-point table
 * editor and viewer. The single-element ddItem and memberId arrays carry the item and member for
 * the calls that use them, so each step sets them first. Exceptions are reported, the context is
 * ended in finally, and a generic exception is thrown.
 */
using System;
using System.Threading;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
        /// <summary>
        /// Entry point for the linearisation method. It returns nothing on success. When an
        /// exception was caught during the run, it ends by throwing a plain Exception after the
        /// context has been terminated. The attribute index and the online/offline index are not
        /// used directly here. They are only handed to the method context, together with the fixed
        /// method name string that also appears in the error reports at the end.
        /// </summary>
        internal static void DDMethod_attrIdx_eh_guidedradarlevel_cal_basic_0_METHOD5_linearisation_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast goes through object, so it compiles whatever the static type of me is. If
            // me is not a CProducerConsumer at run time, the cast throws InvalidCastException.
            // Because this happens before the try block, that exception is not caught below: no
            // error is emitted, m_Aborting is not set and TerminateMethod is not called.
            CProducerConsumer prodConsMap = (CProducerConsumer)(object)me;
            // The context is created outside the try so that the catch and finally blocks can use
            // it. Every built-in call below takes mcontext as its first argument. Its m_Aborting
            // flag and TerminateMethod are the only members this method touches directly.
            CDDMethodContext mcontext = new CDDMethodContext(prodConsMap, attr, OnOffl, "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.LINEARISATION");

            // Everything from the first device read to the final success message runs inside this
            // try. An exception thrown by any built-in call, or raised through method_abort, is
            // handled by the two catch blocks below, and finally runs in every case.
            try
            {
                // Receives the 1-based index of the entry the user picks in each select_from_menu
                // call; the switches below test 1, 2, 3 and so on. It starts at 0, which no switch
                // case handles. The same variable is reused by every menu, so each switch reads
                // the value left by the menu just before it.
                int DialogueReturn = 0;
                int DialogueExecRet;
                int ReadRetVal;
                int GetUnsRetVal;
                int GetFloatRetVal;
                int PutUnsRetVal;
                int SendRetVal;
                int DisplRetVal;
                int DispDynRetVal;
                int EditDevRetVal;
                int DisplDynRetVal;
                // Filled only by get_response_code in the error blocks, where the built-in also
                // receives ddItem[0] and memberId[0] by ref. It is then passed straight to
                // display_response_code.
                uint RespCd = 0;
                // Counter shared by two loops. The out-of-service wait reads the actual mode up to
                // 15 times. The unlock prompt counts code entries and allows one first entry plus
                // up to three repeats. Each loop sets the counter to 0 before it starts.
                int getvalueobtained = 0;
                uint this_block_mode = 0;
                // Set to 1 only in the branch that writes the out-of-service mode. The final
                // restore-mode menu is shown only when it is nonzero, so a block that was already
                // out of service is left alone at the end.
                uint abortKeyArray;
                // One-element zero arrays passed as the value-reference lists of prompts that take
                // a count of 0. The prompts that embed a {0} placeholder pass ddItem and memberId
                // with a count of 1 instead.
                uint[] ByteArray_0 = {0};
                uint[] ByteArray_1 = {0};
                // ddItem[0] and memberId[0] hold the item and member that the next read_value,
                // get_*_value, edit_device_value, put_unsigned_value or send_value call works on.
                // The error blocks pass them by ref to get_response_code, so after a failed call
                // they may hold what that built-in wrote. Each later step assigns them again
                // before use.
                uint[] ddItem = {0};
                uint[] memberId = {0};
                uint man_lock = 0;
                uint loc_lock = 0;
                // Address item 532 for reading the upper bound of the diameter and input-level
                // checks. Using separate arrays lets the 532 read happen without first changing
                // ddItem and memberId.
                uint[] zzz_ElementsArray = {0};
                uint[] zzz_SubindexArray = {0};
                // Three item/member pairs (table number, input level, input volume), used as {0},
                // {1} and {2} in the table-viewer acknowledgement. They are filled again on each
                // pass of the viewer loop.
                uint[] transducer_values = {0, 0, 0};
                uint[] transducer_subindex = {0, 0, 0};
                uint upper_level = 0;
                // Loop control for the table editor and the table viewer. 0x1 repeats the do-while
                // and 0x0 leaves it. The 'abort' and 'table on' choices set 0, and 'next point'
                // and 'previous point' set 1.
                uint goto_next = 0;
                // Float read from item 532. It is the upper bound for the vessel diameter (which
                // must be greater than 0 and not above it) and for the manually entered input
                // level (0 up to it, inclusive).
                float measvalue_2 = 0;
                // Range for the max. scale entry, set from the unit code read from item 515. The
                // last_input pair below is the range for the input volume in the table editor. The
                // two ranges are the same for the four listed unit codes and differ only in their
                // default lower bound.
                float lower_limit = 0;
                float upper_limit = 0;
                float last_input_lower_limit = 0;
                float last_input_upper_limit = 0;
                // Despite its type, holds the unit code read from item 515 and masked to 16 bits.
                // It selects which limit pair applies. higher_src_range is the float scratch value
                // that receives, in turn, the max. scale, the diameter, the input level and the
                // input volume.
                uint lower_src_range = 0;
                float higher_src_range = 0;
                // set_table_no is the table point number entered or stepped through, kept in
                // 1..32. line_counter is read from the same item 516 in the editor and is wrapped
                // in the same 1..32 range by next/previous.
                uint set_table_no = 0;
                uint line_counter = 0;
                // Both flags start at 0. 'clear table' sets set_table_virgin and 'view table' sets
                // set_table_past. Either one set skips every unit, scale, diameter and table-entry
                // prompt. The viewer runs only when set_table_past is 1 and set_table_virgin is 0.
                uint set_table_past;
                uint set_table_virgin;
                // Receives item 513 as read back from the device after the level/ullage menu,
                // masked to one byte. The linearisation block and the present-error check both run
                // only for the values 0 and 2.
                uint pv_unit = 0;
                uint temp_pv_unit;
                // Read from item 534 and masked to one byte. A nonzero value makes the method show
                // that item through display_dynamics before the closing steps.
                uint present_error = 0;

                ByteArray_0[0] = 0x0;
                ByteArray_1[0] = 0x0;

                abortKeyArray = 0;

                // Cleared here because the flags are only ever set to 1 later. They stay unchanged
                // through the rest of the method, so they gate every later table-related step.
                set_table_virgin = 0;
                set_table_past = 0;

                // First read of item 525, member 0. The value lands in man_lock and is tested only
                // against the two values that stop the method. The same item is read again further
                // down into loc_lock for the unlock and relock logic.
                ddItem[0] = __ddc__item_id(525);
                memberId[0] = 0x0;
                ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                if(ReadRetVal != 0)
                {
                    // Standard error handling repeated after each checked call. The built-in error
                    // is shown first. For return code 1813, get_response_code fills RespCd and may
                    // rewrite ddItem[0] and memberId[0] through ref, and display_response_code
                    // shows them. For 1814, the communication error from get_comm_error is shown.
                    // Any other code only gets the built-in message. method_abort is then called
                    // with the same text in every block.
                    display_builtin_error(mcontext, ReadRetVal);
                    switch(ReadRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    // Every error block passes this same string, which matches the menu entries of
                    // the out-of-service prompt, to method_abort.
                    method_abort(mcontext, "Set to OOS;Abort");
                }
                // read_value is called first and get_unsigned_value then takes the value for the
                // same item and member. The code keeps this read-then-get order for each parameter
                // it inspects.
                GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref man_lock);
                if(GetUnsRetVal != 0)
                {
                    display_builtin_error(mcontext, GetUnsRetVal);
                    switch(GetUnsRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
                // Keeps the low 16 bits. For example, a raw value of 0x184CF becomes 0x84CF, which
                // is 33999, so the test below is made on 16-bit values whatever the upper bits
                // hold.
                man_lock = (man_lock & 0xffff);

                // Only these two masked values stop the method here, with a local-operation
                // warning. Any other value, including the ones accepted later as unlocked, passes
                // on to the mode check.
                if(man_lock == 33999||man_lock == 33998)
                    method_abort(mcontext, "\r\n"+
                        "        WARNING!\r\n"+
                        "        The manufacturer parameters are\r\n"+
                        "        locked by local operation!\r\n        "+
                        "\r\n        Method aborting"+
                        "\r\n        ");

                // Reads the TARGET member of item 126. ddItem[0] stays at 126 through the
                // out-of-service branch, which writes the same item's TARGET member and then polls
                // its ACTUAL member.
                ddItem[0] = __ddc__item_id(126);
                memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET); /* TARGET */
                GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref this_block_mode);
                if(GetUnsRetVal != 0)
                {
                    display_builtin_error(mcontext, GetUnsRetVal);
                    switch(GetUnsRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
                // Keeps only the low byte, so for example a raw 0x180 is compared as 0x80.
                this_block_mode = (this_block_mode & 0xff);
                if(GetUnsRetVal != 0)
                {
                    display_builtin_error(mcontext, GetUnsRetVal);
                    switch(GetUnsRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
                // Any value other than 0x80 leads to the out-of-service prompt. With 0x80 nothing
                // is written, and abortKeyArray stays 0.
                if (this_block_mode != 0x80) /* BLOCKMODE_TARGET != OOS */
                {
                    // A separator line shown before the dialog. Its return value is not checked
                    // here, unlike the menu call that follows.
                    DisplRetVal = display_message(mcontext, "--------------------------------"+
                        "--------------------------------", ByteArray_0, ByteArray_1, 0);
                    // The two menu entries give DialogueReturn 1 for setting the mode and 2 for
                    // stopping the method. The prompt has no placeholder, so the reference arrays
                    // are passed with count 0.
                    DialogueExecRet = select_from_menu(mcontext, "\r\n"+
                        "        WARNING!\r\n"+
                        "        The Block is not in Out of Service mode.\r"+
                        "\n        ", ByteArray_0, ByteArray_1, 0,
                        "Set to OOS;"+
                        "Abort", ref DialogueReturn);
                    if(DialogueExecRet != 0)
                    {
                        display_builtin_error(mcontext, DialogueExecRet);
                        switch(DialogueExecRet){case 1813:
                        get_response_code(mcontext,
                            ref RespCd, ref ddItem[0], ref memberId[0]);
                        display_response_code(mcontext,
                            ddItem[0], memberId[0], RespCd);
                        break; case 1814:
                        display_comm_error(mcontext,
                            get_comm_error(mcontext));
                        break; default: break; }

                        method_abort(mcontext, "Set to OOS;Abort");
                    }
                    // Only 1 and 2 are handled. Any other return falls to the empty default, so
                    // the method continues with the block mode unchanged and abortKeyArray still
                    // 0.
                    switch(DialogueReturn)
                    {
                        case 1: /* case 'Set to OOS' */
                            memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET); /* TARGET */
                            // ddItem[0] is still 126 from the TARGET read above, unless an error
                            // block changed it through get_response_code. memberId[0] is set to
                            // TARGET again right before this write for the same reason.
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x80);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            // The new value is written locally with put_unsigned_value and then
                            // transmitted with send_value. Each write in this method uses that
                            // two-step pair.
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            // The counter restarts at 0 and the member switches from TARGET to
                            // ACTUAL, so the loop below polls the mode the block actually reports
                            // after the target was sent.
                            getvalueobtained = 0;
                            memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); /* ACTUAL */
                            // Each pass reads ACTUAL and stores it in man_lock, reused here as a
                            // scratch value, then adds one to the counter. The loop stops when the
                            // value equals 0x80 or the counter reaches 15. For example, 0x80 on
                            // the third read leaves the counter at 3. No delay is made between
                            // reads.
                            do
                            {
                                ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                                if(ReadRetVal != 0)
                                {
                                    display_builtin_error(mcontext, ReadRetVal);
                                    switch(ReadRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref man_lock);
                                if(GetUnsRetVal != 0)
                                {
                                    display_builtin_error(mcontext, GetUnsRetVal);
                                    switch(GetUnsRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                getvalueobtained++;
                            }while((man_lock != 0x80) && (getvalueobtained < 15));
                            // Recorded before the timeout test, so the end-of-method restore menu
                            // is tied to this branch having written the out-of-service target.
                            abortKeyArray = 1;
                            // A counter of 15 means the loop ran out of reads. In that case
                            // method_abort is called with a timeout message instead of the usual
                            // error text.
                            if(getvalueobtained >= 15)
                                method_abort(mcontext, "TIMEOUT ERROR\r\n"+
                                    "        The device is not responding."+
                                    "");
                            DisplRetVal = display_message(mcontext, "Set to "+
                                "OOS", ByteArray_0, ByteArray_1, 0);
                            break;
                        // The second menu entry calls method_abort without writing anything, so
                        // the block mode stays as it was.
                        case 2: /* case 'Abort' */

                            method_abort(mcontext, "\r\n        Method aborting"+
                                "\r\n        ");
                            break;
                        default:
                            break;
                    }
                }
                // Reads item 525 again, this time into loc_lock. loc_lock is not written again
                // after this step, so the end of the method still has the value found before any
                // unlock code was entered and can write it back.
                ddItem[0] = __ddc__item_id(525);
                memberId[0] = 0x0;
                ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                if(ReadRetVal != 0)
                {
                    display_builtin_error(mcontext, ReadRetVal);
                    switch(ReadRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
                GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref loc_lock);
                if(GetUnsRetVal != 0)
                {
                    display_builtin_error(mcontext, GetUnsRetVal);
                    switch(GetUnsRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
                // Same 16-bit mask as for man_lock. The switch below and the relock switch at the
                // end both compare this masked value.
                loc_lock = (loc_lock & 0xffff);

                // When the masked value equals one of these three codes, no unlock prompt is shown
                // and the method goes straight on. The same three cases skip the relock question
                // at the end.
                switch(loc_lock)
                {
                    case 33300: /*33300*/ /* 0x8214 */

                        break;
                    case 2457: /*2457*/ /* 0x0999 */

                        break;
                    case 33123: /*33123*/ /* 0x8163 */

                        break;
                    // Any other value asks the user for an unlock code. The code is edited into
                    // item 525 itself, then sent, then read back and masked, and the read-back
                    // value decides whether the code counts as accepted.
                    default:
                        DisplRetVal = display_message(mcontext, "--------------------------------"+
                            "--------------------------------", ByteArray_0, ByteArray_1, 0);
                        getvalueobtained = 0;
                        // ddItem[0] and memberId[0] still address item 525, member 0 from the
                        // loc_lock read, so the user edits that parameter directly. The prompt has
                        // no placeholder, so the reference arrays are passed with count 0.
                        EditDevRetVal = edit_device_value(mcontext, "\r\n"+
                            "        WARNING!\r\n        The manufacturer pa"+
                            "rameters are locked.\r\n        Enter the code"+
                            " to unlock the parameters.\r\n        ",
                            ByteArray_0, ByteArray_1, 0, ddItem[0], memberId[0]);
                        if(EditDevRetVal != 0)
                        {
                            display_builtin_error(mcontext, EditDevRetVal);
                            switch(EditDevRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                        if(SendRetVal != 0)
                        {
                            display_builtin_error(mcontext, SendRetVal);
                            switch(SendRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        // The value the device holds after the send is checked, not the text the
                        // user typed. It lands in man_lock, which now serves as the unlock result.
                        GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref man_lock);
                        if(GetUnsRetVal != 0)
                        {
                            display_builtin_error(mcontext, GetUnsRetVal);
                            switch(GetUnsRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        man_lock = (man_lock & 0xffff);

                        // The counter becomes 1 after the first entry. The loop repeats while the
                        // code is not one of the three accepted values and the counter is at most
                        // 3, so the user gets up to four entries in all. For example, wrong codes
                        // on entries one to three followed by a wrong fourth leave the counter at
                        // 4 and the loop stops.
                        getvalueobtained++;
                        while((man_lock != 33300) && (man_lock != 2457) && (man_lock != 33123) && (getvalueobtained <= 3))
                        {
                            EditDevRetVal = edit_device_value(mcontext,
                                "The code is not correct.\r\n        Enter the"+
                                " code to unlock the parameters.\r\n        "+
                                "", ByteArray_0, ByteArray_1, 0, ddItem[0],
                                memberId[0]);
                            if(EditDevRetVal != 0)
                            {
                                display_builtin_error(mcontext, EditDevRetVal);
                                switch(EditDevRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref man_lock);
                            if(GetUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, GetUnsRetVal);
                                switch(GetUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            man_lock = (man_lock & 0xffff);

                            getvalueobtained++;
                        }
                        // After a correct code on the last try the counter is also 4, so this
                        // test checks the code held after the loop, not the attempts. Example:
                        // correct code on the fourth try leaves the counter at 4 and no abort.
                        if((man_lock != 33300) && (man_lock != 2457) && (man_lock != 33123))
                            method_abort(mcontext, "The code is not correct.\r"+
                                "\n        Method aborting\r\n        ");
                            // This break has no braces around it with the if above, so it runs
                            // whether or not method_abort was called and ends the default case of
                            // the switch.
                            break;
                }
                // Unlike the earlier separators, this display_message result is checked and goes
                // through the error block on failure.
                DisplRetVal = display_message(mcontext, "--------------------------------"+
                    "--------------------------------", ByteArray_0, ByteArray_1, 0);
                if(DisplRetVal != 0)
                {
                    display_builtin_error(mcontext, DisplRetVal);
                    switch(DisplRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
                // Item 513 is shown in the prompt through {0} with a count of 1, so the user sees
                // its current value next to the four choices.
                ddItem[0] = __ddc__item_id(513);
                memberId[0] = 0x0;
                DialogueExecRet = select_from_menu(mcontext, "level/ullage:"+
                    " {0}", ddItem, memberId, 1, "level CU;level DU;ullage "+
                    "CU;ullage DU", ref DialogueReturn);
                if(DialogueExecRet != 0)
                {
                    display_builtin_error(mcontext, DialogueExecRet);
                    switch(DialogueExecRet){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
                // Menu entries 1 to 4 write 0x0 to 0x3 to item 513. For example, picking 'ullage
                // CU' (entry 3) writes 0x2. Any other return calls method_abort with the
                // undefined-error text.
                switch(DialogueReturn)
                {
                    case 1: /* case 'level CU' */
                        // ddItem[0] still holds 513 and memberId[0] holds 0 from the menu setup.
                        // The written value is one less than the menu index.
                        PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x0);
                        if(PutUnsRetVal != 0)
                        {
                            display_builtin_error(mcontext, PutUnsRetVal);
                            switch(PutUnsRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                        if(SendRetVal != 0)
                        {
                            display_builtin_error(mcontext, SendRetVal);
                            switch(SendRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        DisplRetVal = display_message(mcontext, "level CU",
                            ByteArray_0, ByteArray_1, 0);
                        break;
                    case 2: /* case 'level DU' */
                        PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x1);
                        if(PutUnsRetVal != 0)
                        {
                            display_builtin_error(mcontext, PutUnsRetVal);
                            switch(PutUnsRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                        if(SendRetVal != 0)
                        {
                            display_builtin_error(mcontext, SendRetVal);
                            switch(SendRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        DisplRetVal = display_message(mcontext, "level DU",
                            ByteArray_0, ByteArray_1, 0);
                        break;
                    case 3: /* case 'ullage CU' */
                        PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x2);
                        if(PutUnsRetVal != 0)
                        {
                            display_builtin_error(mcontext, PutUnsRetVal);
                            switch(PutUnsRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                        if(SendRetVal != 0)
                        {
                            display_builtin_error(mcontext, SendRetVal);
                            switch(SendRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        DisplRetVal = display_message(mcontext, "ullage CU",
                            ByteArray_0, ByteArray_1, 0);
                        break;
                    case 4: /* case 'ullage DU' */
                        PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x3);
                        if(PutUnsRetVal != 0)
                        {
                            display_builtin_error(mcontext, PutUnsRetVal);
                            switch(PutUnsRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                        if(SendRetVal != 0)
                        {
                            display_builtin_error(mcontext, SendRetVal);
                            switch(SendRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        DisplRetVal = display_message(mcontext, "ullage DU",
                            ByteArray_0, ByteArray_1, 0);
                        break;
                    default:
                        method_abort(mcontext, "A undefined ERROR has occured"+
                            "!!\r\n        \r\n        Method aborting\r\n    "+
                            "    ");
                        break;
                }
                // Reads item 513 back from the device instead of trusting the menu choice. The
                // branches below therefore follow whatever value the device now holds.
                ddItem[0] = __ddc__item_id(513);
                memberId[0] = 0x0;
                ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                if(ReadRetVal != 0)
                {
                    display_builtin_error(mcontext, ReadRetVal);
                    switch(ReadRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
                GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref pv_unit);
                if(GetUnsRetVal != 0)
                {
                    display_builtin_error(mcontext, GetUnsRetVal);
                    switch(GetUnsRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
                // Keeps the low byte. The two accepted values, 0 and 2, are the ones the 'level
                // CU' and 'ullage CU' entries write. For 'level DU' or 'ullage DU' (1 or 3) the
                // whole linearisation block is skipped and the method goes on to the closing
                // delay.
                pv_unit = (pv_unit & 0xff);

                if(pv_unit == 0 || pv_unit == 2)
                {
                    // The seven menu entries share item 514 and show its current value through
                    // {0}. Entries 1 to 6 write 0x0 to 0x5. Entry 7, 'view table', writes nothing.
                    ddItem[0] = __ddc__item_id(514); /* LINEARISATION */
                    memberId[0] = 0x0;
                    DisplRetVal = display_message(mcontext, "--------------------------------"+
                        "--------------------------------", ByteArray_0, ByteArray_1, 0);
                    DialogueExecRet = select_from_menu(mcontext, "linearisati"+
                        "on: {0}", ddItem, memberId, 1, "linear;horizontal cyl"+
                        ";manual;semi-automatic;table on;clear table;view tab"+
                        "le", ref DialogueReturn);
                    if(DialogueExecRet != 0)
                    {
                        display_builtin_error(mcontext, DialogueExecRet);
                        switch(DialogueExecRet){case 1813:
                        get_response_code(mcontext,
                            ref RespCd, ref ddItem[0], ref memberId[0]);
                        display_response_code(mcontext,
                            ddItem[0], memberId[0], RespCd);
                        break; case 1814:
                        display_comm_error(mcontext,
                            get_comm_error(mcontext));
                        break; default: break; }

                        method_abort(mcontext, "Set to OOS;Abort");
                    }
                    // For example, 'manual' (entry 3) writes 0x2 and 'table on' (entry 5) writes
                    // 0x4. The last two entries also set the flags that decide whether the later
                    // prompts or the viewer run. Any other return calls method_abort.
                    switch(DialogueReturn)
                    {
                        case 1: /* case 'linear' */
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x0);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext, "linear",
                                ByteArray_0, ByteArray_1, 0);
                            break;
                        case 2: /* case 'horizontal cyl' */
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x1);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext, "horizonta"+
                                "l cyl", ByteArray_0, ByteArray_1, 0);
                            break;
                        case 3: /* case 'manual' */
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x2);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext, "manual",
                                ByteArray_0, ByteArray_1, 0);
                            break;
                        case 4: /* case 'semi-automatic' */
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x3);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext, "semi-autom"+
                                "atic", ByteArray_0, ByteArray_1, 0);
                            break;
                        case 5: /* case 'table on' */
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x4);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext, "table on",
                                ByteArray_0, ByteArray_1, 0);
                            break;
                        case 6: /* case 'clear table' */
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x5);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext, "clear "+
                                "table", ByteArray_0, ByteArray_1, 0);
                            // Set after the write of 0x5 to item 514. Every later prompt and the
                            // viewer are skipped, and the method goes on to the closing steps.
                            set_table_virgin = 1;
                            break;
                        case 7: /* case 'view table' */
                            // Nothing is written to item 514, so it keeps its previous value. The
                            // flag skips the entry prompts and selects the table viewer further
                            // down.
                            set_table_past = 1;
                            break;
                        default:
                            method_abort(mcontext, "A undefined ERROR has occured"+
                                "!!\r\n        \r\n        Method aborting\r\n    "+
                                "    ");
                            break;
                    }
                    // The linearisation type is read back from the device into upper_level. All
                    // later branches test this read-back value, not the menu index.
                    ddItem[0] = __ddc__item_id(514); /* LINEARISATION */
                    memberId[0] = 0x0;
                    ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                    if(ReadRetVal != 0)
                    {
                        display_builtin_error(mcontext, ReadRetVal);
                        switch(ReadRetVal){case 1813:
                        get_response_code(mcontext,
                            ref RespCd, ref ddItem[0], ref memberId[0]);
                        display_response_code(mcontext,
                            ddItem[0], memberId[0], RespCd);
                        break; case 1814:
                        display_comm_error(mcontext,
                            get_comm_error(mcontext));
                        break; default: break; }

                        method_abort(mcontext, "Set to OOS;Abort");
                    }
                    GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref upper_level);
                    if(GetUnsRetVal != 0)
                    {
                        display_builtin_error(mcontext, GetUnsRetVal);
                        switch(GetUnsRetVal){case 1813:
                        get_response_code(mcontext,
                            ref RespCd, ref ddItem[0], ref memberId[0]);
                        display_response_code(mcontext,
                            ddItem[0], memberId[0], RespCd);
                        break; case 1814:
                        display_comm_error(mcontext,
                            get_comm_error(mcontext));
                        break; default: break; }

                        method_abort(mcontext, "Set to OOS;Abort");
                    }
                    // Keeps the low byte, so the switch compares values 0 to 255.
                    upper_level = (upper_level & 0xff);

                    // The five cases share one body, so the unit prompt appears for read-back
                    // values 0 to 4. The value 5 that 'clear table' writes, and any other value,
                    // fall to the empty default.
                    switch(upper_level)
                    {
                        case 0: /*0*/ /* 0x00 */
                        case 1: /*1*/ /* 0x01 */
                        case 2: /*2*/ /* 0x02 */
                        case 3: /*3*/ /* 0x03 */
                        case 4: /*4*/ /* 0x04 */

                            // Either flag set skips the unit prompt. For values 0 to 4 that flag
                            // can only be set by 'view table', because 'clear table' writes 5.
                            if(set_table_virgin == 0 && set_table_past == 0)
                            {
                                // Item 515 is edited through an 18-entry menu that shows its
                                // current value via {0}. Each entry writes its own numeric unit
                                // code, not its menu index.
                                ddItem[0] = __ddc__item_id(515); /* CUSTOMER_VALUE_UNIT */
                                memberId[0] = 0x0;
                                DisplRetVal = display_message(mcontext, "--------------------------------"+
                                    "--------------------------------", ByteArray_0, ByteArray_1, 0);
                                DialogueExecRet = select_from_menu(mcontext, "c"+
                                    "ustomer unit: {0}", ddItem, memberId, 1,
                                    "%;l;hl;m3;dm3;cm3;ft3;usgal;i gal;kg;t;lb;"+
                                    "ton;m;ft;mm;inch;\u00A0", ref DialogueReturn);
                                if(DialogueExecRet != 0)
                                {
                                    display_builtin_error(mcontext, DialogueExecRet);
                                    switch(DialogueExecRet){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                // 0x3ff marks that no unit was chosen. Every listed menu entry
                                // replaces it with a unit code. The default branch calls
                                // method_abort and leaves it unchanged.
                                temp_pv_unit = 0x3ff;
                                // For example, 'm' (entry 14) sets 1010 and 'mm' (entry 16) sets
                                // 1013. These codes are what the limit switches further down
                                // compare against when they read item 515 back.
                                switch(DialogueReturn)
                                {
                                    case 1: /* case '%' */
                                        temp_pv_unit = 1342;
                                        DisplRetVal = display_message(mcontext, "%",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 2: /* case 'l' */
                                        temp_pv_unit = 1038;
                                        DisplRetVal = display_message(mcontext, "l",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 3: /* case 'hl' */
                                        temp_pv_unit = 1041;
                                        DisplRetVal = display_message(mcontext, "hl",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 4: /* case 'm3' */
                                        temp_pv_unit = 1034;
                                        DisplRetVal = display_message(mcontext, "m3",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 5: /* case 'dm3' */
                                        temp_pv_unit = 1035;
                                        DisplRetVal = display_message(mcontext, "dm3",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 6: /* case 'cm3' */
                                        temp_pv_unit = 1036;
                                        DisplRetVal = display_message(mcontext, "cm3",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 7: /* case 'ft3' */
                                        temp_pv_unit = 1043;
                                        DisplRetVal = display_message(mcontext, "ft3",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 8: /* case 'usgal' */
                                        temp_pv_unit = 1048;
                                        DisplRetVal = display_message(mcontext, "usgal",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 9: /* case 'i gal' */
                                        temp_pv_unit = 1049;
                                        DisplRetVal = display_message(mcontext, "i gal",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 10: /* case 'kg' */
                                        temp_pv_unit = 1088;
                                        DisplRetVal = display_message(mcontext, "kg",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 11: /* case 't' */
                                        temp_pv_unit = 1092;
                                        DisplRetVal = display_message(mcontext, "t",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 12: /* case 'lb' */
                                        temp_pv_unit = 1094;
                                        DisplRetVal = display_message(mcontext, "lb",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 13: /* case 'ton' */
                                        temp_pv_unit = 1095;
                                        DisplRetVal = display_message(mcontext, "ton",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 14: /* case 'm' */
                                        temp_pv_unit = 1010;
                                        DisplRetVal = display_message(mcontext, "m",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 15: /* case 'ft' */
                                        temp_pv_unit = 1018;
                                        DisplRetVal = display_message(mcontext, "ft",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 16: /* case 'mm' */
                                        temp_pv_unit = 1013;
                                        DisplRetVal = display_message(mcontext, "mm",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    case 17: /* case 'inch' */
                                        temp_pv_unit = 1019;
                                        DisplRetVal = display_message(mcontext, "inch",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    // The last entry's label is a single non-breaking space, and
                                    // choosing it writes 1997.
                                    case 18: /* case '_' */
                                        temp_pv_unit = 1997;
                                        DisplRetVal = display_message(mcontext, "\u00A0",
                                            ByteArray_0, ByteArray_1, 0);
                                        break;
                                    default:
                                        method_abort(mcontext, "A undefined ERROR "+
                                            "has occured!!\r\n        \r\n      "+
                                            "  Method aborting\r\n        ");
                                        break;
                                }
                                // Only writes item 515 when a listed entry was picked. The
                                // sentinel 0x3ff is never written to the device.
                                if(temp_pv_unit != 0x3ff)
                                {
                                    PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], temp_pv_unit);
                                    if(PutUnsRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, PutUnsRetVal);
                                        switch(PutUnsRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                    if(SendRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, SendRetVal);
                                        switch(SendRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    // Reads item 514 again so that the scale, diameter and table branches below
                    // test the current device value.
                    ddItem[0] = __ddc__item_id(514); /* LINEARISATION */
                    memberId[0] = 0x0;
                    ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                    if(ReadRetVal != 0)
                    {
                        display_builtin_error(mcontext, ReadRetVal);
                        switch(ReadRetVal){case 1813:
                        get_response_code(mcontext,
                            ref RespCd, ref ddItem[0], ref memberId[0]);
                        display_response_code(mcontext,
                            ddItem[0], memberId[0], RespCd);
                        break; case 1814:
                        display_comm_error(mcontext,
                            get_comm_error(mcontext));
                        break; default: break; }

                        method_abort(mcontext, "Set to OOS;Abort");
                    }
                    GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref upper_level);
                    if(GetUnsRetVal != 0)
                    {
                        display_builtin_error(mcontext, GetUnsRetVal);
                        switch(GetUnsRetVal){case 1813:
                        get_response_code(mcontext,
                            ref RespCd, ref ddItem[0], ref memberId[0]);
                        display_response_code(mcontext,
                            ddItem[0], memberId[0], RespCd);
                        break; case 1814:
                        display_comm_error(mcontext,
                            get_comm_error(mcontext));
                        break; default: break; }

                        method_abort(mcontext, "Set to OOS;Abort");
                    }
                    upper_level = (upper_level & 0xff);

                    // The inner if is the only body of the outer if, so both conditions must hold:
                    // type 0 or 1, and neither table flag set.
                    if(upper_level == 0 || upper_level == 1)
                        if(set_table_virgin == 0 && set_table_past == 0)
                        {
                            // Reads item 515 back into lower_src_range, so the limit choice below
                            // uses the unit the device now holds, whether it was just written or
                            // left unchanged.
                            ddItem[0] = __ddc__item_id(515); /* CUSTOMER_VALUE_UNIT */
                            memberId[0] = 0x0;
                            ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                            if(ReadRetVal != 0)
                            {
                                display_builtin_error(mcontext, ReadRetVal);
                                switch(ReadRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref lower_src_range);
                            if(GetUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, GetUnsRetVal);
                                switch(GetUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            lower_src_range = (lower_src_range & 0xffff);

                            // Four unit codes get their own symmetric range. For example, choosing
                            // 'ft' earlier writes 1018, and here that gives −328.081 to 328.081.
                            // Any other code, such as 1038 from 'l', uses ±99999.
                            switch(lower_src_range)
                            {
                                case 1010: /*1010*/ /* 0x03f2 */

                                    lower_limit = -99.999f;
                                    upper_limit = 99.999f;
                                    break;
                                case 1013: /*1013*/ /* 0x03f5 */

                                    lower_limit = -99999.0f;
                                    upper_limit = 99999.0f;
                                    break;
                                case 1018: /*1018*/ /* 0x03fa */

                                    lower_limit = -328.081f;
                                    upper_limit = 328.081f;
                                    break;
                                case 1019: /*1019*/ /* 0x03fb */

                                    lower_limit = -3936.97f;
                                    upper_limit = 3936.97f;
                                    break;
                                default:
                                    lower_limit = -99999.0f;
                                    upper_limit = 99999.0f;
                                    break;
                            }
                            // Item 520 is edited with its current value shown through {0}. The
                            // value entered is then taken back as a float for the range check.
                            ddItem[0] = __ddc__item_id(520);
                            memberId[0] = 0x0;
                            DisplRetVal = display_message(mcontext, "--------------------------------"+
                                "--------------------------------", ByteArray_0, ByteArray_1, 0);
                            EditDevRetVal = edit_device_value(mcontext, "max. "+
                                "scale: {0}", ddItem, memberId, 1, ddItem[0],
                                memberId[0]);
                            if(EditDevRetVal != 0)
                            {
                                display_builtin_error(mcontext, EditDevRetVal);
                                switch(EditDevRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            GetFloatRetVal = get_float_value(mcontext, ddItem[0], memberId[0], ref higher_src_range);
                            if(GetFloatRetVal != 0)
                            {
                                display_builtin_error(mcontext, GetFloatRetVal);
                                switch(GetFloatRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            // The loop has no attempt limit. It keeps prompting until the value
                            // lies inside the range, bounds included. For example, with unit code
                            // 1010 an entry of 150 is rejected and 99.999 is accepted.
                            while(higher_src_range < lower_limit || higher_src_range > upper_limit)
                            {
                                EditDevRetVal = edit_device_value(mcontext,
                                    "Out of limits!\u00A0try again\r\n        max. "+
                                    "scale", ByteArray_0, ByteArray_1, 0, ddItem[0],
                                    memberId[0]);
                                if(EditDevRetVal != 0)
                                {
                                    display_builtin_error(mcontext, EditDevRetVal);
                                    switch(EditDevRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                GetFloatRetVal = get_float_value(mcontext, ddItem[0], memberId[0], ref higher_src_range);
                                if(GetFloatRetVal != 0)
                                {
                                    display_builtin_error(mcontext, GetFloatRetVal);
                                    switch(GetFloatRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                            }
                            // Sent only once the entered value passes the range check.
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                        }
                    // Only type 1 asks for the vessel diameter, and only when neither table flag
                    // is set. This runs after the max. scale step for the same type.
                    if(upper_level == 1 && set_table_virgin == 0 && set_table_past == 0)
                    {
                        // Reads item 532 into measvalue_2 before the diameter prompt, because that
                        // value is the upper bound of the check below.
                        zzz_ElementsArray[0] = __ddc__item_id(532);
                        zzz_SubindexArray[0] = 0x0;
                        ReadRetVal = read_value(mcontext, zzz_ElementsArray[0], zzz_SubindexArray[0]);
                        if(ReadRetVal != 0)
                        {
                            display_builtin_error(mcontext, ReadRetVal);
                            switch(ReadRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        GetFloatRetVal = get_float_value(mcontext, zzz_ElementsArray[0], zzz_SubindexArray[0], ref measvalue_2);
                        if(GetFloatRetVal != 0)
                        {
                            display_builtin_error(mcontext, GetFloatRetVal);
                            switch(GetFloatRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        // Item 521 is edited directly with its current value shown. The entry is
                        // then read back as a float into higher_src_range.
                        ddItem[0] = __ddc__item_id(521); /* TANK_DIAMETER */
                        memberId[0] = 0x0;
                        DisplRetVal = display_message(mcontext, "--------------------------------"+
                            "--------------------------------", ByteArray_0, ByteArray_1, 0);
                        EditDevRetVal = edit_device_value(mcontext,
                            "diameter vessel: {0}", ddItem, memberId, 1,
                            ddItem[0], memberId[0]);
                        if(EditDevRetVal != 0)
                        {
                            display_builtin_error(mcontext, EditDevRetVal);
                            switch(EditDevRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        GetFloatRetVal = get_float_value(mcontext, ddItem[0], memberId[0], ref higher_src_range);
                        if(GetFloatRetVal != 0)
                        {
                            display_builtin_error(mcontext, GetFloatRetVal);
                            switch(GetFloatRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        // The diameter must be greater than 0 and not above measvalue_2. For
                        // example, with measvalue_2 = 10, entries 0 and 12 are rejected and 10 is
                        // accepted. There is no attempt limit.
                        while(higher_src_range <= 0 || higher_src_range > measvalue_2)
                        {
                            EditDevRetVal = edit_device_value(mcontext,
                                "Out of limits!\u00A0try again\r\n        diameter "+
                                "vessel", ByteArray_0, ByteArray_1, 0, ddItem[0],
                                memberId[0]);
                            if(EditDevRetVal != 0)
                            {
                                display_builtin_error(mcontext, EditDevRetVal);
                                switch(EditDevRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            GetFloatRetVal = get_float_value(mcontext, ddItem[0], memberId[0], ref higher_src_range);
                            if(GetFloatRetVal != 0)
                            {
                                display_builtin_error(mcontext, GetFloatRetVal);
                                switch(GetFloatRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                        }
                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                        if(SendRetVal != 0)
                        {
                            display_builtin_error(mcontext, SendRetVal);
                            switch(SendRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                    }

                    // Types 2 and 3 run the table editor, again only when neither flag is set. The
                    // do-while runs at least once and repeats while goto_next is 1.
                    if(upper_level == 2 || upper_level == 3)
                        if(set_table_virgin == 0 && set_table_past == 0)
                            do
                            {
                                // Each pass starts by editing item 516, the table point number,
                                // with its current value shown. This lets the user jump to any
                                // point before entering its values.
                                ddItem[0] = __ddc__item_id(516);
                                memberId[0] = 0x0;
                                EditDevRetVal = edit_device_value(mcontext,
                                    "table no.: {0}", ddItem, memberId, 1,
                                    ddItem[0], memberId[0]);
                                if(EditDevRetVal != 0)
                                {
                                    display_builtin_error(mcontext, EditDevRetVal);
                                    switch(EditDevRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref set_table_no);
                                if(GetUnsRetVal != 0)
                                {
                                    display_builtin_error(mcontext, GetUnsRetVal);
                                    switch(GetUnsRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                // Accepts 1 to 32 inclusive. Because set_table_no is unsigned, the
                                // only value rejected on the low side is 0. For example, 33 is
                                // rejected and 32 is accepted.
                                while(set_table_no < 1 || set_table_no > 32)
                                {
                                    EditDevRetVal = edit_device_value(mcontext,
                                        "Out of limits!\u00A0try again\r\n        table "+
                                        "no.", ByteArray_0, ByteArray_1, 0, ddItem[0],
                                        memberId[0]);
                                    if(EditDevRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, EditDevRetVal);
                                        switch(EditDevRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref set_table_no);
                                    if(GetUnsRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, GetUnsRetVal);
                                        switch(GetUnsRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                }
                                SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                if(SendRetVal != 0)
                                {
                                    display_builtin_error(mcontext, SendRetVal);
                                    switch(SendRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                // Calls delayfor with 0x8 and a 'please wait' text after the point
                                // number is sent, before the level for that point is handled.
                                delayfor(mcontext, 0x8, "please wait", ByteArray_0, ByteArray_1, 0);
                                // Type 2 asks for the level by hand. Type 3 instead shows the live
                                // level through display_dynamics.
                                if(upper_level == 2)
                                {
                                    // Reads item 532 fresh for this point, so the level bound
                                    // follows the device's current value on each pass.
                                    zzz_ElementsArray[0] = __ddc__item_id(532);
                                    zzz_SubindexArray[0] = 0x0;
                                    ReadRetVal = read_value(mcontext, zzz_ElementsArray[0], zzz_SubindexArray[0]);
                                    if(ReadRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, ReadRetVal);
                                        switch(ReadRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    GetFloatRetVal = get_float_value(mcontext, zzz_ElementsArray[0], zzz_SubindexArray[0], ref measvalue_2);
                                    if(GetFloatRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, GetFloatRetVal);
                                        switch(GetFloatRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    // Item 518 is edited for the level. Its entry is bounded by
                                    // the measvalue_2 just read.
                                    ddItem[0] = __ddc__item_id(518); /* INPUT_LEVEL */
                                    memberId[0] = 0x0;
                                    DisplRetVal = display_message(mcontext, "--------------------------------"+
                                        "--------------------------------", ByteArray_0, ByteArray_1, 0);
                                    // Reads item 532 again through the zzz arrays before the edit.
                                    // Its result is handled through the same error block.
                                    DisplDynRetVal = read_value(mcontext, zzz_ElementsArray[0], zzz_SubindexArray[0]);
                                    if(DisplDynRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, DisplDynRetVal);
                                        switch(DisplDynRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    DisplDynRetVal = edit_device_value(mcontext,
                                        "input level: {0}", ddItem, memberId, 1,
                                        ddItem[0], memberId[0]);
                                    if(DisplDynRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, DisplDynRetVal);
                                        switch(DisplDynRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    DisplDynRetVal = get_float_value(mcontext, ddItem[0], memberId[0], ref higher_src_range);
                                    if(DisplDynRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, DisplDynRetVal);
                                        switch(DisplDynRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    // Unlike the diameter, 0 is allowed here. For example, with
                                    // measvalue_2 = 10, entries 0 and 10 are accepted, and −1 or
                                    // 10.5 are rejected.
                                    while(higher_src_range < 0 || higher_src_range > measvalue_2)
                                    {
                                        DisplDynRetVal = edit_device_value(mcontext,
                                            "Out of limits!\u00A0try again\r\n        "+
                                            "input level", ByteArray_0, ByteArray_1, 0,
                                            ddItem[0], memberId[0]);
                                        if(DisplDynRetVal != 0)
                                        {
                                            display_builtin_error(mcontext, DisplDynRetVal);
                                            switch(DisplDynRetVal){case 1813:
                                            get_response_code(mcontext,
                                                ref RespCd, ref ddItem[0], ref memberId[0]);
                                            display_response_code(mcontext,
                                                ddItem[0], memberId[0], RespCd);
                                            break; case 1814:
                                            display_comm_error(mcontext,
                                                get_comm_error(mcontext));
                                            break; default: break; }

                                            method_abort(mcontext, "Set to OOS;Abort");
                                        }
                                        DisplDynRetVal = get_float_value(mcontext, ddItem[0], memberId[0], ref higher_src_range);
                                        if(DisplDynRetVal != 0)
                                        {
                                            display_builtin_error(mcontext, DisplDynRetVal);
                                            switch(DisplDynRetVal){case 1813:
                                            get_response_code(mcontext,
                                                ref RespCd, ref ddItem[0], ref memberId[0]);
                                            display_response_code(mcontext,
                                                ddItem[0], memberId[0], RespCd);
                                            break; case 1814:
                                            display_comm_error(mcontext,
                                                get_comm_error(mcontext));
                                            break; default: break; }

                                            method_abort(mcontext, "Set to OOS;Abort");
                                        }
                                    }
                                    SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                    if(SendRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, SendRetVal);
                                        switch(SendRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                }
                                // For type 3, item 517 is shown through display_dynamics with the
                                // format %[5.3f]. No level is entered or written for that type.
                                if(upper_level == 3)
                                {
                                    ddItem[0] = __ddc__item_id(517); /* RADAR_LEVEL */
                                    memberId[0] = 0x0;
                                    DispDynRetVal = display_dynamics(mcontext,
                                        "level: %[5.3f]{0}", ddItem, memberId,
                                        1);
                                    if(DispDynRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, DispDynRetVal);
                                        switch(DispDynRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                }
                                // Item 515 is read again on each pass, so the volume range follows
                                // the unit the device holds at that moment.
                                ddItem[0] = __ddc__item_id(515); /* CUSTOMER_VALUE_UNIT */
                                memberId[0] = 0x0;
                                ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                                if(ReadRetVal != 0)
                                {
                                    display_builtin_error(mcontext, ReadRetVal);
                                    switch(ReadRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref lower_src_range);
                                if(GetUnsRetVal != 0)
                                {
                                    display_builtin_error(mcontext, GetUnsRetVal);
                                    switch(GetUnsRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                lower_src_range = (lower_src_range & 0xffff);

                                // Same four unit codes as the max. scale limits. The default
                                // differs: other units here allow 0 to 99999, so for example a
                                // volume entry of −5 in litres is rejected.
                                switch(lower_src_range)
                                {
                                    case 1010: /*1010*/ /* 0x03f2 */

                                        last_input_lower_limit = -99.999f;
                                        last_input_upper_limit = 99.999f;
                                        break;
                                    case 1013: /*1013*/ /* 0x03f5 */

                                        last_input_lower_limit = -99999.0f;
                                        last_input_upper_limit = 99999.0f;
                                        break;
                                    case 1018: /*1018*/ /* 0x03fa */

                                        last_input_lower_limit = -328.081f;
                                        last_input_upper_limit = 328.081f;
                                        break;
                                    case 1019: /*1019*/ /* 0x03fb */

                                        last_input_lower_limit = -3936.97f;
                                        last_input_upper_limit = 3936.97f;
                                        break;
                                    default:
                                        last_input_lower_limit = 0.0f;
                                        last_input_upper_limit = 99999.0f;
                                        break;
                                }
                                // Item 519 is edited for the volume of the current point, with its
                                // current value shown. It is then checked against
                                // last_input_lower_limit and last_input_upper_limit.
                                ddItem[0] = __ddc__item_id(519); /* INPUT_VALUE */
                                memberId[0] = 0x0;
                                DisplRetVal = display_message(mcontext, "--------------------------------"+
                                    "--------------------------------", ByteArray_0, ByteArray_1, 0);
                                EditDevRetVal = edit_device_value(mcontext,
                                    "input volume: {0}", ddItem, memberId, 1,
                                    ddItem[0], memberId[0]);
                                if(EditDevRetVal != 0)
                                {
                                    display_builtin_error(mcontext, EditDevRetVal);
                                    switch(EditDevRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                GetFloatRetVal = get_float_value(mcontext, ddItem[0], memberId[0], ref higher_src_range);
                                if(GetFloatRetVal != 0)
                                {
                                    display_builtin_error(mcontext, GetFloatRetVal);
                                    switch(GetFloatRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                // Same unbounded reprompt pattern as the other range checks. Both
                                // bounds are inclusive.
                                while(higher_src_range < last_input_lower_limit || higher_src_range > last_input_upper_limit)
                                {
                                    EditDevRetVal = edit_device_value(mcontext,
                                        "Out of limits!\u00A0try again\r\n        "+
                                        "input volume", ByteArray_0, ByteArray_1, 0,
                                        ddItem[0], memberId[0]);
                                    if(EditDevRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, EditDevRetVal);
                                        switch(EditDevRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    GetFloatRetVal = get_float_value(mcontext, ddItem[0], memberId[0], ref higher_src_range);
                                    if(GetFloatRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, GetFloatRetVal);
                                        switch(GetFloatRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                }
                                SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                if(SendRetVal != 0)
                                {
                                    display_builtin_error(mcontext, SendRetVal);
                                    switch(SendRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                // The point number is read back from item 516 into line_counter,
                                // so next/previous step from the device's value and not from
                                // set_table_no.
                                ddItem[0] = __ddc__item_id(516);
                                memberId[0] = 0x0;
                                ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                                if(ReadRetVal != 0)
                                {
                                    display_builtin_error(mcontext, ReadRetVal);
                                    switch(ReadRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref line_counter);
                                if(GetUnsRetVal != 0)
                                {
                                    display_builtin_error(mcontext, GetUnsRetVal);
                                    switch(GetUnsRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                DisplRetVal = display_message(mcontext, "--------------------------------"+
                                    "--------------------------------", ByteArray_0, ByteArray_1, 0);
                                // The four entries decide what happens after this point. 'abort'
                                // (1) and 'table on' (4) set goto_next to 0. 'next point' (2) and
                                // 'previous point' (3) set it to 1 and write the stepped point
                                // number.
                                DialogueExecRet = select_from_menu(mcontext,
                                    "next point", ByteArray_0, ByteArray_1,
                                    0, "abort;next point;previous point;"+
                                    "table on", ref DialogueReturn);
                                if(DialogueExecRet != 0)
                                {
                                    display_builtin_error(mcontext, DialogueExecRet);
                                    switch(DialogueExecRet){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                // There is no default case. Any other return leaves goto_next as
                                // it was, so the loop repeats only if an earlier pass set it to 1.
                                switch(DialogueReturn)
                                {
                                    case 1: /* case 'abort' */
                                        goto_next = 0x0;
                                        break;
                                    case 2: /* case 'next point' */
                                        goto_next = 0x1;
                                        // Steps forward with wrap-around in 1..32. For example, 5
                                        // becomes 6, and 32 becomes 1.
                                        if(line_counter < 32)
                                            line_counter++;
                                        else
                                            line_counter = 1;
                                        // ddItem[0] still holds 516 from the read-back above, so
                                        // the stepped number is written to the table point item.
                                        PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], line_counter);
                                        if(PutUnsRetVal != 0)
                                        {
                                            display_builtin_error(mcontext, PutUnsRetVal);
                                            switch(PutUnsRetVal){case 1813:
                                            get_response_code(mcontext,
                                                ref RespCd, ref ddItem[0], ref memberId[0]);
                                            display_response_code(mcontext,
                                                ddItem[0], memberId[0], RespCd);
                                            break; case 1814:
                                            display_comm_error(mcontext,
                                                get_comm_error(mcontext));
                                            break; default: break; }

                                            method_abort(mcontext, "Set to OOS;Abort");
                                        }
                                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                        if(SendRetVal != 0)
                                        {
                                            display_builtin_error(mcontext, SendRetVal);
                                            switch(SendRetVal){case 1813:
                                            get_response_code(mcontext,
                                                ref RespCd, ref ddItem[0], ref memberId[0]);
                                            display_response_code(mcontext,
                                                ddItem[0], memberId[0], RespCd);
                                            break; case 1814:
                                            display_comm_error(mcontext,
                                                get_comm_error(mcontext));
                                            break; default: break; }

                                            method_abort(mcontext, "Set to OOS;Abort");
                                        }
                                        break;
                                    case 3: /* case 'previous point' */
                                        goto_next = 0x1;
                                        // Steps back with wrap-around. For example, 5 becomes 4,
                                        // and 1 becomes 32.
                                        if(line_counter > 1)
                                            line_counter--;
                                        else
                                            line_counter = 32;
                                        PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], line_counter);
                                        if(PutUnsRetVal != 0)
                                        {
                                            display_builtin_error(mcontext, PutUnsRetVal);
                                            switch(PutUnsRetVal){case 1813:
                                            get_response_code(mcontext,
                                                ref RespCd, ref ddItem[0], ref memberId[0]);
                                            display_response_code(mcontext,
                                                ddItem[0], memberId[0], RespCd);
                                            break; case 1814:
                                            display_comm_error(mcontext,
                                                get_comm_error(mcontext));
                                            break; default: break; }

                                            method_abort(mcontext, "Set to OOS;Abort");
                                        }
                                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                        if(SendRetVal != 0)
                                        {
                                            display_builtin_error(mcontext, SendRetVal);
                                            switch(SendRetVal){case 1813:
                                            get_response_code(mcontext,
                                                ref RespCd, ref ddItem[0], ref memberId[0]);
                                            display_response_code(mcontext,
                                                ddItem[0], memberId[0], RespCd);
                                            break; case 1814:
                                            display_comm_error(mcontext,
                                                get_comm_error(mcontext));
                                            break; default: break; }

                                            method_abort(mcontext, "Set to OOS;Abort");
                                        }
                                        break;
                                    // Writes 0x4 to item 514, the same value the 'table on' entry
                                    // of the linearisation menu writes, then leaves the editor
                                    // loop.
                                    case 4: /* case 'table on' */
                                        goto_next = 0x0;
                                        ddItem[0] = __ddc__item_id(514); /* LINEARISATION */
                                        memberId[0] = 0x0;
                                        PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x4);
                                        if(PutUnsRetVal != 0)
                                        {
                                            display_builtin_error(mcontext, PutUnsRetVal);
                                            switch(PutUnsRetVal){case 1813:
                                            get_response_code(mcontext,
                                                ref RespCd, ref ddItem[0], ref memberId[0]);
                                            display_response_code(mcontext,
                                                ddItem[0], memberId[0], RespCd);
                                            break; case 1814:
                                            display_comm_error(mcontext,
                                                get_comm_error(mcontext));
                                            break; default: break; }

                                            method_abort(mcontext, "Set to OOS;Abort");
                                        }
                                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                        if(SendRetVal != 0)
                                        {
                                            display_builtin_error(mcontext, SendRetVal);
                                            switch(SendRetVal){case 1813:
                                            get_response_code(mcontext,
                                                ref RespCd, ref ddItem[0], ref memberId[0]);
                                            display_response_code(mcontext,
                                                ddItem[0], memberId[0], RespCd);
                                            break; case 1814:
                                            display_comm_error(mcontext,
                                                get_comm_error(mcontext));
                                            break; default: break; }

                                            method_abort(mcontext, "Set to OOS;Abort");
                                        }
                                        DisplRetVal = display_message(mcontext,
                                            "table on", ByteArray_0, ByteArray_1,
                                            0);
                                        break;
                                }
                            }while(goto_next == 0x1);
                    // The viewer runs only after 'view table'. set_table_virgin can only be 1
                    // after 'clear table', so this branch never coincides with a clear.
                    if(set_table_past == 1 && set_table_virgin == 0)
                    {
                        // The viewer always starts at point 1, which is written to item 516 and
                        // sent before the first display.
                        set_table_no = 1;
                        ddItem[0] = __ddc__item_id(516);
                        memberId[0] = 0x0;
                        PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], set_table_no);
                        if(PutUnsRetVal != 0)
                        {
                            display_builtin_error(mcontext, PutUnsRetVal);
                            switch(PutUnsRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                        if(SendRetVal != 0)
                        {
                            display_builtin_error(mcontext, SendRetVal);
                            switch(SendRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        // Calls delayfor with 2 and a blank text after sending the starting point,
                        // before the viewer loop begins.
                        delayfor(mcontext, 2, " ", ByteArray_0, ByteArray_1, 0);
                        do
                        {
                            // The three item/member pairs are set on each pass, in the order used
                            // by {0}, {1} and {2} of the acknowledgement text.
                            transducer_values[0] = __ddc__item_id(516);
                            transducer_subindex[0] = 0x0;
                            transducer_values[1] = __ddc__item_id(518); /* INPUT_LEVEL */
                            transducer_subindex[1] = 0x0;
                            transducer_values[2] = __ddc__item_id(519); /* INPUT_VALUE */
                            transducer_subindex[2] = 0x0;
                            // Calls delayfor with 8 and a 'please wait' text before the point is
                            // shown.
                            delayfor(mcontext, 8, "please wait", ByteArray_0, ByteArray_1, 0);
                            DialogueExecRet = display_message(mcontext,
                                "--------------------------------"+
                                "--------------------------------", ByteArray_0,
                                ByteArray_1, 0);
                            if(DialogueExecRet != 0)
                            {
                                display_builtin_error(mcontext, DialogueExecRet);
                                switch(DialogueExecRet){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            // get_acknowledgement shows table number, level and volume of the
                            // current point. The method waits on it before the next/previous menu.
                            DialogueExecRet = get_acknowledgement(mcontext,
                                "table no.: {0}\r\n        level: {1}\r\n     "+
                                "   volume: {2}\r\n        ", transducer_values,
                                transducer_subindex, 3);
                            if(DialogueExecRet != 0)
                            {
                                display_builtin_error(mcontext, DialogueExecRet);
                                switch(DialogueExecRet){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            // Reads item 516 back so that stepping starts from the number the
                            // device reports. ddItem[0] then stays 516 for the writes in the
                            // switch below.
                            ddItem[0] = __ddc__item_id(516);
                            memberId[0] = 0x0;
                            ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                            if(ReadRetVal != 0)
                            {
                                display_builtin_error(mcontext, ReadRetVal);
                                switch(ReadRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref set_table_no);
                            if(GetUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, GetUnsRetVal);
                                switch(GetUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext,
                                "--------------------------------"+
                                "--------------------------------", ByteArray_0,
                                ByteArray_1, 0);
                            DialogueExecRet = select_from_menu(mcontext,
                                "next point", ByteArray_0, ByteArray_1,
                                0, "abort;next point;previous point",
                                ref DialogueReturn);
                            if(DialogueExecRet != 0)
                            {
                                display_builtin_error(mcontext, DialogueExecRet);
                                switch(DialogueExecRet){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            // Same wrap rules as the editor: next goes from 32 to 1 and previous
                            // goes from 1 to 32. This menu has no 'table on' entry, and there is
                            // no default case.
                            switch(DialogueReturn)
                            {
                                case 1: /* case 'abort' */
                                    goto_next = 0x0;
                                    break;
                                case 2: /* case 'next point' */
                                    goto_next = 0x1;
                                    if(set_table_no < 32)
                                        set_table_no++;
                                    else
                                        set_table_no = 1;
                                    PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], set_table_no);
                                    if(PutUnsRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, PutUnsRetVal);
                                        switch(PutUnsRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                    if(SendRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, SendRetVal);
                                        switch(SendRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    break;
                                case 3: /* case 'previous point' */
                                    goto_next = 0x1;
                                    if(set_table_no > 1)
                                        set_table_no--;
                                    else
                                        set_table_no = 32;
                                    PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], set_table_no);
                                    if(PutUnsRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, PutUnsRetVal);
                                        switch(PutUnsRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                    if(SendRetVal != 0)
                                    {
                                        display_builtin_error(mcontext, SendRetVal);
                                        switch(SendRetVal){case 1813:
                                        get_response_code(mcontext,
                                            ref RespCd, ref ddItem[0], ref memberId[0]);
                                        display_response_code(mcontext,
                                            ddItem[0], memberId[0], RespCd);
                                        break; case 1814:
                                        display_comm_error(mcontext,
                                            get_comm_error(mcontext));
                                        break; default: break; }

                                        method_abort(mcontext, "Set to OOS;Abort");
                                    }
                                    break;
                            }
                        }while(goto_next == 0x1);
                    }
                }
                // Calls delayfor with 2 and a blank text. It runs on every path, whether or not
                // the linearisation block ran.
                delayfor(mcontext, 2, " ", ByteArray_0, ByteArray_1, 0);

                // Same condition as the linearisation block, so the present-error check only
                // follows the level/ullage values 0 and 2.
                if(pv_unit == 0 || pv_unit == 2)
                {
                    ddItem[0] = __ddc__item_id(534);
                    memberId[0] = 0x0;
                    ReadRetVal = read_value(mcontext, ddItem[0], memberId[0]);
                    if(ReadRetVal != 0)
                    {
                        display_builtin_error(mcontext, ReadRetVal);
                        switch(ReadRetVal){case 1813:
                        get_response_code(mcontext,
                            ref RespCd, ref ddItem[0], ref memberId[0]);
                        display_response_code(mcontext,
                            ddItem[0], memberId[0], RespCd);
                        break; case 1814:
                        display_comm_error(mcontext,
                            get_comm_error(mcontext));
                        break; default: break; }

                        method_abort(mcontext, "Set to OOS;Abort");
                    }
                    GetUnsRetVal = get_unsigned_value(mcontext, ddItem[0], memberId[0], ref present_error);
                    if(GetUnsRetVal != 0)
                    {
                        display_builtin_error(mcontext, GetUnsRetVal);
                        switch(GetUnsRetVal){case 1813:
                        get_response_code(mcontext,
                            ref RespCd, ref ddItem[0], ref memberId[0]);
                        display_response_code(mcontext,
                            ddItem[0], memberId[0], RespCd);
                        break; case 1814:
                        display_comm_error(mcontext,
                            get_comm_error(mcontext));
                        break; default: break; }

                        method_abort(mcontext, "Set to OOS;Abort");
                    }
                    present_error = (present_error & 0xff);

                    // Only a nonzero masked value is shown. ddItem and memberId still address item
                    // 534, so %[s]{0} displays that item.
                    if(present_error != 0)
                    {
                        DisplRetVal = display_message(mcontext, "--------------------------------"+
                            "--------------------------------", ByteArray_0, ByteArray_1, 0);
                        DispDynRetVal = display_dynamics(mcontext,
                            "present error: %[s]{0} \r\n        ",
                            ddItem, memberId, 1);
                        if(DispDynRetVal != 0)
                        {
                            display_builtin_error(mcontext, DispDynRetVal);
                            switch(DispDynRetVal){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                    }
                }
                // Only the default path, where an unlock code was asked for, offers to lock again.
                // loc_lock still holds the value read before the unlock.
                switch(loc_lock)
                {
                    case 33300: /*33300*/ /* 0x8214 */

                        break;
                    case 2457: /*2457*/ /* 0x0999 */

                        break;
                    case 33123: /*33123*/ /* 0x8163 */

                        break;
                    default:
                        DisplRetVal = display_message(mcontext, "--------------------------------"+
                            "--------------------------------", ByteArray_0, ByteArray_1, 0);
                        // YES is entry 1 and NO is entry 2. Any other return falls through the
                        // inner switch with nothing written.
                        DialogueExecRet = select_from_menu(mcontext, "The parame"+
                            "ters were locked before.\r\n        Do you want to lock"+
                            " the parameters?\r\n        ", ByteArray_0,
                            ByteArray_1, 0, "YES;NO", ref DialogueReturn);
                        if(DialogueExecRet != 0)
                        {
                            display_builtin_error(mcontext, DialogueExecRet);
                            switch(DialogueExecRet){case 1813:
                            get_response_code(mcontext,
                                ref RespCd, ref ddItem[0], ref memberId[0]);
                            display_response_code(mcontext,
                                ddItem[0], memberId[0], RespCd);
                            break; case 1814:
                            display_comm_error(mcontext,
                                get_comm_error(mcontext));
                            break; default: break; }

                            method_abort(mcontext, "Set to OOS;Abort");
                        }
                        ddItem[0] = __ddc__item_id(525);
                        memberId[0] = 0x0;
                        switch(DialogueReturn)
                        {
                            case 1: /* case 'YES' */
                                // Writes the saved lock value back to item 525. For example, if
                                // loc_lock was read as 100, 100 is written and sent, replacing the
                                // unlock code entered earlier.
                                PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], loc_lock);
                                if(PutUnsRetVal != 0)
                                {
                                    display_builtin_error(mcontext, PutUnsRetVal);
                                    switch(PutUnsRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                                if(SendRetVal != 0)
                                {
                                    display_builtin_error(mcontext, SendRetVal);
                                    switch(SendRetVal){case 1813:
                                    get_response_code(mcontext,
                                        ref RespCd, ref ddItem[0], ref memberId[0]);
                                    display_response_code(mcontext,
                                        ddItem[0], memberId[0], RespCd);
                                    break; case 1814:
                                    display_comm_error(mcontext,
                                        get_comm_error(mcontext));
                                    break; default: break; }

                                    method_abort(mcontext, "Set to OOS;Abort");
                                }
                                DisplRetVal = display_message(mcontext,
                                    "YES", ByteArray_0, ByteArray_1, 0);
                                break;
                            // Nothing is written, so item 525 keeps the code the user entered
                            // during the unlock step.
                            case 2: /* case 'NO' */
                                DisplRetVal = display_message(mcontext, "NO",
                                    ByteArray_0, ByteArray_1, 0);
                                break;
                        }
                        break;
                }
                // Only when this run wrote the out-of-service target is the user asked how to set
                // the mode. If the block was already out of service at the start, its mode is left
                // alone.
                if(abortKeyArray != 0)
                {
                    DisplRetVal = display_message(mcontext, "--------------------------------"+
                        "--------------------------------", ByteArray_0, ByteArray_1, 0);
                    DialogueExecRet = select_from_menu(mcontext, "The mode"+
                        " was changed to OOS. Restore the mode.\r\n"+
                        "        ", ByteArray_0, ByteArray_1, 0,
                        "AUTO;MANUAL;Stay in OOS", ref DialogueReturn);
                    if(DialogueExecRet != 0)
                    {
                        display_builtin_error(mcontext, DialogueExecRet);
                        switch(DialogueExecRet){case 1813:
                        get_response_code(mcontext,
                            ref RespCd, ref ddItem[0], ref memberId[0]);
                        display_response_code(mcontext,
                            ddItem[0], memberId[0], RespCd);
                        break; case 1814:
                        display_comm_error(mcontext,
                            get_comm_error(mcontext));
                        break; default: break; }

                        method_abort(mcontext, "Set to OOS;Abort");
                    }
                    // The mode is written to the TARGET member of item 126, the same member set to
                    // 0x80 at the start.
                    ddItem[0] = __ddc__item_id(126);
                    memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET); /* TARGET */
                    switch(DialogueReturn)
                    {
                        case 1: /* case 'AUTO' */
                            // The AUTO entry writes 0x8, MANUAL writes 0x10 and 'Stay in OOS'
                            // writes 0x80 again. Each value is written and then sent.
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x8);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext, "AUTO",
                                ByteArray_0, ByteArray_1, 0);
                            break;
                        case 2: /* case 'MANUAL' */
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x10);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext, "MANUAL",
                                ByteArray_0, ByteArray_1, 0);
                            break;
                        case 3: /* case 'Stay in OOS' */
                            PutUnsRetVal = put_unsigned_value(mcontext, ddItem[0], memberId[0], 0x80);
                            if(PutUnsRetVal != 0)
                            {
                                display_builtin_error(mcontext, PutUnsRetVal);
                                switch(PutUnsRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            SendRetVal = send_value(mcontext, ddItem[0], memberId[0]);
                            if(SendRetVal != 0)
                            {
                                display_builtin_error(mcontext, SendRetVal);
                                switch(SendRetVal){case 1813:
                                get_response_code(mcontext,
                                    ref RespCd, ref ddItem[0], ref memberId[0]);
                                display_response_code(mcontext,
                                    ddItem[0], memberId[0], RespCd);
                                break; case 1814:
                                display_comm_error(mcontext,
                                    get_comm_error(mcontext));
                                break; default: break; }

                                method_abort(mcontext, "Set to OOS;Abort");
                            }
                            DisplRetVal = display_message(mcontext, "OOS",
                                ByteArray_0, ByteArray_1, 0);
                            break;
                    }
                }
                // Both closing messages are shown, but only the return of the second is checked.
                DisplRetVal = display_message(mcontext, "--------------------------------"+
                    "--------------------------------", ByteArray_0, ByteArray_1, 0);
                DisplRetVal = display_message(mcontext, "\r\n        metho"+
                    "d completed successfully\r\n        ", ByteArray_0,
                    ByteArray_1, 0);
                if(DisplRetVal != 0)
                {
                    display_builtin_error(mcontext, DisplRetVal);
                    switch(DisplRetVal){case 1813:
                    get_response_code(mcontext,
                        ref RespCd, ref ddItem[0], ref memberId[0]);
                    display_response_code(mcontext,
                        ddItem[0], memberId[0], RespCd);
                    break; case 1814:
                    display_comm_error(mcontext,
                        get_comm_error(mcontext));
                    break; default: break; }

                    method_abort(mcontext, "Set to OOS;Abort");
                }
            }
            catch(ThreadAbortException e)
            {
                // ThreadAbortException is raised again at the end of its catch block unless
                // Thread.ResetAbort is called. Resetting it lets finally and the rethrow below run
                // in the usual way. This catch must come before the general Exception catch,
                // because ThreadAbortException derives from Exception.
                Thread.ResetAbort();

                // Setting the flag makes the code after finally throw. The error text includes the
                // method name and the message of the caught exception.
                mcontext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.LINEARISATION:  " + e.Message);
            }
            catch(Exception e)
            {
                // Any other exception is handled the same way, without a reset: the flag is set
                // and the message is passed to EmitError.
                mcontext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.LINEARISATION:  " + e.Message);

            }
            finally
            {

                // Runs on success, after a caught exception, and after a thread abort, so the
                // context is always terminated before the method returns or throws.
                mcontext.TerminateMethod();
            }

            // The caller sees only a generic exception with a fixed text. The original message
            // reaches the user solely through EmitError above.
            if (mcontext.m_Aborting)
                throw new Exception("Method Aborted !!!");
        }
	}
}
