/*
 * Runs an interactive device-description method that walks the operator through a block's
 * diagnostics. It checks the lock value of item 576 and the block mode. It can switch the mode to
 * the value 128 and poll until that takes effect, and asks for an unlock code when needed. It then
 * shows the present and previous errors, lets the operator keep or erase the last error and edit
 * two values, and finally offers to re-lock and to restore the mode. Every step is a builtin call
 * that takes one shared CDDMethodContext and returns a status; a nonzero status is reported and
 * followed by method_abort. The one-element arrays array3/array4 name the item and member the next
 * builtin works on and are reassigned before each step, so the order of those assignments matters.
 * Exceptions are logged through DeviceInteraction.EmitError, the context is terminated in a
 * finally block, and an abort reaches the caller as a plain Exception.
 */
using System;
using System.Threading;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point of the method. attr and OnOffl are only forwarded into the context. The
        /// method returns normally when the dialog ends without the aborting flag set. It throws
        /// Exception when the run ended in the aborted state, so callers have to treat a throw as
        /// "method did not complete".
        /// </summary>
        internal static void DDMethod_attrIdx_DIAGTB_0_METHOD2_diagnostics_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // This cast and the context construction happen before the try blocks. If me is not a
            // CProducerConsumer, the InvalidCastException propagates directly: no EmitError call,
            // no TerminateMethod and no "Method Aborted" exception.
            CProducerConsumer attributeComputation = (CProducerConsumer)me;
            // The context bundles the computation, attr, OnOffl and the method name. Every builtin
            // call below receives this same instance, and TerminateMethod in the finally block
            // closes it once the dialog is over.
            CDDMethodContext dDMethodContext = new CDDMethodContext(attributeComputation, attr, OnOffl, "DIAGTB.0.METHOD.DIAGNOSTICS");
            // The outer try/finally guarantees that TerminateMethod runs before the aborting flag
            // is tested after the block, whether the dialog completed or an exception was caught.
            try
            {
                // The inner try turns any exception raised during the dialog into the aborted
                // state through the two catch blocks below, instead of letting it leave the method
                // directly.
                try
                {
                    // num receives the selection of every select_from_menu call and is reused for
                    // each menu. Selections are 1-based in option order, as the case labels and
                    // echoed texts below show, for example 1 for "Set to OOS" and 2 for "Abort".
                    int num = 0;
                    // num2 holds the status of the most recent builtin. Zero means success in
                    // every check in this method, and any other value leads into the
                    // error-reporting pattern.
                    int num2 = 0;
                    // num3 is a counter used twice: first for the mode polling loop, capped at 15
                    // reads, and later for unlock-code attempts, capped at four entries. It is
                    // reset before each use.
                    int num3 = 0;
                    // num4 becomes 1 only when this method itself sent the mode change. The
                    // restore-mode menu near the end is offered only in that case.
                    int num4 = 0;
                    // controllerError is filled by reference in get_response_code and then passed
                    // to display_response_code. It is not read anywhere else.
                    uint controllerError = 0u;
                    // array and array2 stay zero and are passed with a count of 0 to prompts that
                    // show no values. array3 and array4 form the single item-id/member-id slot
                    // that each read, write, send and {0}-formatted prompt below refers to.
                    uint[] array = new uint[1];
                    uint[] array2 = new uint[1];
                    uint[] array3 = new uint[1];
                    uint[] array4 = new uint[1];
                    // num7 receives the TARGET mode value. num8 is scratch for values read back
                    // (lock check, polled mode, entered unlock code). num9 keeps the lock value
                    // captured after the mode step for use in two later switches. num10 receives
                    // edited values for their range checks.
                    uint num7 = 0u;
                    uint num8 = 0u;
                    uint num9 = 0u;
                    uint num10 = 0u;
                    array[0] = 0u;
                    array2[0] = 0u;
                    num4 = 0;
                    // Item 576 with member id 0 is the item that the later prompt labels "unlock
                    // parameter". The whole method reads, compares and edits it several times.
                    array3[0] = __ddc__item_id(576);
                    array4[0] = 0u;
                    // read_value fetches the item from the device first, so the get_unsigned_value
                    // that follows returns the device's current value.
                    num2 = read_value(dDMethodContext, array3[0], array4[0]);
                    if (num2 != 0)
                    {
                        // This reporting pattern follows every builtin in the method.
                        // display_builtin_error reports the status. For 1813, get_response_code
                        // writes controllerError and also overwrites array3[0]/array4[0] by
                        // reference, and display_response_code shows the result. For 1814, the
                        // result of get_comm_error is shown. Any other nonzero status gets only
                        // the generic report. method_abort follows in every failing case, always
                        // with the text "Set to OOS;Abort".
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // The value of item 576 is taken into num8 for the lock check that follows.
                    num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num8);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // Only the low 16 bits take part in the comparisons. For example, a raw value
                    // of 99535 (65536 + 33999) becomes 33999 here and would trigger the abort
                    // below.
                    num8 &= 65535u;
                    // These two values stop the method at once with the "locked by local
                    // operation" text. The later edit of item 576 is limited to at most 33997, so
                    // neither value can be entered through this method.
                    if (num8 == 33999u || num8 == 33998u)
                    {
                        method_abort(dDMethodContext, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");
                    }
                    // The slot switches to item 135 and its TARGET member so the current target
                    // mode can be taken into num7. array3[0] stays 135 through the whole
                    // mode-change block below.
                    array3[0] = __ddc__item_id(135);
                    array4[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num7);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // Only the low 8 bits of the target mode are compared. For example, 384 (256 +
                    // 128) masks to 128 and counts as already in the mode written as 128.
                    num7 &= 255u;
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // 128 is the value this method writes when the operator chooses "Set to OOS",
                    // and the value written for "Stay in OOS" at the end. If the target already
                    // equals 128, the whole block is skipped and num4 stays 0, so no restore menu
                    // is offered later.
                    if (num7 != 128u)
                    {
                        // The status of the separator display is overwritten by the menu call on
                        // the next line without being checked.
                        num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                        // The menu offers "Set to OOS" as selection 1 and "Abort" as selection 2.
                        // The selection lands in num.
                        num2 = select_from_menu(dDMethodContext, "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ", array, array2, 0, "Set to OOS;Abort", ref num);
                        if (num2 != 0)
                        {
                            display_builtin_error(dDMethodContext, num2);
                            switch (num2)
                            {
                                case 1813:
                                    get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                    display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                    break;
                                case 1814:
                                    display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                    break;
                            }
                            method_abort(dDMethodContext, "Set to OOS;Abort");
                        }
                        // Selection 1 changes the mode and selection 2 aborts. Any other value
                        // matches neither case, and the method continues without changing the
                        // mode.
                        switch (num)
                        {
                            case 1:
                                // array3[0] is still item 135 from the mode read, so the write of
                                // 128 goes to the TARGET member of that item.
                                array4[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                // put_unsigned_value only stages the value. The send_value call
                                // that follows transmits it to the device, so the two must stay in
                                // this order.
                                num2 = put_unsigned_value(dDMethodContext, array3[0], array4[0], 128u);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num2 = send_value(dDMethodContext, array3[0], array4[0]);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                // The counter is reset and the slot is pointed at the ACTUAL
                                // member of item 135, so the loop checks the mode the block
                                // reports rather than the target just written.
                                num3 = 0;
                                array4[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                // Each pass reads ACTUAL from the device and takes it into num8
                                // without the 16-bit mask used elsewhere. Example: if the third
                                // read returns 128, num3 is 3 and the loop stops; if the value
                                // never becomes 128, the loop stops after the fifteenth read with
                                // num3 = 15.
                                do
                                {
                                    num2 = read_value(dDMethodContext, array3[0], array4[0]);
                                    if (num2 != 0)
                                    {
                                        display_builtin_error(dDMethodContext, num2);
                                        switch (num2)
                                        {
                                            case 1813:
                                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                                break;
                                            case 1814:
                                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                                break;
                                        }
                                        method_abort(dDMethodContext, "Set to OOS;Abort");
                                    }
                                    num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num8);
                                    if (num2 != 0)
                                    {
                                        display_builtin_error(dDMethodContext, num2);
                                        switch (num2)
                                        {
                                            case 1813:
                                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                                break;
                                            case 1814:
                                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                                break;
                                        }
                                        method_abort(dDMethodContext, "Set to OOS;Abort");
                                    }
                                    num3++;
                                }
                                while (num8 != 128u && num3 < 15);
                                // The flag is set before the timeout check, so it records that the
                                // mode change was sent even though the operator may not yet have
                                // seen it take effect.
                                num4 = 1;
                                // Reaching 15 reads ends the method with a timeout message instead
                                // of continuing with an unconfirmed mode.
                                if (num3 >= 15)
                                {
                                    method_abort(dDMethodContext, "TIMEOUT ERROR\r\n        The device is not responding.");
                                }
                                // The confirmation is shown after the polling loop has ended and
                                // the timeout check has passed.
                                num2 = display_message(dDMethodContext, "Set to OOS", array, array2, 0);
                                break;
                            case 2:
                                // Choosing "Abort" ends the method before any lock handling or
                                // error display takes place.
                                method_abort(dDMethodContext, "\r\n        Method aborting\r\n        ");
                                break;
                        }
                    }
                    // Item 576 is read from the device again into num9, after the possible mode
                    // change. This captured value decides both whether an unlock code is requested
                    // now and whether re-locking is offered near the end.
                    array3[0] = __ddc__item_id(576);
                    array4[0] = 0u;
                    num2 = read_value(dDMethodContext, array3[0], array4[0]);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num9);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // Masking to 16 bits keeps num9 within the range the switch compares. The same
                    // masked value is what a later "YES" writes back.
                    num9 &= 65535u;
                    // The three listed values skip the unlock prompt. Any other value sends the
                    // operator through the code-entry dialog in the default branch.
                    switch (num9)
                    {
                        case 2457u:
                        case 33123u:
                        case 33300u:
                            break;
                        default:
                            num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                            // The counter is reset here because the polling loop may have left it
                            // anywhere from 1 to 15.
                            num3 = 0;
                            // edit_device_value lets the operator edit item 576 in place, taken
                            // from array3[0]/array4[0]. The prompt shows no values, so it passes
                            // the empty arrays with count 0.
                            num2 = edit_device_value(dDMethodContext, "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", array, array2, 0, array3[0], array4[0]);
                            if (num2 != 0)
                            {
                                display_builtin_error(dDMethodContext, num2);
                                switch (num2)
                                {
                                    case 1813:
                                        get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                        display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                        break;
                                    case 1814:
                                        display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                        break;
                                }
                                method_abort(dDMethodContext, "Set to OOS;Abort");
                            }
                            // The entered code is transmitted to the device before it is checked.
                            num2 = send_value(dDMethodContext, array3[0], array4[0]);
                            if (num2 != 0)
                            {
                                display_builtin_error(dDMethodContext, num2);
                                switch (num2)
                                {
                                    case 1813:
                                        get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                        display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                        break;
                                    case 1814:
                                        display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                        break;
                                }
                                method_abort(dDMethodContext, "Set to OOS;Abort");
                            }
                            // No read_value comes between the edit and this call. The value
                            // compared below is the one just entered and sent, masked to 16 bits
                            // next.
                            num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num8);
                            if (num2 != 0)
                            {
                                display_builtin_error(dDMethodContext, num2);
                                switch (num2)
                                {
                                    case 1813:
                                        get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                        display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                        break;
                                    case 1814:
                                        display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                        break;
                                }
                                method_abort(dDMethodContext, "Set to OOS;Abort");
                            }
                            num8 &= 65535u;
                            // The counter counts the first entry, so num3 is 1 when the retry loop
                            // is first tested.
                            num3++;
                            // The loop retries while the code is not one of the three accepted
                            // values and num3 is at most 3. Tracing from num3 = 1: retries run at
                            // num3 = 1, 2 and 3, raising it to 4. That gives at most four entries
                            // in total, including the first.
                            while (num8 != 33300u && num8 != 2457u && num8 != 33123u && num3 <= 3)
                            {
                                // Each retry repeats the same edit, send and get sequence as the
                                // first entry, with a "not correct" prompt.
                                num2 = edit_device_value(dDMethodContext, "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ", array, array2, 0, array3[0], array4[0]);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num2 = send_value(dDMethodContext, array3[0], array4[0]);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num8);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num8 &= 65535u;
                                num3++;
                            }
                            // The method aborts only when the attempts are used up and the last
                            // entry is still not accepted. Example: a correct code on the fourth
                            // entry leaves num3 = 4 but passes the value test, so the method
                            // continues.
                            if (num3 > 3 && num8 != 33300u && num8 != 2457u && num8 != 33123u)
                            {
                                method_abort(dDMethodContext, "The code is not correct.\r\n        Method aborting\r\n        ");
                            }
                            break;
                    }
                    // Item 572 is shown next. Its prompt labels it "present error".
                    array3[0] = __ddc__item_id(572);
                    array4[0] = 0u;
                    num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                    // get_acknowledgement fills {0} from the single id in array3/array4 (count 1)
                    // and waits for the operator to confirm. No value is written.
                    num2 = get_acknowledgement(dDMethodContext, "present error: {0} \r\n        ", array3, array4, 1);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // The same display-and-acknowledge step is repeated for item 573, which the
                    // prompt labels "previous error".
                    array3[0] = __ddc__item_id(573);
                    array4[0] = 0u;
                    num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                    num2 = get_acknowledgement(dDMethodContext, "previous error: {0} \r\n        ", array3, array4, 1);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // Item 574 is the one the keep/erase menu below shows in {0} and then writes.
                    array3[0] = __ddc__item_id(574);
                    array4[0] = 0u;
                    num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // The menu shows the current value of item 574. It offers "keep" as selection
                    // 1 and "erase" as selection 2.
                    num2 = select_from_menu(dDMethodContext, "clear last error: {0}", array3, array4, 1, "keep;erase", ref num);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    switch (num)
                    {
                        // "keep" still writes 0 to item 574 and sends it, so the device receives
                        // an explicit write either way.
                        case 1:
                            num2 = put_unsigned_value(dDMethodContext, array3[0], array4[0], 0u);
                            if (num2 != 0)
                            {
                                display_builtin_error(dDMethodContext, num2);
                                switch (num2)
                                {
                                    case 1813:
                                        get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                        display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                        break;
                                    case 1814:
                                        display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                        break;
                                }
                                method_abort(dDMethodContext, "Set to OOS;Abort");
                            }
                            num2 = send_value(dDMethodContext, array3[0], array4[0]);
                            if (num2 != 0)
                            {
                                display_builtin_error(dDMethodContext, num2);
                                switch (num2)
                                {
                                    case 1813:
                                        get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                        display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                        break;
                                    case 1814:
                                        display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                        break;
                                }
                                method_abort(dDMethodContext, "Set to OOS;Abort");
                            }
                            num2 = display_message(dDMethodContext, "keep", array, array2, 0);
                            break;
                        // "erase" writes 1 to item 574 and sends it. Only the written value
                        // differs between the two branches.
                        case 2:
                            num2 = put_unsigned_value(dDMethodContext, array3[0], array4[0], 1u);
                            if (num2 != 0)
                            {
                                display_builtin_error(dDMethodContext, num2);
                                switch (num2)
                                {
                                    case 1813:
                                        get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                        display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                        break;
                                    case 1814:
                                        display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                        break;
                                }
                                method_abort(dDMethodContext, "Set to OOS;Abort");
                            }
                            num2 = send_value(dDMethodContext, array3[0], array4[0]);
                            if (num2 != 0)
                            {
                                display_builtin_error(dDMethodContext, num2);
                                switch (num2)
                                {
                                    case 1813:
                                        get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                        display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                        break;
                                    case 1814:
                                        display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                        break;
                                }
                                method_abort(dDMethodContext, "Set to OOS;Abort");
                            }
                            num2 = display_message(dDMethodContext, "erase", array, array2, 0);
                            break;
                        // Any selection other than 1 or 2 ends the method here, unlike the mode
                        // menu, where an unmatched selection falls through.
                        default:
                            method_abort(dDMethodContext, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
                            break;
                    }
                    // Item 575 is edited next. Its prompt labels it "reset".
                    array3[0] = __ddc__item_id(575);
                    array4[0] = 0u;
                    num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                    // The prompt shows the current value of item 575 through {0}. The operator's
                    // entry is then taken into num10 for the range check.
                    num2 = edit_device_value(dDMethodContext, "reset: {0}", array3, array4, 1, array3[0], array4[0]);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num10);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // Entries above 65535 are re-prompted until one fits, and send_value runs only
                    // after the loop. For example, 70000 loops again, while 65535 is accepted and
                    // sent.
                    while (num10 > 65535u)
                    {
                        // The retry prompt edits the same item through array3[0]/array4[0] but
                        // shows no value, so it passes the empty arrays.
                        num2 = edit_device_value(dDMethodContext, "Out of limits!\u00A0try again\r\n        reset", array, array2, 0, array3[0], array4[0]);
                        if (num2 != 0)
                        {
                            display_builtin_error(dDMethodContext, num2);
                            switch (num2)
                            {
                                case 1813:
                                    get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                    display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                    break;
                                case 1814:
                                    display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                    break;
                            }
                            method_abort(dDMethodContext, "Set to OOS;Abort");
                        }
                        num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num10);
                        if (num2 != 0)
                        {
                            display_builtin_error(dDMethodContext, num2);
                            switch (num2)
                            {
                                case 1813:
                                    get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                    display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                    break;
                                case 1814:
                                    display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                    break;
                            }
                            method_abort(dDMethodContext, "Set to OOS;Abort");
                        }
                    }
                    num2 = send_value(dDMethodContext, array3[0], array4[0]);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // Item 576 is edited again, here under the label "unlock parameter". Its
                    // current value is shown through {0}.
                    array3[0] = __ddc__item_id(576);
                    array4[0] = 0u;
                    num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                    num2 = edit_device_value(dDMethodContext, "unlock parameter: {0}", array3, array4, 1, array3[0], array4[0]);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num10);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // Entries above 33997 are re-prompted before sending. For example, 34000 loops
                    // again and 33997 is accepted. The limit keeps both lock values checked at the
                    // start (33998 and 33999) out of reach.
                    while (num10 > 33997u)
                    {
                        num2 = edit_device_value(dDMethodContext, "Out of limits!\u00A0try again\r\n        unlock parameter", array, array2, 0, array3[0], array4[0]);
                        if (num2 != 0)
                        {
                            display_builtin_error(dDMethodContext, num2);
                            switch (num2)
                            {
                                case 1813:
                                    get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                    display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                    break;
                                case 1814:
                                    display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                    break;
                            }
                            method_abort(dDMethodContext, "Set to OOS;Abort");
                        }
                        num2 = get_unsigned_value(dDMethodContext, array3[0], array4[0], ref num10);
                        if (num2 != 0)
                        {
                            display_builtin_error(dDMethodContext, num2);
                            switch (num2)
                            {
                                case 1813:
                                    get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                    display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                    break;
                                case 1814:
                                    display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                    break;
                            }
                            method_abort(dDMethodContext, "Set to OOS;Abort");
                        }
                    }
                    num2 = send_value(dDMethodContext, array3[0], array4[0]);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                    // The re-lock offer uses num9, captured before any unlock attempt. It is shown
                    // only when that value was not one of the three accepted values, which is
                    // exactly the case where an unlock code was requested earlier.
                    switch (num9)
                    {
                        case 2457u:
                        case 33123u:
                        case 33300u:
                            break;
                        default:
                            num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                            // The menu offers "YES" as selection 1 and "NO" as selection 2. The
                            // selection replaces num, which is no longer needed for the
                            // error-clearing choice.
                            num2 = select_from_menu(dDMethodContext, "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", array, array2, 0, "YES;NO", ref num);
                            if (num2 != 0)
                            {
                                display_builtin_error(dDMethodContext, num2);
                                switch (num2)
                                {
                                    case 1813:
                                        get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                        display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                        break;
                                    case 1814:
                                        display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                        break;
                                }
                                method_abort(dDMethodContext, "Set to OOS;Abort");
                            }
                            // The slot is set to item 576 explicitly before the write, because the
                            // error path of the menu call can overwrite array3[0]/array4[0].
                            array3[0] = __ddc__item_id(576);
                            array4[0] = 0u;
                            switch (num)
                            {
                                case 1:
                                    // "YES" writes back the 16-bit value captured before the
                                    // unlock dialog and sends it. This returns item 576 to the
                                    // value it held before the operator entered a code.
                                    num2 = put_unsigned_value(dDMethodContext, array3[0], array4[0], num9);
                                    if (num2 != 0)
                                    {
                                        display_builtin_error(dDMethodContext, num2);
                                        switch (num2)
                                        {
                                            case 1813:
                                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                                break;
                                            case 1814:
                                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                                break;
                                        }
                                        method_abort(dDMethodContext, "Set to OOS;Abort");
                                    }
                                    num2 = send_value(dDMethodContext, array3[0], array4[0]);
                                    if (num2 != 0)
                                    {
                                        display_builtin_error(dDMethodContext, num2);
                                        switch (num2)
                                        {
                                            case 1813:
                                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                                break;
                                            case 1814:
                                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                                break;
                                        }
                                        method_abort(dDMethodContext, "Set to OOS;Abort");
                                    }
                                    num2 = display_message(dDMethodContext, "YES", array, array2, 0);
                                    break;
                                case 2:
                                    // "NO" only echoes the choice. Item 576 keeps whatever was
                                    // sent during the edit step above.
                                    num2 = display_message(dDMethodContext, "NO", array, array2, 0);
                                    break;
                            }
                            break;
                    }
                    // The restore menu appears only when this method sent the mode change. A block
                    // that was already at 128 is left untouched.
                    if (num4 != 0)
                    {
                        num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                        // The options are "AUTO" as selection 1, "MANUAL" as selection 2 and "Stay
                        // in OOS" as selection 3.
                        num2 = select_from_menu(dDMethodContext, "The mode was changed to OOS. Restore the mode.\r\n        ", array, array2, 0, "AUTO;MANUAL;Stay in OOS", ref num);
                        if (num2 != 0)
                        {
                            display_builtin_error(dDMethodContext, num2);
                            switch (num2)
                            {
                                case 1813:
                                    get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                    display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                    break;
                                case 1814:
                                    display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                    break;
                            }
                            method_abort(dDMethodContext, "Set to OOS;Abort");
                        }
                        // The slot goes back to item 135, TARGET member, because it was last
                        // pointed at item 576.
                        array3[0] = __ddc__item_id(135);
                        array4[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        switch (num)
                        {
                            case 1:
                                // "AUTO" writes 8 to TARGET and sends it, then echoes "AUTO".
                                num2 = put_unsigned_value(dDMethodContext, array3[0], array4[0], 8u);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num2 = send_value(dDMethodContext, array3[0], array4[0]);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num2 = display_message(dDMethodContext, "AUTO", array, array2, 0);
                                break;
                            case 2:
                                // "MANUAL" writes 16 to TARGET and sends it, then echoes "MANUAL".
                                num2 = put_unsigned_value(dDMethodContext, array3[0], array4[0], 16u);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num2 = send_value(dDMethodContext, array3[0], array4[0]);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num2 = display_message(dDMethodContext, "MANUAL", array, array2, 0);
                                break;
                            case 3:
                                // "Stay in OOS" writes 128 again and sends it. The device still
                                // receives an explicit write of the mode set earlier. A selection
                                // outside 1 to 3 matches no case and writes nothing.
                                num2 = put_unsigned_value(dDMethodContext, array3[0], array4[0], 128u);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num2 = send_value(dDMethodContext, array3[0], array4[0]);
                                if (num2 != 0)
                                {
                                    display_builtin_error(dDMethodContext, num2);
                                    switch (num2)
                                    {
                                        case 1813:
                                            get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                            display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                            break;
                                        case 1814:
                                            display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                            break;
                                    }
                                    method_abort(dDMethodContext, "Set to OOS;Abort");
                                }
                                num2 = display_message(dDMethodContext, "OOS", array, array2, 0);
                                break;
                        }
                    }
                    num2 = display_message(dDMethodContext, "----------------------------------------------------------------", array, array2, 0);
                    // Only the status of this completion message is checked. An error here still
                    // goes through the same reporting and abort pattern.
                    num2 = display_message(dDMethodContext, "\r\n        method completed successfully\r\n        ", array, array2, 0);
                    if (num2 != 0)
                    {
                        display_builtin_error(dDMethodContext, num2);
                        switch (num2)
                        {
                            case 1813:
                                get_response_code(dDMethodContext, ref controllerError, ref array3[0], ref array4[0]);
                                display_response_code(dDMethodContext, array3[0], array4[0], controllerError);
                                break;
                            case 1814:
                                display_comm_error(dDMethodContext, get_comm_error(dDMethodContext));
                                break;
                        }
                        method_abort(dDMethodContext, "Set to OOS;Abort");
                    }
                }
                catch (ThreadAbortException threadAbortException)
                {
                    // Thread.ResetAbort stops the runtime from raising the ThreadAbortException
                    // again at the end of this catch block. Control can then reach the finally
                    // block and the abort check after it. The run is marked aborting and the
                    // message is logged with the method name.
                    Thread.ResetAbort();
                    dDMethodContext.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method DIAGTB.0.METHOD.DIAGNOSTICS:  " + threadAbortException.Message);
                }
                catch (Exception ex)
                {
                    // Any other exception is handled the same way, without the ResetAbort call.
                    // Its message reaches only EmitError, not the caller.
                    dDMethodContext.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method DIAGTB.0.METHOD.DIAGNOSTICS:  " + ex.Message);
                }
            }
            finally
            {
                // TerminateMethod runs after a completed dialog and after either catch block. It
                // runs before the abort check, so the context is closed by the time the caller
                // sees an exception.
                dDMethodContext.TerminateMethod();
            }
            // An aborted run is reported to the caller as a new Exception with fixed text, thrown
            // after the context is terminated. The original exception's message was only emitted
            // above and is not attached.
            if (dDMethodContext.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }
    }
}
