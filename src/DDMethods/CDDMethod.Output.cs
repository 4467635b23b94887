/*
 * Runs an interactive device method in a fixed order. It switches the block mode held in item 126
 * to the value 128 and unlocks the parameters guarded by item 525 with a code. It then lets the
 * user turn simulation off or enter a level or volume simulation value through item 522. All steps
 * go through DD builtins on the shared context l, and the status of each read, write or edit goes
 * through the same reporting block, which ends in method_abort. Afterwards the method offers to
 * relock item 525 with its earlier value and to set the block mode again, and after cleanup it
 * turns any abort into an exception.
 */
using System;
using System.Threading;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using Types;


namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// this class is the central container for all DD methods of the devicedriver code
    /// </summary>
    public partial class CDDMethod
    {

        /// <summary>
        /// Entry point for this DD method. It is called with the attribute-computation object,
        /// which must be a CProducerConsumer at run time, plus the attribute and online/offline
        /// indices, which only go into the method context. It returns nothing. Its outcome shows on
        /// the device, in the messages shown to the user, and in whether it throws after cleanup.
        /// Every user choice and device value is kept in locals, so two runs share nothing but what
        /// the context and the device hold. The sequence reads, checks and writes in an order later
        /// steps depend on, because several ids and scratch values are reused between steps.
        /// </summary>
        internal static void DDMethod_attrIdx_eh_guidedradarlevel_cal_basic_0_METHOD7_output_cil_method_definition_attr(
            CAttributeComputation me,
              DeviceDriver.Types.eAttributeIdx attr,
              global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast sits before both try blocks. If me is not a CProducerConsumer, the
            // InvalidCastException goes straight to the caller: no context exists yet, nothing is
            // emitted through DeviceInteraction, and TerminateMethod is not called.
            CProducerConsumer problike = (CProducerConsumer)me;
            // The context l is created outside the try blocks so the finally block can always
            // reach it, and every builtin below takes it as its first argument. The name string
            // passed here is repeated word for word in both catch blocks' error text. A rename has
            // to change all three places to keep the emitted messages matching the context.
            CDDMethodContext l = new CDDMethodContext(problike, attr, OnOffl, "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.OUTPUT");
            // Two nested try blocks split the work. The inner one turns any exception into the
            // m_Aborting flag plus an emitted error. The outer finally releases the context
            // whether the sequence finished, failed or was aborted. The flag is acted on only
            // after the finally, so TerminateMethod always runs before the closing throw and no
            // exception leaves the method with the context still held.
            try
            {
                try
                {
                    // iReturnPressed takes the 1-based index of the entry chosen in
                    // select_from_menu, whose entries are separated by semicolons; for the menu
                    // "Set to OOS;Abort" it is 1 or 2. The same variable serves all four menus in
                    // the method, so each switch on it must come right after the menu it belongs
                    // to. Putting another menu in between would make the switch act on the wrong
                    // answer.
                    int iReturnPressed = 0;
                    int iErrorCode = 0;
                    int iOOSchanged = 0;
                    int iModeExits = 0;
                    int iOOSmaked = 0;
                    // iCommError is filled only by get_response_code in the BAD_DD_RESPONSE_CODE
                    // branch of an error block. It keeps its last value between error blocks and
                    // is read only by display_response_code right after being set.
                    UInt32 iCommError = 0;
                    // The item and member ids are one-element arrays because display_message,
                    // select_from_menu and edit_device_value take id arrays for the {0}
                    // placeholders in their prompt text, followed by a count. parm_itemId and
                    // parm_memberId stay zero and always go with a count of 0, so no value is
                    // embedded. edit_itemId and edit_memberId serve as that array when a prompt
                    // shows the value being edited. They are also the target of get_response_code,
                    // which overwrites element 0 by reference in the error blocks.
                    UInt32[] parm_itemId = new UInt32[1];
                    UInt32[] parm_memberId = new UInt32[1];
                    UInt32[] edit_itemId = new UInt32[1];
                    UInt32[] edit_memberId = new UInt32[1];
                    // Three scratch values carry different readings through the method. misc_v_L3
                    // holds the masked item 525 value for the local-lock check and is later reused
                    // for the polled mode reading. misc_v_L2 holds the item 525 value read after
                    // any mode change and must stay untouched until the end, because the relock
                    // question and the value written back both depend on it. misc_v holds the mode
                    // target, then each unlock code read back, then an item 513 reading.
                    UInt32 misc_v = 0;
                    UInt32 misc_v_L2 = 0;
                    UInt32 misc_v_L3 = 0;
                    UInt32[] transducer_number = new UInt32[1];
                    UInt32[] transducer_member_id = new UInt32[1];
                    // SIMULATION_SELECT receives the value read back from item 522 after the menu
                    // write, so the level and volume branches follow what the device holds, not
                    // the menu index. The two unit codes come from items 515 and 530.
                    UInt32 SIMULATION_SELECT = 0;
                    UInt32 SIM_VALUE_UNIT_CODE = 0;
                    UInt32 XD_SCALE_UNIT_CODE = 0;
                    // The limits are filled in two places. The item 530 unit switch sets only
                    // float_slider_min, which the level branch uses, and the volume branch later
                    // overwrites both limits from the item 515 unit. float_slider_max stays 0
                    // until then. The level branch takes its upper limit from
                    // MEASUREMENT_PRESSURE, the float read from item 532. MEASURINGVALUE__G holds
                    // whichever simulation value the user entered last.
                    float float_slider_min = 0;
                    float float_slider_max = 0;
                    float MEASUREMENT_PRESSURE = 0;
                    float MEASURINGVALUE__G = 0;
                    parm_itemId[0] = 0;
                    parm_memberId[0] = 0;
                    iOOSmaked = 0;
                    iOOSchanged = 0;
                    // Item 525 member 0 is read first. This follows the DD builtin pattern used
                    // throughout: read_value fetches the device value into the method's copy,
                    // get_unsigned_value takes it from that copy, put_unsigned_value changes the
                    // copy, and send_value writes it to the device. Each call's status is checked
                    // on its own, so a failed read and a failed get are reported by separate
                    // blocks.
                    edit_itemId[0] = __ddc__item_id(525);
                    edit_memberId[0] = 0;
                    // If this first read fails, the error block reports it before anything has
                    // been written, so at this point the device still holds the mode and lock
                    // values it had on entry.
                    iErrorCode = read_value(l, edit_itemId[0], edit_memberId[0]);
                    // This reporting block recurs after each checked builtin.
                    // display_builtin_error shows the generic text for the code. For
                    // BAD_DD_RESPONSE_CODE, get_response_code returns the device response code
                    // together with the item and member it refers to, written into edit_itemId[0]
                    // and edit_memberId[0] by reference, and display_response_code shows them. For
                    // BAD_COMM_STATUS, the last communication error is shown. Any other nonzero
                    // code gets only the generic text. Each block ends by calling method_abort
                    // with the same text.
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    // The unsigned value arrives in misc_v_L3 as a full 32-bit number; the masking
                    // below reduces it to the part this method compares.
                    iErrorCode = get_unsigned_value(l, edit_itemId[0], edit_memberId[0], ref misc_v_L3);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    // Only the low 16 bits are compared. For example, a raw reading of 0x000184CF
                    // masks to 0x84CF, which is 33999. That reading reaches the local-lock abort
                    // below even though the full 32-bit value differs from 33999.
                    misc_v_L3 = misc_v_L3 & 0x0000ffff;
                    // Either of these two masked values calls method_abort with the
                    // local-operation lock warning. The check comes before anything is written to
                    // the device, so at this point the block mode and the lock item are still as
                    // they were on entry.
                    if (((misc_v_L3 == 33999) || (misc_v_L3 == 33998)))
                    {
                        method_abort(l, @"
        WARNING!
        The manufacturer parameters are
        locked by local operation!
        
        Method aborting
        ");
                    }
                    // Item 126 is addressed by its TARGET member. The rest of the method writes
                    // the mode values 128, 8 and 16 into that same member, and the later polling
                    // reads the ACTUAL member of the same item.
                    edit_itemId[0] = __ddc__item_id(126);
                    edit_memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    // The mode target is read into misc_v, which is free at this point; its masked
                    // value is needed only for the comparison that decides whether the OOS menu
                    // appears.
                    iErrorCode = get_unsigned_value(l, edit_itemId[0], edit_memberId[0], ref misc_v);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    // The mode comparison uses only the low byte. A raw 0x0180 becomes 0x80, which
                    // is 128, the same value this method writes for "Set to OOS". Such a reading
                    // therefore counts as already out of service and skips the menu.
                    misc_v = misc_v & 0x000000ff;
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    // When the target mode is anything but 128, the user must choose between
                    // switching it and aborting. When 128 is already in place, the whole block is
                    // skipped, iOOSchanged stays 0, and the mode menu at the end is never shown.
                    if ((misc_v != 128))
                    {
                        // The dashed line is a separator shown ahead of each prompt. Only the
                        // status of the following select_from_menu is checked, since that call
                        // overwrites iErrorCode.
                        iErrorCode = display_message(l, @"----------------------------------------------------------------", parm_itemId, parm_memberId, 0);
                        iErrorCode = select_from_menu(l, @"
        WARNING!
        The Block is not in Out of Service mode.
        ", parm_itemId, parm_memberId, 0, @"Set to OOS;Abort", ref iReturnPressed);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        // Choice 1 writes the mode and waits for the device to report it; choice 2
                        // calls method_abort with its own message.
                        switch (iReturnPressed)
                        {
                            case 1:	// Set to OOS
                                {
                                    // edit_itemId[0] still holds item 126 from the mode read
                                    // above, so only the member is set again. put_unsigned_value
                                    // stages 128 in the method's copy of TARGET and send_value
                                    // then writes it. Swapping the two calls would send the old
                                    // mode.
                                    edit_memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    iErrorCode = put_unsigned_value(l, edit_itemId[0], edit_memberId[0], 128);
                                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                    {
                                        display_builtin_error(l, iErrorCode);
                                        switch (iErrorCode)
                                        {
                                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                                break;
                                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                                display_comm_error(l, get_comm_error(l));
                                                break;				// show last hardware error
                                            default:
                                                break;
                                        }
                                        method_abort(l, "Set to OOS;Abort");
                                    }
                                    // send_value is the step where the mode change reaches the
                                    // device; if it fails, the staged 128 exists only in the
                                    // method's copy.
                                    iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                    {
                                        display_builtin_error(l, iErrorCode);
                                        switch (iErrorCode)
                                        {
                                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                                break;
                                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                                display_comm_error(l, get_comm_error(l));
                                                break;				// show last hardware error
                                            default:
                                                break;
                                        }
                                        method_abort(l, "Set to OOS;Abort");
                                    }
                                    // The ACTUAL member is polled until it reads 128 or 15 reads
                                    // have been made, with no wait between reads in this code.
                                    // iModeExits counts reads, not failures. If the third read
                                    // returns 128, the loop ends with iModeExits at 3. If no read
                                    // does, it ends at 15, which leads to the timeout message
                                    // below.
                                    iModeExits = 0;
                                    edit_memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    do
                                    {
                                        // Each pass repeats read_value before get_unsigned_value.
                                        // Without the read, every pass would test the same copy
                                        // instead of a fresh device value.
                                        iErrorCode = read_value(l, edit_itemId[0], edit_memberId[0]);
                                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                        {
                                            display_builtin_error(l, iErrorCode);
                                            switch (iErrorCode)
                                            {
                                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                                    break;
                                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                                    display_comm_error(l, get_comm_error(l));
                                                    break;				// show last hardware error
                                                default:
                                                    break;
                                            }
                                            method_abort(l, "Set to OOS;Abort");
                                        }
                                        // misc_v_L3 is reused here for the ACTUAL reading; its
                                        // earlier lock value is no longer needed because the
                                        // local-lock check has already run.
                                        iErrorCode = get_unsigned_value(l, edit_itemId[0], edit_memberId[0], ref misc_v_L3);
                                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                        {
                                            display_builtin_error(l, iErrorCode);
                                            switch (iErrorCode)
                                            {
                                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                                    break;
                                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                                    display_comm_error(l, get_comm_error(l));
                                                    break;				// show last hardware error
                                                default:
                                                    break;
                                            }
                                            method_abort(l, "Set to OOS;Abort");
                                        }
                                        iModeExits = iModeExits + 1;
                                    }
                                    while (!(((misc_v_L3 == 128) || (iModeExits >= 15))));
                                    // iOOSchanged is set only on this path, before the timeout
                                    // check. It is what later makes the method offer AUTO, MANUAL
                                    // or OOS. A block that was already out of service on entry is
                                    // left in that mode without being asked.
                                    iOOSchanged = 1;
                                    // Reaching 15 means no read of ACTUAL returned 128 within the
                                    // poll count. method_abort is then called with a timeout
                                    // message, even though 128 was already sent to TARGET.
                                    if ((iModeExits >= 15))
                                    {
                                        method_abort(l, @"TIMEOUT ERROR
        The device is not responding.");
                                    }
                                    // The confirmation is shown only after the ACTUAL member has
                                    // reported 128.
                                    iErrorCode = display_message(l, @"Set to OOS", parm_itemId, parm_memberId, 0);
                                }
                                break;
                            case 2:	//"Abort"
                                method_abort(l, @"
        Method aborting
        ");
                                break;
                        }
                    }
                    // Item 525 is read again, now into misc_v_L2, after the mode may have changed.
                    // This copy is the one that both the unlock check and the final relock
                    // question use, and the YES answer later writes exactly this masked value
                    // back.
                    edit_itemId[0] = __ddc__item_id(525);
                    edit_memberId[0] = 0;
                    iErrorCode = read_value(l, edit_itemId[0], edit_memberId[0]);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    // The unsigned read of item 525 lands in misc_v_L2, and the low 16 bits are
                    // kept below. The three-way comparison and the relock write therefore use the
                    // same masked number.
                    iErrorCode = get_unsigned_value(l, edit_itemId[0], edit_memberId[0], ref misc_v_L2);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    misc_v_L2 = misc_v_L2 & 0x0000ffff;
                    // These three masked values count as unlocked and skip the code prompt. For
                    // example, a reading of 2457 falls straight through to the simulation menu. A
                    // reading of 0, or any other value, goes to the default branch and asks for a
                    // code.
                    switch (misc_v_L2)
                    {
                        case 33300:
                            break;
                        case 2457:
                            break;
                        case 33123:
                            break;
                        default:
                            iErrorCode = display_message(l, @"----------------------------------------------------------------", parm_itemId, parm_memberId, 0);
                            // iModeExits is reset here to count unlock attempts; mode polling, its
                            // earlier use, is finished.
                            iModeExits = 0;
                            // edit_device_value lets the user edit item 525 itself, since
                            // edit_itemId[0] is still 525 from the read above. The entered code is
                            // then sent to the device, read back into misc_v, masked to 16 bits,
                            // and compared with the three accepted values.
                            iErrorCode = edit_device_value(l, @"
        WARNING!
        The manufacturer parameters are locked.
        Enter the code to unlock the parameters.
        ", parm_itemId, parm_memberId, 0, edit_itemId[0], edit_memberId[0]);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            // The entered code is sent before it is read back, so a wrong entry
                            // has already been written to item 525 on the device when the
                            // comparison fails.
                            iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            // Reading back after the send gives the value misc_v is tested
                            // against; masking to 16 bits matches how the lock value was checked
                            // on entry.
                            iErrorCode = get_unsigned_value(l, edit_itemId[0], edit_memberId[0], ref misc_v);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            misc_v = misc_v & 0x0000ffff;
                            // The if and the while share one condition, but the if adds one to
                            // iModeExits before the loop, so the first wrong entry counts. Trace
                            // with every entry wrong: after the first entry the count goes from 0
                            // to 1. Retries then run at counts 1, 2 and 3, each adding one. After
                            // the third retry the count is 4, the test 4 <= 3 fails, and the loop
                            // ends. That makes four entries in all: one initial entry and three
                            // retries.
                            if (((misc_v != 33300) && ((misc_v != 2457) && ((misc_v != 33123) && (iModeExits <= 3)))))
                            {
                                iModeExits = iModeExits + 1;
                                while (((misc_v != 33300) && ((misc_v != 2457) && ((misc_v != 33123) && (iModeExits <= 3)))))
                                {
                                    // Each retry repeats the edit, send and read-back steps on
                                    // item 525 with a shorter prompt. A correct code on any retry
                                    // ends the loop with misc_v holding that code.
                                    iErrorCode = edit_device_value(l, @"The code is not correct.
        Enter the code to unlock the parameters.
        ", parm_itemId, parm_memberId, 0, edit_itemId[0], edit_memberId[0]);
                                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                    {
                                        display_builtin_error(l, iErrorCode);
                                        switch (iErrorCode)
                                        {
                                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                                break;
                                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                                display_comm_error(l, get_comm_error(l));
                                                break;				// show last hardware error
                                            default:
                                                break;
                                        }
                                        method_abort(l, "Set to OOS;Abort");
                                    }

                                    iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                    {
                                        display_builtin_error(l, iErrorCode);
                                        switch (iErrorCode)
                                        {
                                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                                break;
                                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                                display_comm_error(l, get_comm_error(l));
                                                break;				// show last hardware error
                                            default:
                                                break;
                                        }
                                        method_abort(l, "Set to OOS;Abort");
                                    }
                                    iErrorCode = get_unsigned_value(l, edit_itemId[0], edit_memberId[0], ref misc_v);
                                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                    {
                                        display_builtin_error(l, iErrorCode);
                                        switch (iErrorCode)
                                        {
                                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                                break;
                                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                                display_comm_error(l, get_comm_error(l));
                                                break;				// show last hardware error
                                            default:
                                                break;
                                        }
                                        method_abort(l, "Set to OOS;Abort");
                                    }

                                    misc_v = misc_v & 0x0000ffff;
                                    iModeExits = iModeExits + 1;
                                }
                            }
                            // Aborts when the last code read back matches none of the unlocked
                            // codes; the loop ends with such a code only after its last try.
                            if (((misc_v != 33300) && ((misc_v != 2457) && (misc_v != 33123))))
                            {
                                method_abort(l, @"The code is not correct.
        Method aborting
        ");
                            }
                            break;
                    }
                    // Item 522 controls simulation. The menu shows its current value through the
                    // {0} placeholder, which is why edit_itemId and edit_memberId are passed with
                    // count 1 instead of the empty parm arrays.
                    edit_itemId[0] = __ddc__item_id(522);
                    edit_memberId[0] = 0;
                    iErrorCode = display_message(l, @"----------------------------------------------------------------", parm_itemId, parm_memberId, 0);
                    iErrorCode = select_from_menu(l, @"simulation: {0}", edit_itemId, edit_memberId, 1, @"sim. off;sim. level;sim. volume", ref iReturnPressed);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    // The value written is the menu index minus one: "sim. off" gives 1 and writes
                    // 0, "sim. level" gives 2 and writes 1, and "sim. volume" gives 3 and writes
                    // 2. Later, the level branch runs on the read-back value 1 and the volume
                    // branch on 2.
                    switch (iReturnPressed)
                    {
                        case 1:	// sim. off
                            // put_unsigned_value stages 0 in the method's copy of item 522 and
                            // send_value writes it. The message that follows only confirms the
                            // choice, and its status is not checked.
                            iErrorCode = put_unsigned_value(l, edit_itemId[0], edit_memberId[0], 0);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            iErrorCode = display_message(l, @"sim. off", parm_itemId, parm_memberId, 0);
                            break;
                        case 2:	// sim. level
                            // Same stage-then-send pair as simulation off, with the value 1.
                            iErrorCode = put_unsigned_value(l, edit_itemId[0], edit_memberId[0], 1);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            iErrorCode = display_message(l, @"sim. level", parm_itemId, parm_memberId, 0);
                            break;
                        case 3:	// sim. volume
                            iErrorCode = put_unsigned_value(l, edit_itemId[0], edit_memberId[0], 2);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            iErrorCode = display_message(l, @"sim. volume", parm_itemId, parm_memberId, 0);
                            break;
                        // An index outside 1 to 3 calls method_abort with the general error text;
                        // on that path nothing has been written to item 522.
                        default:
                            method_abort(l, @"A undefined ERROR has occured!!
        
        Method aborting
        ");
                            break;
                    }
                    // Item 522 is read back instead of relying on iReturnPressed, and its low byte
                    // decides which simulation branch runs. With the value 0, neither branch runs
                    // and the method goes on to the relock step.
                    edit_itemId[0] = __ddc__item_id(522);
                    edit_memberId[0] = 0;
                    iErrorCode = read_value(l, edit_itemId[0], edit_memberId[0]);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    // The low byte of item 522 becomes SIMULATION_SELECT; for example, a raw
                    // 0x0101 masks to 1 and selects the level branch.
                    iErrorCode = get_unsigned_value(l, edit_itemId[0], edit_memberId[0], ref SIMULATION_SELECT);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    SIMULATION_SELECT = SIMULATION_SELECT & 0x000000ff;
                    // Item 530 gives the unit for the lower limit of the level branch. This unit
                    // read and switch run for every simulation choice, including off.
                    edit_itemId[0] = __ddc__item_id(530);
                    edit_memberId[0] = 0;
                    iErrorCode = read_value(l, edit_itemId[0], edit_memberId[0]);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    // XD_SCALE_UNIT_CODE is read after its own read_value and masked to 16 bits.
                    // For example, a raw 0x000103F2 becomes 0x03F2, which is 1010, the metre case.
                    iErrorCode = get_unsigned_value(l, edit_itemId[0], edit_memberId[0], ref XD_SCALE_UNIT_CODE);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                    XD_SCALE_UNIT_CODE = XD_SCALE_UNIT_CODE & 0x0000ffff;
                    // The four minima are the same length, 2 m, in each unit: 2000 mm, 6.562 ft
                    // and 78.74 in. A unit code outside these four calls method_abort before the
                    // relock and mode steps, even when simulation was switched off.
                    switch (XD_SCALE_UNIT_CODE)
                    {
                        case 1010:// m
                            float_slider_min = -2;
                            break;
                        case 1013:// mm
                            float_slider_min = -2000;
                            break;
                        case 1018:// ft
                            float_slider_min = -6.562f;
                            break;
                        case 1019:// in
                            float_slider_min = -78.74f;
                            break;
                        default:
                            method_abort(l, @"A undefined ERROR has occured!!
        
        Method aborting
        ");
                            break;
                    }
                    // Level simulation. After delayfor with a duration of 2 and a blank prompt,
                    // the float in item 532 becomes the upper limit, and the user edits item 523,
                    // whose current value is shown through {0}. The entry must lie between
                    // float_slider_min, set from the item 530 unit, and that upper limit.
                    if ((SIMULATION_SELECT == 1))
                    {
                        delayfor(l, 2, @" ", parm_itemId, parm_memberId, 0);
                        edit_itemId[0] = __ddc__item_id(532);
                        edit_memberId[0] = 0;
                        iErrorCode = read_value(l, edit_itemId[0], edit_memberId[0]);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        // MEASUREMENT_PRESSURE is read as a float from item 532 after the delay.
                        // The value read at this moment stays the upper limit for all retries,
                        // since the loop below does not read item 532 again.
                        iErrorCode = get_float_value(l, edit_itemId[0], edit_memberId[0], ref MEASUREMENT_PRESSURE);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        // The edit ids move to item 523 before the separator and prompt; from here
                        // on, an error block's get_response_code would overwrite them.
                        edit_itemId[0] = __ddc__item_id(523);
                        edit_memberId[0] = 0;
                        iErrorCode = display_message(l, @"----------------------------------------------------------------", parm_itemId, parm_memberId, 0);
                        // With count 1, the prompt shows item 523's current value. The entry is
                        // then read back as a float into MEASURINGVALUE__G before the range loop
                        // tests it.
                        iErrorCode = edit_device_value(l, @"simulation value: {0}", edit_itemId, edit_memberId, 1, edit_itemId[0], edit_memberId[0]);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        iErrorCode = get_float_value(l, edit_itemId[0], edit_memberId[0], ref MEASURINGVALUE__G);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        // The condition reduces to value < minimum or value > upper limit. Example
                        // with unit m: the minimum is −2 and item 532 reads 10.0. An entry of 12.5
                        // is rejected and prompted again, while −1 is accepted. A NaN compares
                        // false both ways and so passes. The loop has no retry count; it runs
                        // until the value fits or an error block is reached.
                        while (!((!((MEASURINGVALUE__G < float_slider_min)) && (!((MEASURINGVALUE__G > MEASUREMENT_PRESSURE))))))
                        {
                            // The retry reuses edit_itemId[0] and edit_memberId[0], which still
                            // point at item 523, but passes the empty parm arrays, so this prompt
                            // does not show the current value.
                            iErrorCode = edit_device_value(l, @"Out of limits! try again
        simulation value", parm_itemId, parm_memberId, 0, edit_itemId[0], edit_memberId[0]);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            // Each retry reads the new entry back into MEASURINGVALUE__G, which
                            // the loop condition then tests again.
                            iErrorCode = get_float_value(l, edit_itemId[0], edit_memberId[0], ref MEASURINGVALUE__G);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                        }
                        // Only now is the accepted value written to the device. Rejected entries
                        // stayed in the method's copy and were never sent.
                        iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                    }
                    // Volume simulation follows the level pattern, with item 524 as the edited
                    // value. Its limits come from the unit in item 515. That unit is read after
                    // the first entry, so it applies to that entry as well as to any retries.
                    if ((SIMULATION_SELECT == 2))
                    {
                        delayfor(l, 2, @" ", parm_itemId, parm_memberId, 0);
                        edit_itemId[0] = __ddc__item_id(532);
                        edit_memberId[0] = 0;
                        iErrorCode = read_value(l, edit_itemId[0], edit_memberId[0]);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        iErrorCode = get_float_value(l, edit_itemId[0], edit_memberId[0], ref MEASUREMENT_PRESSURE);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        // Item 513 is read through its own id arrays, transducer_number and
                        // transducer_member_id, so this read leaves the edit ids unchanged; its
                        // low byte ends in misc_v.
                        transducer_number[0] = __ddc__item_id(513);
                        transducer_member_id[0] = 0;
                        iErrorCode = read_value(l, transducer_number[0], transducer_member_id[0]);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        iErrorCode = get_unsigned_value(l, transducer_number[0], transducer_member_id[0], ref misc_v);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        misc_v = misc_v & 0x000000ff;
                        // Item 524 is edited with its current value shown through {0}. The entry
                        // is read back into MEASURINGVALUE__G before the unit read below moves the
                        // edit ids.
                        edit_itemId[0] = __ddc__item_id(524);
                        edit_memberId[0] = 0;
                        iErrorCode = display_message(l, @"----------------------------------------------------------------", parm_itemId, parm_memberId, 0);
                        iErrorCode = edit_device_value(l, @"simulation value: {0}", edit_itemId, edit_memberId, 1, edit_itemId[0], edit_memberId[0]);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        iErrorCode = get_float_value(l, edit_itemId[0], edit_memberId[0], ref MEASURINGVALUE__G);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        // Item 515 is read next, which moves edit_itemId[0] and edit_memberId[0]
                        // away from item 524.
                        edit_itemId[0] = __ddc__item_id(515);
                        edit_memberId[0] = 0;
                        iErrorCode = read_value(l, edit_itemId[0], edit_memberId[0]);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        iErrorCode = get_unsigned_value(l, edit_itemId[0], edit_memberId[0], ref SIM_VALUE_UNIT_CODE);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        SIM_VALUE_UNIT_CODE = SIM_VALUE_UNIT_CODE & 0x0000ffff;
                        // The limits are symmetric and equal to 99.999 m in each unit: 99999 mm,
                        // 328.081 ft and 3936.97 in. Unlike the item 530 switch, an unknown unit
                        // here does not abort. It takes the millimetre bounds of ±99999.
                        switch (SIM_VALUE_UNIT_CODE)
                        {
                            case 1010:// m
                                float_slider_min = -99.999f;
                                float_slider_max = 99.999f;
                                break;
                            case 1013:// mm
                                float_slider_min = -99999f;
                                float_slider_max = 99999f;
                                break;
                            case 1018:// ft
                                float_slider_min = -328.081f;
                                float_slider_max = 328.081f;
                                break;
                            case 1019:// in
                                float_slider_min = -3936.97f;
                                float_slider_max = 3936.97f;
                                break;
                            default:
                                float_slider_min = -99999f;
                                float_slider_max = 99999f;
                                break;
                        }
                        // The edit ids must point at item 524 again before the range loop. Without
                        // this reset, the retries and the final send_value would edit and write
                        // item 515 instead. Example with unit ft: an entry of 400 exceeds 328.081
                        // and is prompted again, while −300 passes.
                        edit_itemId[0] = __ddc__item_id(524);
                        edit_memberId[0] = 0;
                        while (!((!((MEASURINGVALUE__G < float_slider_min)) && (!((MEASURINGVALUE__G > float_slider_max))))))
                        {
                            iErrorCode = edit_device_value(l, @"Out of limits! try again
        simulation value", parm_itemId, parm_memberId, 0, edit_itemId[0], edit_memberId[0]);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            iErrorCode = get_float_value(l, edit_itemId[0], edit_memberId[0], ref MEASURINGVALUE__G);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                        }
                        // Only the in-range value of item 524 is sent; as in the level branch,
                        // rejected entries were never written.
                        iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                    }
                    // The relock question appears only when misc_v_L2, the lock value seen before
                    // any unlock, was not one of the three accepted values. That is, it appears
                    // only when this method asked for a code. If the parameters were already
                    // unlocked on entry, nothing is asked or written here.
                    switch (misc_v_L2)
                    {
                        case 33300:
                            break;
                        case 2457:
                            break;
                        case 33123:
                            break;
                        default:
                            iErrorCode = display_message(l, @"----------------------------------------------------------------", parm_itemId, parm_memberId, 0);
                            iErrorCode = select_from_menu(l, @"The parameters were locked before.
        Do you want to lock the parameters?
        ", parm_itemId, parm_memberId, 0, @"YES;NO", ref iReturnPressed);
                            if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                            {
                                display_builtin_error(l, iErrorCode);
                                switch (iErrorCode)
                                {
                                    case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                        get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                        display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                        break;
                                    case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                        display_comm_error(l, get_comm_error(l));
                                        break;				// show last hardware error
                                    default:
                                        break;
                                }
                                method_abort(l, "Set to OOS;Abort");
                            }
                            // The edit ids point back at item 525 here because the simulation
                            // steps left them on item 522, 523, 524 or 515.
                            edit_itemId[0] = __ddc__item_id(525);
                            edit_memberId[0] = 0;
                            switch (iReturnPressed)
                            {
                                case 1:	//"YES"
                                    // YES writes back misc_v_L2, the masked 16-bit value read
                                    // before unlocking, not a fixed lock code. For example, if
                                    // item 525 had read 0x00010000, misc_v_L2 became 0, and 0 is
                                    // what is written back.
                                    iErrorCode = put_unsigned_value(l, edit_itemId[0], edit_memberId[0], misc_v_L2);
                                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                    {
                                        display_builtin_error(l, iErrorCode);
                                        switch (iErrorCode)
                                        {
                                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                                break;
                                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                                display_comm_error(l, get_comm_error(l));
                                                break;				// show last hardware error
                                            default:
                                                break;
                                        }
                                        method_abort(l, "Set to OOS;Abort");
                                    }

                                    // send_value completes the relock; until it runs, only the
                                    // method's copy of item 525 holds misc_v_L2.
                                    iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                    {
                                        display_builtin_error(l, iErrorCode);
                                        switch (iErrorCode)
                                        {
                                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                                break;
                                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                                display_comm_error(l, get_comm_error(l));
                                                break;				// show last hardware error
                                            default:
                                                break;
                                        }
                                        method_abort(l, "Set to OOS;Abort");
                                    }

                                    iErrorCode = display_message(l, @"YES", parm_itemId, parm_memberId, 0);
                                    break;
                                // NO leaves item 525 holding the unlock code entered earlier and
                                // only displays the answer.
                                case 2:	//"NO"
                                    iErrorCode = display_message(l, @"NO", parm_itemId, parm_memberId, 0);
                                    break;
                            }
                            break;
                    }
                    // The mode menu appears only when this run switched the block to 128. The menu
                    // does not offer the mode read at the start; the user picks one of three fixed
                    // TARGET values: 8 for AUTO, 16 for MANUAL and 128 for staying out of service.
                    if (iOOSchanged != 0)
                    {
                        iErrorCode = display_message(l, @"----------------------------------------------------------------", parm_itemId, parm_memberId, 0);
                        // Menu indices map to AUTO 1, MANUAL 2 and Stay in OOS 3.
                        iErrorCode = select_from_menu(l, @"The mode was changed to OOS. Restore the mode.
        ", parm_itemId, parm_memberId, 0, @"AUTO;MANUAL;Stay in OOS", ref iReturnPressed);
                        if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                        {
                            display_builtin_error(l, iErrorCode);
                            switch (iErrorCode)
                            {
                                case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                    get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                    display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                    break;
                                case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                    display_comm_error(l, get_comm_error(l));
                                    break;				// show last hardware error
                                default:
                                    break;
                            }
                            method_abort(l, "Set to OOS;Abort");
                        }
                        // Item 126 TARGET is addressed again because the relock and simulation
                        // steps moved the edit ids elsewhere.
                        edit_itemId[0] = __ddc__item_id(126);
                        edit_memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                        switch (iReturnPressed)
                        {
                            case 1:	//"Auto"
                                // AUTO stages 8 in item 126 TARGET and sends it. Unlike the
                                // earlier switch to 128, nothing here polls ACTUAL for the new
                                // mode.
                                iErrorCode = put_unsigned_value(l, edit_itemId[0], edit_memberId[0], 8);
                                if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                {
                                    display_builtin_error(l, iErrorCode);
                                    switch (iErrorCode)
                                    {
                                        case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                            get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                            display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                            break;
                                        case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                            display_comm_error(l, get_comm_error(l));
                                            break;				// show last hardware error
                                        default:
                                            break;
                                    }
                                    method_abort(l, "Set to OOS;Abort");
                                }
                                iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                                if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                {
                                    display_builtin_error(l, iErrorCode);
                                    switch (iErrorCode)
                                    {
                                        case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                            get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                            display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                            break;
                                        case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                            display_comm_error(l, get_comm_error(l));
                                            break;				// show last hardware error
                                        default:
                                            break;
                                    }
                                    method_abort(l, "Set to OOS;Abort");
                                }
                                iErrorCode = display_message(l, @"AUTO", parm_itemId, parm_memberId, 0);
                                break;
                            case 2:	//"Manual"
                                // MANUAL follows the AUTO steps with the value 16.
                                iErrorCode = put_unsigned_value(l, edit_itemId[0], edit_memberId[0], 16);
                                if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                {
                                    display_builtin_error(l, iErrorCode);
                                    switch (iErrorCode)
                                    {
                                        case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                            get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                            display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                            break;
                                        case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                            display_comm_error(l, get_comm_error(l));
                                            break;				// show last hardware error
                                        default:
                                            break;
                                    }
                                    method_abort(l, "Set to OOS;Abort");
                                }
                                iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                                if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                {
                                    display_builtin_error(l, iErrorCode);
                                    switch (iErrorCode)
                                    {
                                        case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                            get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                            display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                            break;
                                        case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                            display_comm_error(l, get_comm_error(l));
                                            break;				// show last hardware error
                                        default:
                                            break;
                                    }
                                    method_abort(l, "Set to OOS;Abort");
                                }
                                iErrorCode = display_message(l, @"MANUAL", parm_itemId, parm_memberId, 0);
                                break;
                            // Stay in OOS writes 128 again, the value sent when the mode was first
                            // switched, so the device still receives a write and a confirmation.
                            case 3:	//"Stay OOS"
                                iErrorCode = put_unsigned_value(l, edit_itemId[0], edit_memberId[0], 128);
                                if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                {
                                    display_builtin_error(l, iErrorCode);
                                    switch (iErrorCode)
                                    {
                                        case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                            get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                            display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                            break;
                                        case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                            display_comm_error(l, get_comm_error(l));
                                            break;				// show last hardware error
                                        default:
                                            break;
                                    }
                                    method_abort(l, "Set to OOS;Abort");
                                }
                                iErrorCode = send_value(l, edit_itemId[0], edit_memberId[0]);
                                if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                                {
                                    display_builtin_error(l, iErrorCode);
                                    switch (iErrorCode)
                                    {
                                        case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                            get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                            display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                            break;
                                        case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                            display_comm_error(l, get_comm_error(l));
                                            break;				// show last hardware error
                                        default:
                                            break;
                                    }
                                    method_abort(l, "Set to OOS;Abort");
                                }
                                iErrorCode = display_message(l, @"OOS", parm_itemId, parm_memberId, 0);
                                break;
                        }
                    }
                    // Of the two closing messages, only the completion message's status is
                    // checked; the separator's status is overwritten by it.
                    iErrorCode = display_message(l, @"----------------------------------------------------------------", parm_itemId, parm_memberId, 0);
                    iErrorCode = display_message(l, @"
        method completed successfully
        ", parm_itemId, parm_memberId, 0);
                    if (iErrorCode != (int)eDDMethodErrorCode.NO_ERROR)
                    {
                        display_builtin_error(l, iErrorCode);
                        switch (iErrorCode)
                        {
                            case (int)eDDMethodErrorCode.BAD_DD_RESPONSE_CODE:
                                get_response_code(l, ref iCommError, ref edit_itemId[0], ref edit_memberId[0]);
                                display_response_code(l, edit_itemId[0], edit_memberId[0], iCommError);
                                break;
                            case (int)eDDMethodErrorCode.BAD_COMM_STATUS:
                                display_comm_error(l, get_comm_error(l));
                                break;				// show last hardware error
                            default:
                                break;
                        }
                        method_abort(l, "Set to OOS;Abort");
                    }
                }
                catch (ThreadAbortException exc)
                {
                    // Thread.ResetAbort cancels the pending abort, which would otherwise be raised
                    // again at the end of this catch block. The thread then goes on to the finally
                    // and the flag check.
                    Thread.ResetAbort();  // Suppress exception
                    l.m_Aborting = true; // DD says so
                    // The emitted text is "abort DD-Method ", then the method name, a colon and
                    // two spaces, then the exception message. Both catch blocks build it the same
                    // way, so the caller's error output reads alike for both.
                    me.DeviceInteraction.EmitError("abort " + "DD-Method" + " " + "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.OUTPUT" + ":  " + exc.Message);
                }
                catch (Exception exc)
                {
                    // Any other exception from the sequence is handled like the abort case,
                    // without the reset. It is not rethrown, and only its message survives, in the
                    // emitted error.
                    l.m_Aborting = true; // DD says so
                    me.DeviceInteraction.EmitError("abort " + "DD-Method" + " " + "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.OUTPUT" + ":  " + exc.Message);
                }
            }
            finally
            {
                // free DD method resources....
                l.TerminateMethod();
            }
            // m_Aborting is true after either catch block has run, and also if anything else set
            // it on the context. The caller then gets a plain Exception with the fixed text, while
            // the original message appears only in the error emitted earlier.
            if ((l.m_Aborting == true)) { throw new Exception("Method Aborted !!!"); }; // DD says so
        }

    }
}

//--- end of file ---
