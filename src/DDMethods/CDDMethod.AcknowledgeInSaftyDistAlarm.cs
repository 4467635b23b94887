/*
 * Runs an interactive device routine that unlocks a parameter if needed, asks the user whether to
 * acknowledge an alarm, and optionally writes the earlier parameter value back. It reads item 525
 * twice. If the low 16 bits of the first read equal 0x84CF or 0x84CE, it aborts with a
 * locked-by-local-operation warning. If the second read is not one of 33300, 2457 or 33123, the
 * user gets up to four tries to enter a code. The yes/no answer is written to item 511, and a
 * mode-restore menu for item 126 runs only when TM_OOS is nonzero. Every device call is followed
 * by the same error-report-then-abort block, and any exception is logged, the method context is
 * terminated in finally, and a generic exception is thrown to the caller.
 */
using System;

using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

using Types;


namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// PORTING to Device Driver Architecture ()
        /// </summary>		
        /// <param name="me">current AttributeComputation object</param>
        /// <param name="attr">method index</param>
        /// <param name="OnOffl">online or offline</param>
        internal static void DDMethod_attrIdx_eh_guidedradarlevel_cal_basic_0_METHOD3_acknowledge_in_safty_dist_alarm_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast sits outside the try, so an argument that is not a CProducerConsumer throws
            // InvalidCastException before any method context exists. In that case neither catch
            // block, TerminateMethod nor the m_Aborting check runs.
            CProducerConsumer myDevObj = (CProducerConsumer)me;

            // DDMethodContext means: member fields of original method code (no parameters)
            CDDMethodContext DDMc = new CDDMethodContext(myDevObj, attr, OnOffl, "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.ACKNOWLEDGE_IN_SAFTY_DIST_ALARM");

            // Every device interaction lives in this try, so any exception raised by a builtin
            // call ends up in one of the two catches below. The finally then calls TerminateMethod
            // before the m_Aborting check decides whether to throw.
            try
            {
                // lrt holds the return code of the most recent builtin call. Each checked call
                // treats 0 as success and any other value as failure. After display_message and
                // the first two select_from_menu-free separators, lrt is simply overwritten
                // without a check.
                int lrt = 0;
                // cntOut counts the code entries made during the unlock step. It is set to 0
                // before the first prompt and incremented once after each read-back, and the retry
                // loop stops once it passes 3.
                int cntOut = 0;
                // TM_OOS decides whether the mode-restore menu near the end runs. That block is
                // entered only when the value is nonzero.
                int TM_OOS = 0;
                // PorG receives the selection from each select_from_menu call. It is reused by
                // three menus, so each switch on it must stay directly after its own
                // select_from_menu; moving one would make it read another menu's answer.
                int PorG = 0;

                // RspCode is filled only by get_response_code in the 1813 error branches and is
                // then passed to display_response_code.
                uint RspCode = 0;
                // create an array of dim=1 as the functions use ref to access arrays
                uint[] MCid = new uint[1];
                uint[] MCmid = new uint[1];
                uint[] ACid = new uint[1];
                uint[] ACmid = new uint[1];

                // MCval first holds the low 16 bits of the first read, which are checked against
                // the two lock values. In the unlock step it is reused for the value read back
                // after each code entry, and those read-backs decide whether the retry loop
                // continues.
                uint MCval = 0;
                uint ACval = 0;

                // MCid and MCmid stay 0 throughout. They are passed as the id and member-id arrays
                // to display_message, to edit_device_value and to the menus that do not refer to a
                // device item.
                MCid[0] = 0;
                MCmid[0] = 0;

                TM_OOS = 0;
                PorG = 0;

                // #################################################
                // #################################################
                // local uint_var_acknowledge_in_safty_dist_alarm = Get value from device (index = 525)

                // =============================================================================
                // VARIABLES ARE PART OF DEVICE OBJECT - SO THEY ARE RETRIEVED THIS WAY (PORTED FROM PREVIOUS CODE)
                ACid[0] = __ddc__item_id(525);
                // Member id 0 is used for item 525 in every access in this method.
                ACmid[0] = 0;

                // A value is taken from the device in two steps: read_value first, then
                // get_unsigned_value into a local. Each of the two steps has its own failure
                // check, and the same order repeats for the second read.
                lrt = read_value(DDMc, ACid[0], ACmid[0]);
                // This is the error block repeated after nearly every builtin call. The nonzero
                // code is shown with display_builtin_error, codes 1813 and 1814 get extra detail,
                // and method_abort is then called with "Set to OOS;Abort". Any other nonzero code
                // gets only the builtin error display before method_abort.
                if (lrt != 0)
                {
                    display_builtin_error(DDMc, lrt);
                    switch (lrt)
                    {
                        case 1813:
                            // ACid[0] and ACmid[0] are passed by ref, so display_response_code on
                            // the next line receives whatever values get_response_code leaves in
                            // them, not necessarily the ids set before the failing call.
                            get_response_code(DDMc, 
                                ref RspCode, 
                                ref ACid[0], 
                                ref ACmid[0]);
                            display_response_code(DDMc, ACid[0], ACmid[0], RspCode);
                            break;
                        case 1814:
                            // For 1814, get_comm_error is evaluated first and its result is handed
                            // straight to display_comm_error. No response code is fetched in this
                            // branch.
                            display_comm_error(DDMc, get_comm_error(DDMc));
                            break;
                    }
                    method_abort(DDMc, "Set to OOS;Abort");
                }

                // created own function to get the value, as the function get_signed_value has problems it seems...
                lrt = get_unsigned_value(DDMc, 
                    ACid[0], 
                    ACmid[0], 
                    ref MCval);

                // This is the same error block as for read_value, now guarding the
                // get_unsigned_value call that fills MCval.
                if (lrt != 0)
                {
                    display_builtin_error(DDMc, lrt);
                    switch (lrt)
                    {
                        case 1813:
                            get_response_code(DDMc, 
                                ref RspCode, 
                                ref ACid[0], 
                                ref ACmid[0]);
                            display_response_code(DDMc, ACid[0], ACmid[0], RspCode);
                            break;
                        case 1814:
                            display_comm_error(DDMc, get_comm_error(DDMc));
                            break;
                    }
                    method_abort(DDMc, "Set to OOS;Abort");
                }
                // Only the low 16 bits are kept before any comparison. For example, a read of
                // 0x000184CF becomes 0x84CF and then matches the first lock value on the next
                // line.
                MCval &= 0x0000FFFF;
                // If the masked value is either of these two values, the method aborts with the
                // local-lock warning before anything is read again or written. Any other value,
                // such as 0x84CD, goes on to the second read.
                if ((MCval == 0x84CF) || (MCval == 0x84CE))
                    method_abort(DDMc, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");

                // The item and member ids are loaded again before the second read. This way the
                // read does not depend on what the earlier ref calls in the error branches may
                // have left in ACid[0] and ACmid[0].
                ACid[0] = __ddc__item_id(525);
                ACmid[0] = 0;

                lrt = read_value(DDMc, ACid[0], ACmid[0]);
                if (lrt != 0)
                {
                    display_builtin_error(DDMc, lrt);
                    switch (lrt)
                    {
                        case 1813:
                            get_response_code(DDMc, 
                                ref RspCode, 
                                ref ACid[0], 
                                ref ACmid[0]);
                            display_response_code(DDMc, 
                                ACid[0], 
                                ACmid[0], 
                                RspCode);
                            break;
                        case 1814:
                            display_comm_error(DDMc, get_comm_error(DDMc));
                            break;
                    }
                    method_abort(DDMc, "Set to OOS;Abort");
                }

                // created own function to get the value, as the function get_signed_value has problems it seems...
                lrt = get_unsigned_value(DDMc, 
                    ACid[0], 
                    ACmid[0], 
                    ref ACval);

                // This is the same error block guarding the get_unsigned_value call that fills
                // ACval.
                if (lrt != 0)
                {
                    display_builtin_error(DDMc, lrt);
                    switch (lrt)
                    {
                        case 1813:
                            get_response_code(DDMc, 
                                ref RspCode, 
                                ref ACid[0], 
                                ref ACmid[0]);
                            display_response_code(DDMc, 
                                ACid[0], 
                                ACmid[0], 
                                RspCode);
                            break;
                        case 1814:
                            display_comm_error(DDMc, get_comm_error(DDMc));
                            break;
                    }
                    method_abort(DDMc, "Set to OOS;Abort");
                }
                // ACval is masked to 16 bits here and is not reassigned anywhere after this point.
                // As a result, the second switch on ACval takes the same branch as this first one.
                ACval &= 0x0000FFFF;

                // The three listed values let the method skip the unlock step entirely. Every
                // other masked value enters the code prompt in the default case. For example,
                // 33300 goes straight to the acknowledge menu, while 33301 goes to the prompt.
                switch (ACval)
                {
                    case 33300:
                        break;
                    case 2457:
                        break;
                    case 33123:
                        break;
                    default:
                        // The separator's return value is stored in lrt and then overwritten by
                        // edit_device_value without being checked.
                        lrt = display_message(DDMc, 
                            "----------------------------------------------------------------", 
                            MCid, 
                            MCmid, 
                            0);

                        // The attempt counter restarts at 0 immediately before the first code
                        // prompt.
                        cntOut = 0;
                        lrt = edit_device_value(DDMc, 
                            "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", 
                            MCid, 
                            MCmid, 
                            0, 
                            ACid[0], 
                            ACmid[0]);


                        if (lrt != 0)
                        {
                            display_builtin_error(DDMc, lrt);
                            switch (lrt)
                            {
                                case 1813:
                                    get_response_code(DDMc, 
                                        ref RspCode, 
                                        ref ACid[0], 
                                        ref ACmid[0]);
                                    display_response_code(DDMc, 
                                        ACid[0], 
                                        ACmid[0], 
                                        RspCode);
                                    break;
                                case 1814:
                                    display_comm_error(DDMc, get_comm_error(DDMc));
                                    break;
                            }
                            method_abort(DDMc, "Set to OOS;Abort");
                        }

                        // The entered value is sent before it is read back. The edit, send and get
                        // order is the same on every retry, so the check always tests what came
                        // back from the device after sending.
                        lrt = send_value(DDMc, ACid[0], ACmid[0]);
                        if (lrt != 0)
                        {
                            display_builtin_error(DDMc, lrt);
                            switch (lrt)
                            {
                                case 1813:
                                    get_response_code(DDMc, 
                                        ref RspCode, 
                                        ref ACid[0], 
                                        ref ACmid[0]);
                                    display_response_code(DDMc, 
                                        ACid[0], 
                                        ACmid[0], 
                                        RspCode);
                                    break;
                                case 1814:
                                    display_comm_error(DDMc, get_comm_error(DDMc));
                                    break;
                            }
                            method_abort(DDMc, "Set to OOS;Abort");
                        }
                        // created own function to get the value, as the function get_signed_value has problems it seems...
                        lrt = get_unsigned_value(DDMc, 
                            ACid[0], 
                            ACmid[0], 
                            ref MCval);
                        // This is the same error block guarding the read-back of the first entered
                        // code.
                        if (lrt != 0)
                        {
                            display_builtin_error(DDMc, lrt);
                            switch (lrt)
                            {
                                case 1813:
                                    get_response_code(DDMc, 
                                        ref RspCode, 
                                        ref ACid[0], 
                                        ref ACmid[0]);
                                    display_response_code(DDMc, 
                                        ACid[0], 
                                        ACmid[0], 
                                        RspCode);
                                    break;
                                case 1814:
                                    display_comm_error(DDMc, get_comm_error(DDMc));
                                    break;
                            }
                            method_abort(DDMc, "Set to OOS;Abort");
                        }

                        // The read-back is masked to 16 bits so it can be compared with the three
                        // accepted values. For example, 0x00018214 becomes 0x8214, which is 33300.
                        MCval &= 0x0000FFFF;

                        // After the first entry cntOut is 1. The loop below runs at cntOut 1, 2
                        // and 3, incrementing each time, and exits when cntOut reaches 4. This
                        // allows at most three retries after the first prompt, or four code
                        // entries in total.
                        cntOut++;
                        // The loop continues only while the read-back is none of the accepted
                        // values and fewer than four entries have been made. An accepted read-back
                        // at any point ends it at once. For example, if the second entry reads
                        // back 2457, the loop exits with cntOut equal to 2.
                        while ((MCval != 33300) &&
                            (MCval != 2457) &&
                            (MCval != 33123) &&
                            cntOut <= 3)
                        {
                            // Each retry prompts again for the same item 525, then sends the value
                            // and reads it back, in the same order as the first attempt.
                            lrt = edit_device_value(DDMc,
                                "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ",
                                MCid,
                                MCmid,
                                0,
                                ACid[0],
                                ACmid[0]);
                            if (lrt != 0)
                            {
                                display_builtin_error(DDMc, lrt);
                                switch (lrt)
                                {
                                    case 1813:
                                        get_response_code(DDMc, 
                                            ref RspCode, 
                                            ref ACid[0], 
                                            ref ACmid[0]);
                                        display_response_code(DDMc, 
                                            ACid[0], 
                                            ACmid[0], 
                                            RspCode);
                                        break;
                                    case 1814:
                                        display_comm_error(DDMc, get_comm_error(DDMc));
                                        break;
                                }
                                method_abort(DDMc, "Set to OOS;Abort");
                            }

                            // This is the same send-then-check block as for the first entry. A
                            // failure here goes through the common error block and calls
                            // method_abort.
                            lrt = send_value(DDMc, ACid[0], ACmid[0]);
                            if (lrt != 0)
                            {
                                display_builtin_error(DDMc, lrt);
                                switch (lrt)
                                {
                                    case 1813:
                                        get_response_code(DDMc, 
                                            ref RspCode, 
                                            ref ACid[0], 
                                            ref ACmid[0]);
                                        display_response_code(DDMc, 
                                            ACid[0], 
                                            ACmid[0], 
                                            RspCode);
                                        break;
                                    case 1814:
                                        display_comm_error(DDMc, get_comm_error(DDMc));
                                        break;
                                }
                                method_abort(DDMc, "Set to OOS;Abort");
                            }
                            // created own function to get the value, as the function get_signed_value has problems it seems...
                            lrt = get_unsigned_value(DDMc, 
                                ACid[0], 
                                ACmid[0], 
                                ref MCval);
                            // This is the same error block guarding the read-back on each retry.
                            if (lrt != 0)
                            {
                                display_builtin_error(DDMc, lrt);
                                switch (lrt)
                                {
                                    case 1813:
                                        get_response_code(DDMc, 
                                            ref RspCode, 
                                            ref ACid[0], 
                                            ref ACmid[0]);
                                        display_response_code(DDMc, 
                                            ACid[0], 
                                            ACmid[0], 
                                            RspCode);
                                        break;
                                    case 1814:
                                        display_comm_error(DDMc, get_comm_error(DDMc));
                                        break;
                                }
                                method_abort(DDMc, "Set to OOS;Abort");
                            }
                            // Each retry's read-back is masked before the while condition tests it
                            // again.
                            MCval &= 0x0000FFFF;
                            // The counter goes up after every try, correct or not. The check after
                            // the loop looks at the read-back code.
                            cntOut ++;
                        }
                        // This aborts when the loop ended without an accepted code. A code that
                        // was accepted on the last loop pass continues.
                        if ((MCval != 33300) && (MCval != 2457) && (MCval != 33123))
                            method_abort(DDMc, "The code is not correct.\r\n        Method aborting\r\n        ");
                        // This break ends the default case. Both a code accepted on the first try
                        // and one accepted during a retry continue to the acknowledge menu.
                        break;
                }

                // #################################################
                // #################################################
                ACid[0] = __ddc__item_id(511); // acknowledge_alarm
                ACmid[0] = 0;

                // This separator's return value is overwritten by the menu call on the next line
                // without being checked.
                lrt = display_message(DDMc, 
                    "----------------------------------------------------------------", 
                    MCid, 
                    MCmid, 
                    0);
                // This menu passes ACid and ACmid, which now refer to item 511, with 1 as the
                // count, unlike the other menus, which pass the zero MCid and MCmid arrays with 0.
                // The options string lists "no" before "yes", matching cases 1 and 2 in the switch
                // below.
                lrt = select_from_menu(DDMc, 
                    "ackn. alarm: {0}", 
                    ACid, 
                    ACmid, 
                    1, 
                    "no;yes", 
                    ref PorG);

                // This is the same error block guarding the acknowledge menu.
                if (lrt != 0)
                {
                    display_builtin_error(DDMc, lrt);
                    switch (lrt)
                    {
                        case 1813:
                            get_response_code(DDMc, 
                                ref RspCode, 
                                ref ACid[0], 
                                ref ACmid[0]);
                            display_response_code(DDMc, 
                                ACid[0], 
                                ACmid[0], 
                                RspCode);
                            break;
                        case 1814:
                            display_comm_error(DDMc, get_comm_error(DDMc));
                            break;
                    }
                    method_abort(DDMc, "Set to OOS;Abort");
                }
                // Selection 1 writes 0 and selection 2 writes 1 to item 511. Any other selection,
                // for example 0, reaches the default case and calls method_abort with the
                // undefined-error message.
                switch (PorG)
                {
                    // #################################################
                    // #################################################
                    case 1: // PorG = "no";
                        // A write is done in two steps, put_unsigned_value and then send_value,
                        // each checked separately. Every write in this method uses that order.
                        lrt = put_unsigned_value(DDMc, 
                            ACid[0], 
                            ACmid[0], 
                            0);

                        if (lrt != 0)
                        {
                            display_builtin_error(DDMc, lrt);
                            switch (lrt)
                            {
                                case 1813:
                                    get_response_code(DDMc, 
                                        ref RspCode, 
                                        ref ACid[0], 
                                        ref ACmid[0]);
                                    display_response_code(DDMc, 
                                        ACid[0], 
                                        ACmid[0], 
                                        RspCode);
                                    break;
                                case 1814:
                                    display_comm_error(DDMc, get_comm_error(DDMc));
                                    break;
                            }
                            method_abort(DDMc, "Set to OOS;Abort");
                        }

                        // This is the same send-then-check block, here for the value 0 just put
                        // into item 511.
                        lrt = send_value(DDMc, ACid[0], ACmid[0]);
                        if (lrt != 0)
                        {
                            display_builtin_error(DDMc, lrt);
                            switch (lrt)
                            {
                                case 1813:
                                    get_response_code(DDMc, 
                                        ref RspCode, 
                                        ref ACid[0], 
                                        ref ACmid[0]);
                                    display_response_code(DDMc, 
                                        ACid[0], 
                                        ACmid[0], 
                                        RspCode);
                                    break;
                                case 1814:
                                    display_comm_error(DDMc, get_comm_error(DDMc));
                                    break;
                            }
                            method_abort(DDMc, "Set to OOS;Abort");
                        }
                        // The "no" echo is shown only after both the put and the send of 0 have
                        // returned success.
                        lrt = display_message(DDMc, "no", MCid, MCmid, 0);
                        break;
                    // #################################################
                    // #################################################
                    case 2: // PorG = "yes";
                        // The "yes" branch follows the same put-then-send order as "no", with the
                        // value 1 instead of 0.
                        lrt = put_unsigned_value(DDMc, 
                            ACid[0], 
                            ACmid[0], 
                            1);
                        if (lrt != 0)
                        {
                            display_builtin_error(DDMc, lrt);
                            switch (lrt)
                            {
                                case 1813:
                                    get_response_code(DDMc, 
                                        ref RspCode, 
                                        ref ACid[0], 
                                        ref ACmid[0]);
                                    display_response_code(DDMc, 
                                        ACid[0], 
                                        ACmid[0], 
                                        RspCode);
                                    break;
                                case 1814:
                                    display_comm_error(DDMc, get_comm_error(DDMc));
                                    break;
                            }
                            method_abort(DDMc, "Set to OOS;Abort");
                        }
                        // This is the same send-then-check block, here for the value 1 just put
                        // into item 511.
                        lrt = send_value(DDMc, ACid[0], ACmid[0]);
                        if (lrt != 0)
                        {
                            display_builtin_error(DDMc, lrt);
                            switch (lrt)
                            {
                                case 1813:
                                    get_response_code(DDMc, 
                                        ref RspCode, 
                                        ref ACid[0], 
                                        ref ACmid[0]);
                                    display_response_code(DDMc, 
                                        ACid[0], 
                                        ACmid[0], 
                                        RspCode);
                                    break;
                                case 1814:
                                    display_comm_error(DDMc, get_comm_error(DDMc));
                                    break;
                            }
                            method_abort(DDMc, "Set to OOS;Abort");
                        }
                        // The "yes" echo is shown only after both the put and the send of 1 have
                        // returned success.
                        lrt = display_message(DDMc, "yes", MCid, MCmid, 0);
                        break;
                    // #################################################
                    // #################################################
                    default:
                        // This default catches any selection value other than 1 or 2 and calls
                        // method_abort with the undefined-error message instead of writing to item
                        // 511.
                        method_abort(DDMc, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                        break;
                }

                // #################################################
                // #################################################
                switch (ACval)
                {
                    // This repeats the first switch on the unchanged ACval, so the lock-again
                    // question appears only when the unlock prompt was shown earlier. Any of the
                    // three accepted values skips it.
                    case 33300:
                        break;
                    case 2457:
                        break;
                    case 33123:
                        break;
                    default:
                        lrt = display_message(DDMc, 
                            "----------------------------------------------------------------", 
                            MCid, 
                            MCmid, 
                            0);
                        // This menu uses the zero MCid and MCmid arrays, so it refers to no device
                        // item. Its "YES;NO" order matches cases 1 and 2 of the switch below.
                        lrt = select_from_menu(DDMc, 
                            "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", 
                            MCid, 
                            MCmid, 
                            0, 
                            "YES;NO", 
                            ref PorG);
                        // This is the same error block guarding the lock-again menu.
                        if (lrt != 0)
                        {
                            display_builtin_error(DDMc, lrt);
                            switch (lrt)
                            {
                                case 1813:
                                    get_response_code(DDMc, 
                                        ref RspCode, 
                                        ref ACid[0], 
                                        ref ACmid[0]);
                                    display_response_code(DDMc, 
                                        ACid[0], 
                                        ACmid[0], 
                                        RspCode);
                                    break;
                                case 1814:
                                    display_comm_error(DDMc, get_comm_error(DDMc));
                                    break;
                            }
                            method_abort(DDMc, "Set to OOS;Abort");
                        }
                        // ACid[0] still refers to item 511 from the acknowledge step. It must
                        // point to item 525 again here, or the YES branch would write the value
                        // into item 511.
                        ACid[0] = __ddc__item_id(525);
                        ACmid[0] = 0;

                        // This switch has no default case. A selection other than 1 or 2 writes
                        // nothing and shows no echo, and the method goes on to the TM_OOS check.
                        switch (PorG)
                        {
                            // #################################################
                            // #################################################
                            case 1: // PorG = "YES";
                                // YES writes back ACval, which is the value item 525 held before
                                // any code was entered. For example, if ACval was 100 and the user
                                // unlocked with 33300, item 525 receives 100 again.
                                lrt = put_unsigned_value(DDMc, 
                                    ACid[0], 
                                    ACmid[0], 
                                    ACval);

                                if (lrt != 0)
                                {
                                    display_builtin_error(DDMc, lrt);
                                    switch (lrt)
                                    {
                                        case 1813:
                                            get_response_code(DDMc, 
                                                ref RspCode, 
                                                ref ACid[0], 
                                                ref ACmid[0]);
                                            display_response_code(DDMc, 
                                                ACid[0], 
                                                ACmid[0], 
                                                RspCode);
                                            break;
                                        case 1814:
                                            display_comm_error(DDMc, get_comm_error(DDMc));
                                            break;
                                    }
                                    method_abort(DDMc, "Set to OOS;Abort");
                                }

                                // This is the same send-then-check block, here for the ACval value
                                // just put into item 525.
                                lrt = send_value(DDMc, ACid[0], ACmid[0]);
                                if (lrt != 0)
                                {
                                    display_builtin_error(DDMc, lrt);
                                    switch (lrt)
                                    {
                                        case 1813:
                                            get_response_code(DDMc, 
                                                ref RspCode, 
                                                ref ACid[0], 
                                                ref ACmid[0]);
                                            display_response_code(DDMc, 
                                                ACid[0], 
                                                ACmid[0], 
                                                RspCode);
                                            break;
                                        case 1814:
                                            display_comm_error(DDMc, get_comm_error(DDMc));
                                            break;
                                    }
                                    method_abort(DDMc, "Set to OOS;Abort");
                                }
                                // The "YES" echo is shown only after the write-back has been put
                                // and sent without error.
                                lrt = display_message(DDMc, "YES", MCid, MCmid, 0);
                                break;
                            // #################################################
                            // #################################################
                            case 2: // PorG = "NO"
                                // NO performs no write, so item 525 keeps the code that was
                                // entered during the unlock step.
                                lrt = display_message(DDMc, "NO", MCid, MCmid, 0);
                                break;
                            // #################################################
                            // #################################################
                        }
                        // This break ends the default case of the second ACval switch. Each branch
                        // then continues to the TM_OOS check.
                        break;
                }

                // The mode-restore menu and the write to item 126 run only inside this block. When
                // TM_OOS is 0, the method goes straight to the closing messages.
                if (TM_OOS != 0)
                {
                    lrt = display_message(DDMc, 
                        "----------------------------------------------------------------", 
                        MCid, 
                        MCmid, 
                        0);
                    // There are three options here, mapped in order to PorG values 1, 2 and 3 in
                    // the switch below.
                    lrt = select_from_menu(DDMc, 
                        "The mode was changed to OOS. Restore the mode.\r\n        ", 
                        MCid, 
                        MCmid, 
                        0, 
                        "AUTO;MANUAL;Stay in OOS", 
                        ref PorG);
                    // This is the same error block guarding the mode-restore menu.
                    if (lrt != 0)
                    {
                        display_builtin_error(DDMc, lrt);
                        switch (lrt)
                        {
                            case 1813:
                                get_response_code(DDMc, 
                                    ref RspCode, 
                                    ref ACid[0], 
                                    ref ACmid[0]);
                                display_response_code(DDMc, 
                                    ACid[0], 
                                    ACmid[0], 
                                    RspCode);
                                break;
                            case 1814:
                                display_comm_error(DDMc, get_comm_error(DDMc));
                                break;
                        }
                        method_abort(DDMc, "Set to OOS;Abort");
                    }
                    // The target is item 126 with the TARGET member id, and it is set after the
                    // menu. As a result, the 1813 branch of the menu's own error block still uses
                    // whatever ACid held before this point.
                    ACid[0] = __ddc__item_id(126);
                    ACmid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);

                    // This switch has no default case. A selection outside 1 to 3 writes nothing
                    // to item 126 and shows no echo.
                    switch (PorG)
                    {
                        // #################################################
                        // #################################################
                        case 1: // PorG = "AUTO"
                            // AUTO writes the value 8 with the usual put-then-send order.
                            lrt = put_unsigned_value(DDMc, 
                                ACid[0], 
                                ACmid[0], 
                                8);
                            if (lrt != 0)
                            {
                                display_builtin_error(DDMc, lrt);
                                switch (lrt)
                                {
                                    case 1813:
                                        get_response_code(DDMc, 
                                            ref RspCode, 
                                            ref ACid[0], 
                                            ref ACmid[0]);
                                        display_response_code(DDMc, 
                                            ACid[0], 
                                            ACmid[0], 
                                            RspCode);
                                        break;
                                    case 1814:
                                        display_comm_error(DDMc, get_comm_error(DDMc));
                                        break;
                                }
                                method_abort(DDMc, "Set to OOS;Abort");
                            }
                            // This is the same send-then-check block, here for the value 8 just
                            // put into item 126.
                            lrt = send_value(DDMc, ACid[0], ACmid[0]);
                            if (lrt != 0)
                            {
                                display_builtin_error(DDMc, lrt);
                                switch (lrt)
                                {
                                    case 1813:
                                        get_response_code(DDMc, 
                                            ref RspCode, 
                                            ref ACid[0], 
                                            ref ACmid[0]);
                                        display_response_code(DDMc, 
                                            ACid[0], 
                                            ACmid[0], 
                                            RspCode);
                                        break;
                                    case 1814:
                                        display_comm_error(DDMc, get_comm_error(DDMc));
                                        break;
                                }
                                method_abort(DDMc, "Set to OOS;Abort");
                            }
                            lrt = display_message(DDMc, "AUTO", MCid, MCmid, 0);
                            break;
                        // #################################################
                        // #################################################
                        case 2: // PorG = "MANUAL"
                            // MANUAL writes 0x10 (16) to the same item and member as AUTO.
                            lrt = put_unsigned_value(DDMc, 
                                ACid[0], 
                                ACmid[0], 
                                0x10);

                            if (lrt != 0)
                            {
                                display_builtin_error(DDMc, lrt);
                                switch (lrt)
                                {
                                    case 1813:
                                        get_response_code(DDMc, 
                                            ref RspCode, 
                                            ref ACid[0], 
                                            ref ACmid[0]);
                                        display_response_code(DDMc, 
                                            ACid[0], 
                                            ACmid[0], 
                                            RspCode);
                                        break;
                                    case 1814:
                                        display_comm_error(DDMc, get_comm_error(DDMc));
                                        break;
                                }
                                method_abort(DDMc, "Set to OOS;Abort");
                            }
                            // This is the same send-then-check block, here for the value 0x10 just
                            // put into item 126.
                            lrt = send_value(DDMc, ACid[0], ACmid[0]);
                            if (lrt != 0)
                            {
                                display_builtin_error(DDMc, lrt);
                                switch (lrt)
                                {
                                    case 1813:
                                        get_response_code(DDMc, 
                                            ref RspCode, 
                                            ref ACid[0], 
                                            ref ACmid[0]);
                                        display_response_code(DDMc, 
                                            ACid[0], 
                                            ACmid[0], 
                                            RspCode);
                                        break;
                                    case 1814:
                                        display_comm_error(DDMc, get_comm_error(DDMc));
                                        break;
                                }
                                method_abort(DDMc, "Set to OOS;Abort");
                            }
                            lrt = display_message(DDMc, "MANUAL", MCid, MCmid, 0);
                            break;
                        // #################################################
                        // #################################################
                        case 3: // PorG = "Stay in OOS"
                            // Stay in OOS writes 0x80 (128) to the same item and member, and then
                            // echoes "OOS".
                            lrt = put_unsigned_value(DDMc, 
                                ACid[0], 
                                ACmid[0], 
                                0x80);

                            if (lrt != 0)
                            {
                                display_builtin_error(DDMc, lrt);
                                switch (lrt)
                                {
                                    case 1813:
                                        get_response_code(DDMc, 
                                            ref RspCode, 
                                            ref ACid[0], 
                                            ref ACmid[0]);
                                        display_response_code(DDMc, 
                                            ACid[0], 
                                            ACmid[0], 
                                            RspCode);
                                        break;
                                    case 1814:
                                        display_comm_error(DDMc, get_comm_error(DDMc));
                                        break;
                                }
                                method_abort(DDMc, "Set to OOS;Abort");
                            }
                            // This is the same send-then-check block, here for the value 0x80 just
                            // put into item 126.
                            lrt = send_value(DDMc, ACid[0], ACmid[0]);
                            if (lrt != 0)
                            {
                                display_builtin_error(DDMc, lrt);
                                switch (lrt)
                                {
                                    case 1813:
                                        get_response_code(DDMc, 
                                            ref RspCode, 
                                            ref ACid[0], 
                                            ref ACmid[0]);
                                        display_response_code(DDMc, 
                                            ACid[0], 
                                            ACmid[0], 
                                            RspCode);
                                        break;
                                    case 1814:
                                        display_comm_error(DDMc, get_comm_error(DDMc));
                                        break;
                                }
                                method_abort(DDMc, "Set to OOS;Abort");
                            }
                            lrt = display_message(DDMc, "OOS", MCid, MCmid, 0);
                            break;
                            // #################################################
                            // #################################################
                    } // switch (PorG)
                } // if (TM_OOS != 0)
                // The separator's return value is overwritten by the completion message on the
                // next line without being checked.
                lrt = display_message(DDMc, 
                    "----------------------------------------------------------------", 
                    MCid, 
                    MCmid, 
                    0);
                // Only the completion message's return value is checked. A failure to display it
                // still goes through the full error block and calls method_abort.
                lrt = display_message(DDMc, 
                    "\r\n        method completed successfully\r\n        ", 
                    MCid, 
                    MCmid, 
                    0);
                if (lrt != 0)
                {
                    display_builtin_error(DDMc, lrt);
                    switch (lrt)
                    {
                        case 1813:
                            get_response_code(DDMc, 
                                ref RspCode, 
                                ref ACid[0], 
                                ref ACmid[0]);
                            display_response_code(DDMc, 
                                ACid[0], 
                                ACmid[0], 
                                RspCode);
                            break;
                        case 1814:
                            display_comm_error(DDMc, get_comm_error(DDMc));
                            break;
                    }
                    method_abort(DDMc, "Set to OOS;Abort");
                }

            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // In .NET, a caught ThreadAbortException is raised again at the end of the catch
                // block unless Thread.ResetAbort is called. Calling it lets the finally and the
                // m_Aborting check below run normally.
                Thread.ResetAbort();
                // Setting m_Aborting makes the check after the finally throw "Method Aborted !!!"
                // to the caller.
                DDMc.m_Aborting = true;
                // The exception's message is sent through EmitError together with the method name.
                // This is the only place the message survives, because the exception thrown
                // afterwards carries a fixed message.
                myDevObj.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.ACKNOWLEDGE_IN_SAFTY_DIST_ALARM:  " + ex.Message);
            }
            catch (Exception e)
            {
                // Any other exception from the try is handled the same way: it is flagged as
                // aborting and logged. There is no ResetAbort here because none is needed.
                DDMc.m_Aborting = true;
                myDevObj.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.ACKNOWLEDGE_IN_SAFTY_DIST_ALARM:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try, whether the method completed
                // normally or an exception was caught. It runs before m_Aborting is checked.
                DDMc.TerminateMethod();
            }

            // The caller sees only this generic exception. The original exception is not attached;
            // its message was only passed to EmitError.
            if (DDMc.m_Aborting)
                throw new Exception("Method Aborted !!!");
        }
    }
}
