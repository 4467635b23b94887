/*
 * Runs an interactive device method that guides the user through a set of safety parameters. Every
 * step talks to the device through builtins that share one method context. It first checks a lock
 * status item and makes sure the block's target mode is out of service, switching it and polling
 * the actual mode if needed. If the stored lock value is not one of three accepted values, it asks
 * for an unlock code. It then prompts for alarm output, echo-loss output, an optional ramp rate,
 * delay time, safety distance against a limit read from the device, the reaction inside the safety
 * distance, alarm acknowledgement and broken-probe detection, sending each answer before moving
 * on. Finally it offers to re-lock the parameters and restore the mode, terminates the context,
 * and turns any abort into a thrown exception.
 */
using System;
using System.Threading;
using Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
  {
    #region implementation of DD-Methods

    /// <summary>
    /// Carries out the whole dialog in one call and returns nothing. It reports failure only by
    /// throwing after the context is terminated. The me argument is cast to CProducerConsumer to
    /// build the context and is also used to emit error text through its DeviceInteraction. attr
    /// and OnOffl are passed unchanged into the context and are not read anywhere else in this
    /// method.
    /// </summary>
    internal static void DDMethod_attrIdx_eh_guidedradarlevel_cal_basic_0_METHOD2_safty_settings_cil_method_definition_attr(CAttributeComputation me,eAttributeIdx attr,eOnOfflineIdx OnOffl)
    {
      // Every builtin call below receives this context. It is created before the try block, so a
      // failing cast of me to CProducerConsumer leaves the method directly, and neither the catch
      // blocks nor TerminateMethod in finally run for it. The name string is the same method name
      // that the catch blocks put into their error text.
      CDDMethodContext DDMethod_context = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.SAFTY_SETTINGS");

      // The whole dialog sits in one try. Any abort, whether it arrives as a ThreadAbortException
      // or as another exception, becomes the m_Aborting flag. The finally block then terminates
      // the context on every exit path, including a normal run to the end.
      try
      {
        // Holds the 1-based index of the option the user picks in each select_from_menu call. For
        // example, picking MAX from "MIN;MAX;hold" leaves 2. Every menu reuses this variable, so
        // each switch must read it directly after its own menu call and before the next prompt.
        int selection = 0;
        int return_code = 0;
        int iBlockToOOS = 0;
        // Filled only by get_response_code in the error branches, together with item_id and
        // member_id, and then passed to display_response_code. Nothing on the normal path reads
        // it.
        uint status_next_method = 0;
        // Zero-filled one-element id arrays, passed with a count of 0 to display_message,
        // select_from_menu and edit_device_value when the prompt text has no {0} placeholder to
        // fill.
        uint[] status_answer_item_id = new uint[1];
        uint[] status_answer_member_id = new uint[1];
        // These are one-element arrays because prompts containing {0} take the id arrays plus a
        // count of 1. Element 0 is also the target of every read, put, get and send that follows.
        // It must therefore be reassigned before each new parameter, or the next write lands on
        // the previous item.
        uint[] item_id = new uint[1];
        uint[] member_id = new uint[1];
        // Scratch value for several unsigned reads in turn: the lock status at the start, the
        // actual mode while polling, and the code read back after each unlock entry.
        uint status_read = 0;
        // Holds two unrelated values in turn. First it holds the low byte of item 506, which
        // decides whether the ramp step runs. Later it holds the delay time entered for item 508,
        // which is range-checked before sending.
        uint watchdog = 0;
        uint iMode = 0;
        // Keeps the value of item 525 as it was read before any unlock attempt. The final re-lock
        // step writes exactly this value back, so nothing between the unlock dialog and that step
        // may overwrite it.
        uint iLockLocal = 0;
        // Counts unlock-code entries, starting at 1 after the first entry. The retry loop's
        // condition turns this into a limit of four entries in total.
        uint iTimeOut = 0;
        // Separate id arrays used only to read the safety-distance limit from item 532, so that
        // read leaves item_id and member_id untouched.
        uint[] aitem_id = new uint[1];
        uint[] amember_id = new uint[1];
        // Used as a flag. It is set to 1 only after this method itself has switched the block to
        // out of service and the poll succeeded, and it is the sole trigger for the restore-mode
        // menu near the end.
        uint iTemp3 = 0;
        // Holds the float read back after an edit, first for the ramp rate and later for the
        // safety distance. It is range-checked before each send.
        float fTemp3 = 0;
        // Upper bound for the safety distance, read from the device. The accepted range runs from
        // its negative up to itself.
        float suvfMaxLimit = 0;
        status_answer_item_id[0] = 0;
        status_answer_member_id[0] = 0;
        iBlockToOOS = 0;
        iMode = 0;
        // Item 525 is fetched with member 0 first, so the lock check below works on a value fresh
        // from the device rather than on whatever was held before.
        item_id[0] = __ddc__item_id(525);
        member_id[0] = 0;
        // Every builtin call in this method is followed by the same error pattern. A nonzero code
        // is shown with display_builtin_error. Code 1813 additionally fetches and shows the device
        // response code, and code 1814 shows the communication error. Any nonzero code then ends
        // in method_abort.
        return_code = read_value(DDMethod_context, item_id[0], member_id[0]);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              // get_response_code writes into item_id[0] and member_id[0] through ref, so after
              // this call the ids no longer hold the item the failing builtin used.
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          // Every builtin failure passes the same text, the option list of the mode menu, to
          // method_abort. The failing step is identified by the error displays shown before it,
          // not by this text.
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // read_value fetched the item from the device, and get_unsigned_value then reads that
        // value into status_read. Both calls are needed, in this order, for the check below to see
        // the device's current value.
        return_code = get_unsigned_value(DDMethod_context, item_id[0], member_id[0], ref status_read);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // Only the low 16 bits are compared. For example, a raw 98834 masks to 33298, which
        // matches neither of the values below, so the method continues.
        status_read = (status_read & ((uint)65535));
        // Either of these two low-word values makes the method abort at once with the
        // local-operation lock warning. This happens before the mode is read or anything is
        // written.
        if(((status_read == ((uint)33999)) || (status_read == ((uint)33998))))
        {
          method_abort(DDMethod_context, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");
        }
        // Item 126 with the TARGET member holds the block's requested mode. Its id stays in
        // item_id[0], so the switch to out of service below writes to this same item.
        item_id[0] = __ddc__item_id(126);
        member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
        // The target mode is read without a preceding read_value, unlike the lock item above, so
        // it uses whatever value the context already holds for item 126.
        return_code = get_unsigned_value(DDMethod_context, item_id[0], member_id[0], ref iMode);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // Only the low byte is kept. For example, a raw 384 masks to 128, which counts as already
        // out of service and skips the whole mode-switch block.
        iMode = (iMode & ((uint)255));
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // Any target mode other than 128 makes the user choose between switching and aborting. The
        // texts of this menu, the confirmation message and the later restore menu all tie 128 to
        // out of service.
        if((iMode != ((uint)128)))
        {
          // A line of dashes is shown as a separator before each prompt. Its return code is
          // assigned but not checked, here and at every other separator.
          return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
          // Selection 1 is "Set to OOS" and 2 is "Abort". A nonzero return code is handled before
          // the selection is used.
          return_code = select_from_menu(DDMethod_context, "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ", status_answer_item_id, status_answer_member_id, 0, "Set to OOS;Abort", ref selection);
          if((return_code != 0))
          {
            display_builtin_error(DDMethod_context, return_code);
            switch (return_code)
            {
              case 1813: 
                get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                break;
              case 1814: 
                display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                break;
            }
            method_abort(DDMethod_context, "Set to OOS;Abort");
          }
          switch (selection)
          {
            case 1: 
              // item_id[0] still names item 126 from the mode read, so only the member has to be
              // set. The new target 128 is put into the value held by the context first, and only
              // the following send_value writes it to the device.
              member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
              return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)128));
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
              // If the send fails, the target value has been changed locally but not on the
              // device. The method then ends through the error branch, before any polling.
              return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
              iBlockToOOS = 0;
              // After the write, the ACTUAL member of the same item is polled, because the target
              // write alone does not show whether the block has changed its mode.
              member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
              {
                // Each pass fetches ACTUAL again, reads it and counts one attempt. The loop stops
                // as soon as the unmasked value equals 128, or after 15 passes. For example,
                // readings of 8, 8 and 128 stop the loop with the counter at 3. A builtin error
                // inside a pass ends the method through the usual error branch.
                do
                {
                  return_code = read_value(DDMethod_context, item_id[0], member_id[0]);
                  if((return_code != 0))
                  {
                    display_builtin_error(DDMethod_context, return_code);
                    switch (return_code)
                    {
                      case 1813: 
                        get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                        display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                        break;
                      case 1814: 
                        display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                        break;
                    }
                    method_abort(DDMethod_context, "Set to OOS;Abort");
                  }
                  return_code = get_unsigned_value(DDMethod_context, item_id[0], member_id[0], ref status_read);
                  if((return_code != 0))
                  {
                    display_builtin_error(DDMethod_context, return_code);
                    switch (return_code)
                    {
                      case 1813: 
                        get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                        display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                        break;
                      case 1814: 
                        display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                        break;
                    }
                    method_abort(DDMethod_context, "Set to OOS;Abort");
                  }
                  iBlockToOOS++;
                }
                while (!((status_read == ((uint)128)) || (iBlockToOOS >= 15)));
              }
              // Set once polling ends, so the restore menu at the end is offered. If the timeout
              // abort just below follows, the flag is never reached again.
              iTemp3 = 1;
              // A counter of 15 or more ends the method with a timeout message. Otherwise the user
              // is told that the mode is now out of service.
              if((iBlockToOOS >= 15))
              {
                method_abort(DDMethod_context, "TIMEOUT ERROR\r\n        The device is not responding.");
              }
              return_code = display_message(DDMethod_context, "Set to OOS", status_answer_item_id, status_answer_member_id, 0);
              break;
            case 2: 
              // Choosing Abort ends the method here, before any safety parameter has been touched
              // or any mode written.
              method_abort(DDMethod_context, "\r\n        Method aborting\r\n        ");
              break;
            case 3: 
              break;
          }
        }
        // Item 525 is fetched again because this read supplies iLockLocal, the value that the
        // re-lock step at the end writes back. The mode switch may run in between, so this second
        // read reflects the state after it.
        item_id[0] = __ddc__item_id(525);
        member_id[0] = 0;
        return_code = read_value(DDMethod_context, item_id[0], member_id[0]);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // iLockLocal is read once here and not changed again, so the later re-lock check sees the
        // pre-unlock value even after a new code has been sent.
        return_code = get_unsigned_value(DDMethod_context, item_id[0], member_id[0], ref iLockLocal);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // Masked to 16 bits, like the first lock check. For example, 33300 falls into the first
        // case and skips the unlock dialog entirely.
        iLockLocal = (iLockLocal & ((uint)65535));
        // The three listed values count as unlocked and go straight to the parameter steps. Any
        // other low-word value makes the user enter a code into item 525. The same three values
        // are tested again by the retry loop, the final check and the re-lock switch, so they must
        // stay in step.
        switch (iLockLocal)
        {
          case 33300: 
          case 2457: 
          case 33123: 
            break;
          default: 
            return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
            // The first entry counts as attempt one, so the counter is 1 when the retry loop is
            // first tested.
            iTimeOut = 0;
            // edit_device_value lets the user change item 525 directly. The entered code is then
            // sent to the device and read back into status_read, which the loop below compares
            // against the accepted values.
            return_code = edit_device_value(DDMethod_context, "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", status_answer_item_id, status_answer_member_id, 0, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            // The code must be sent before the read-back, so the comparison judges the value that
            // has actually been written to item 525.
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = get_unsigned_value(DDMethod_context, item_id[0], member_id[0], ref status_read);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            // Compared on the low 16 bits only, the same way iLockLocal was.
            status_read = (status_read & ((uint)65535));
            iTimeOut++;
            {
              // Retries while the read-back code is none of the three accepted values and no more
              // than three entries have been made. Because iTimeOut starts at 1, four wrong
              // entries raise it to 4 and end the loop, allowing at most four attempts in total. A
              // correct code ends the loop earlier.
              while (!(((status_read == ((uint)33300)) || ((status_read == ((uint)2457)) || (((status_read == ((uint)33123)) || (iTimeOut > 3)))))))
              {
                // Each retry repeats the edit, send and read-back sequence with a message saying
                // the previous code was wrong, then increments the counter at the end of the pass.
                return_code = edit_device_value(DDMethod_context, "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ", status_answer_item_id, status_answer_member_id, 0, item_id[0], member_id[0]);
                if((return_code != 0))
                {
                  display_builtin_error(DDMethod_context, return_code);
                  switch (return_code)
                  {
                    case 1813: 
                      get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                      display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                      break;
                    case 1814: 
                      display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                      break;
                  }
                  method_abort(DDMethod_context, "Set to OOS;Abort");
                }
                return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
                if((return_code != 0))
                {
                  display_builtin_error(DDMethod_context, return_code);
                  switch (return_code)
                  {
                    case 1813: 
                      get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                      display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                      break;
                    case 1814: 
                      display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                      break;
                  }
                  method_abort(DDMethod_context, "Set to OOS;Abort");
                }
                return_code = get_unsigned_value(DDMethod_context, item_id[0], member_id[0], ref status_read);
                if((return_code != 0))
                {
                  display_builtin_error(DDMethod_context, return_code);
                  switch (return_code)
                  {
                    case 1813: 
                      get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                      display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                      break;
                    case 1814: 
                      display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                      break;
                  }
                  method_abort(DDMethod_context, "Set to OOS;Abort");
                }
                status_read = (status_read & ((uint)65535));
                iTimeOut++;
              }
            }
            // The last value read back decides here. Reaching this point without an accepted
            // code ends the method before any safety setting has been written.
            if(!((status_read == ((uint)33300)) || (status_read == ((uint)2457)) || (status_read == ((uint)33123))))
            {
              method_abort(DDMethod_context, "The code is not correct.\r\n        Method aborting\r\n        ");
            }
            break;
        }
        // From here on, every parameter follows one order: point item_id at the parameter, show a
        // separator, prompt, check the return code, then put the value and send it. Item 505 holds
        // the alarm-output choice.
        item_id[0] = __ddc__item_id(505);
        member_id[0] = 0;
        return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
        // The {0} in the prompt is filled from item_id and member_id with a count of 1, so the
        // user sees the parameter's current value. The three options map to selection 1, 2 and 3.
        return_code = select_from_menu(DDMethod_context, "output on alarm: {0}", item_id, member_id, 1, "MIN;MAX;hold", ref selection);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // Each option writes its zero-based position: selection 1 writes 0, 2 writes 1 and 3
        // writes 2. The value is then sent, and the chosen label is echoed back to the user.
        switch (selection)
        {
          case 1: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)0));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            // The label shown is a fixed string matching the option, not a value read back from
            // the device.
            return_code = display_message(DDMethod_context, "MIN", status_answer_item_id, status_answer_member_id, 0);
            break;
          case 2: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)1));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "MAX", status_answer_item_id, status_answer_member_id, 0);
            break;
          case 3: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)2));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "hold", status_answer_item_id, status_answer_member_id, 0);
            break;
          // Any selection outside 1 to 3 aborts with the generic undefined-error message instead
          // of writing anything.
          default: 
            method_abort(DDMethod_context, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
            break;
        }
        // Item 506 holds the echo-loss output. Its third option, written as 2, is the value that
        // enables the ramp step further down.
        item_id[0] = __ddc__item_id(506);
        member_id[0] = 0;
        return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
        // Same menu shape as the alarm output: the options alarm, hold and ramp %/min write 0, 1
        // and 2.
        return_code = select_from_menu(DDMethod_context, "outp. echo loss: {0}", item_id, member_id, 1, "alarm;hold;ramp %/min", ref selection);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        switch (selection)
        {
          case 1: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)0));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "alarm", status_answer_item_id, status_answer_member_id, 0);
            break;
          case 2: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)1));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "hold", status_answer_item_id, status_answer_member_id, 0);
            break;
          case 3: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)2));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "ramp %/min", status_answer_item_id, status_answer_member_id, 0);
            break;
          default: 
            method_abort(DDMethod_context, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
            break;
        }
        // Item 506 is fetched back from the device rather than taken from the selection variable,
        // so the ramp step depends on the value the device now holds.
        item_id[0] = __ddc__item_id(506);
        member_id[0] = 0;
        return_code = read_value(DDMethod_context, item_id[0], member_id[0]);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        return_code = get_unsigned_value(DDMethod_context, item_id[0], member_id[0], ref watchdog);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // Only the low byte counts. The value 2, which is what the ramp %/min option writes, makes
        // the ramp rate in item 507 editable, while 0 or 1 skip this step.
        watchdog = (watchdog & ((uint)255));
        if((watchdog == 2))
        {
          item_id[0] = __ddc__item_id(507);
          member_id[0] = 0;
          return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
          // The edited value is read into fTemp3 so it can be range-checked before anything is
          // sent. Until the send after the loop, the device still has its old ramp rate.
          return_code = edit_device_value(DDMethod_context, "ramp %span/min: {0}", item_id, member_id, 1, item_id[0], member_id[0]);
          if((return_code != 0))
          {
            display_builtin_error(DDMethod_context, return_code);
            switch (return_code)
            {
              case 1813: 
                get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                break;
              case 1814: 
                display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                break;
            }
            method_abort(DDMethod_context, "Set to OOS;Abort");
          }
          return_code = get_float_value(DDMethod_context, item_id[0], member_id[0], ref fTemp3);
          if((return_code != 0))
          {
            display_builtin_error(DDMethod_context, return_code);
            switch (return_code)
            {
              case 1813: 
                get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                break;
              case 1814: 
                display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                break;
            }
            method_abort(DDMethod_context, "Set to OOS;Abort");
          }
          {
            // Re-prompts until the ramp rate lies within -99999 to 99999 inclusive. For example,
            // 150000 is rejected and 250 is accepted. The retry prompt uses the zeroed id arrays,
            // so it does not show the current value.
            while ((fTemp3 < -99999) || (fTemp3 > ((float)99999)))
            {
              return_code = edit_device_value(DDMethod_context, "Out of limits!\u00A0try again\r\n        ramp %span/min", status_answer_item_id, status_answer_member_id, 0, item_id[0], member_id[0]);
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
              return_code = get_float_value(DDMethod_context, item_id[0], member_id[0], ref fTemp3);
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
            }
          }
          // Sent only once the loop has accepted the value, so an out-of-range ramp rate never
          // reaches the device.
          return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
          if((return_code != 0))
          {
            display_builtin_error(DDMethod_context, return_code);
            switch (return_code)
            {
              case 1813: 
                get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                break;
              case 1814: 
                display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                break;
            }
            method_abort(DDMethod_context, "Set to OOS;Abort");
          }
        }
        // Item 508 holds the delay time. It is edited as an unsigned value and read into watchdog
        // for the range check.
        item_id[0] = __ddc__item_id(508);
        member_id[0] = 0;
        return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
        return_code = edit_device_value(DDMethod_context, "delay time: {0}", item_id, member_id, 1, item_id[0], member_id[0]);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        return_code = get_unsigned_value(DDMethod_context, item_id[0], member_id[0], ref watchdog);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        {
          // Re-prompts while the delay exceeds 4000. For example, 4500 is rejected, and 4000
          // itself is accepted. Each retry edits and reads the same item again.
          while ((watchdog < 0) || (watchdog > ((uint)4000)))
          {
            return_code = edit_device_value(DDMethod_context, "Out of limits!\u00A0try again\r\n        delay time", status_answer_item_id, status_answer_member_id, 0, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = get_unsigned_value(DDMethod_context, item_id[0], member_id[0], ref watchdog);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
          }
        }
        // Sends the delay time only after the check loop, so a rejected entry stays local until it
        // has been corrected.
        return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // The limit for the safety distance comes from item 532. It is fetched fresh from the
        // device before the distance is edited, so the check uses the device's current limit.
        aitem_id[0] = __ddc__item_id(532);
        amember_id[0] = 0;
        return_code = read_value(DDMethod_context, aitem_id[0], amember_id[0]);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // Reads the fetched limit as a float through the separate id arrays. item_id still names
        // item 508 until the next line.
        return_code = get_float_value(DDMethod_context, aitem_id[0], amember_id[0], ref suvfMaxLimit);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // Item 509 holds the safety distance. It is edited as a float and checked against the
        // limit just read.
        item_id[0] = __ddc__item_id(509);
        member_id[0] = 0;
        return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
        return_code = edit_device_value(DDMethod_context, "safety distance: {0}", item_id, member_id, 1, item_id[0], member_id[0]);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        return_code = get_float_value(DDMethod_context, item_id[0], member_id[0], ref fTemp3);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        {
          // Accepts values from -suvfMaxLimit to suvfMaxLimit inclusive. With a limit of 20, both
          // -20 and 20 pass while 25 re-prompts. With a limit of 0, only 0 passes.
          while ((fTemp3 < (-1 * suvfMaxLimit)) || (fTemp3 > suvfMaxLimit))
          {
            return_code = edit_device_value(DDMethod_context, "Out of limits!\u00A0try again\r\n        safety distance", status_answer_item_id, status_answer_member_id, 0, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = get_float_value(DDMethod_context, item_id[0], member_id[0], ref fTemp3);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
          }
        }
        // The safety distance reaches the device only after the range loop has accepted it.
        return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        // Item 510 sets the reaction inside the safety distance. The options alarm, warning and
        // self holding write 0, 1 and 2.
        item_id[0] = __ddc__item_id(510);
        member_id[0] = 0;
        return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
        return_code = select_from_menu(DDMethod_context, "in safety dist.: {0}", item_id, member_id, 1, "alarm;warning;self holding", ref selection);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        switch (selection)
        {
          case 1: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)0));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "alarm", status_answer_item_id, status_answer_member_id, 0);
            break;
          case 2: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)1));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "warning", status_answer_item_id, status_answer_member_id, 0);
            break;
          case 3: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)2));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "self holding", status_answer_item_id, status_answer_member_id, 0);
            break;
          default: 
            method_abort(DDMethod_context, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
            break;
        }
        // Item 511 is the alarm acknowledgement. "no" writes 0 and "yes" writes 1, and any other
        // selection aborts.
        item_id[0] = __ddc__item_id(511);
        member_id[0] = 0;
        return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
        return_code = select_from_menu(DDMethod_context, "ackn. alarm: {0}", item_id, member_id, 1, "no;yes", ref selection);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        switch (selection)
        {
          case 1: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)0));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "no", status_answer_item_id, status_answer_member_id, 0);
            break;
          case 2: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)1));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "yes", status_answer_item_id, status_answer_member_id, 0);
            break;
          default: 
            method_abort(DDMethod_context, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
            break;
        }
        // Item 512 switches broken-probe detection. "off" writes 0 and "on" writes 1, and any
        // other selection aborts.
        item_id[0] = __ddc__item_id(512);
        member_id[0] = 0;
        return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
        return_code = select_from_menu(DDMethod_context, "broken probe det: {0}", item_id, member_id, 1, "off;on", ref selection);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
        switch (selection)
        {
          case 1: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)0));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "off", status_answer_item_id, status_answer_member_id, 0);
            break;
          case 2: 
            return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)1));
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            return_code = display_message(DDMethod_context, "on", status_answer_item_id, status_answer_member_id, 0);
            break;
          default: 
            method_abort(DDMethod_context, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
            break;
        }
        // The re-lock offer appears only when the lock value read before unlocking was not one of
        // the three accepted values. A device that was already unlocked skips it.
        switch (iLockLocal)
        {
          case 33300: 
          case 2457: 
          case 33123: 
            break;
          default: 
            return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
            // YES is selection 1 and NO is selection 2. Only YES writes anything.
            return_code = select_from_menu(DDMethod_context, "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", status_answer_item_id, status_answer_member_id, 0, "YES;NO", ref selection);
            if((return_code != 0))
            {
              display_builtin_error(DDMethod_context, return_code);
              switch (return_code)
              {
                case 1813: 
                  get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                  display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                  break;
                case 1814: 
                  display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                  break;
              }
              method_abort(DDMethod_context, "Set to OOS;Abort");
            }
            // Item 525 must be named again here because item_id[0] still holds item 512 from the
            // previous step.
            item_id[0] = __ddc__item_id(525);
            member_id[0] = 0;
            switch (selection)
            {
              case 1: 
                // YES writes back the stored iLockLocal value, which restores the lock value the
                // device reported before the unlock dialog. NO writes nothing, so the code entered
                // during this run stays in item 525.
                return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)iLockLocal));
                if((return_code != 0))
                {
                  display_builtin_error(DDMethod_context, return_code);
                  switch (return_code)
                  {
                    case 1813: 
                      get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                      display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                      break;
                    case 1814: 
                      display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                      break;
                  }
                  method_abort(DDMethod_context, "Set to OOS;Abort");
                }
                return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
                if((return_code != 0))
                {
                  display_builtin_error(DDMethod_context, return_code);
                  switch (return_code)
                  {
                    case 1813: 
                      get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                      display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                      break;
                    case 1814: 
                      display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                      break;
                  }
                  method_abort(DDMethod_context, "Set to OOS;Abort");
                }
                return_code = display_message(DDMethod_context, "YES", status_answer_item_id, status_answer_member_id, 0);
                break;
              case 2: 
                return_code = display_message(DDMethod_context, "NO", status_answer_item_id, status_answer_member_id, 0);
                break;
            }
            break;
        }
        // The restore menu is offered only when this method switched the block to out of service.
        // If the block was already out of service at the start, its mode is left alone.
        if((iTemp3 != 0))
        {
          return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
          // AUTO, MANUAL and "Stay in OOS" map to selections 1, 2 and 3.
          return_code = select_from_menu(DDMethod_context, "The mode was changed to OOS. Restore the mode.\r\n        ", status_answer_item_id, status_answer_member_id, 0, "AUTO;MANUAL;Stay in OOS", ref selection);
          if((return_code != 0))
          {
            display_builtin_error(DDMethod_context, return_code);
            switch (return_code)
            {
              case 1813: 
                get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                break;
              case 1814: 
                display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                break;
            }
            method_abort(DDMethod_context, "Set to OOS;Abort");
          }
          // Item 126 TARGET must be named again because item_id[0] and member_id[0] hold other ids
          // by now. The menu writes 8 for AUTO, 16 for MANUAL and 128 to stay out of service.
          item_id[0] = __ddc__item_id(126);
          member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
          switch (selection)
          {
            case 1: 
              return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)8));
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
              return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
              return_code = display_message(DDMethod_context, "AUTO", status_answer_item_id, status_answer_member_id, 0);
              break;
            case 2: 
              return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)16));
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
              return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
              return_code = display_message(DDMethod_context, "MANUAL", status_answer_item_id, status_answer_member_id, 0);
              break;
            case 3: 
              // Staying out of service still writes and sends 128 explicitly, in the same way as
              // the other two choices.
              return_code = put_unsigned_value(DDMethod_context, item_id[0], member_id[0], ((uint)128));
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
              return_code = send_value(DDMethod_context, item_id[0], member_id[0]);
              if((return_code != 0))
              {
                display_builtin_error(DDMethod_context, return_code);
                switch (return_code)
                {
                  case 1813: 
                    get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
                    display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
                    break;
                  case 1814: 
                    display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
                    break;
                }
                method_abort(DDMethod_context, "Set to OOS;Abort");
              }
              return_code = display_message(DDMethod_context, "OOS", status_answer_item_id, status_answer_member_id, 0);
              break;
          }
        }
        return_code = display_message(DDMethod_context, "----------------------------------------------------------------", status_answer_item_id, status_answer_member_id, 0);
        // Only this final message's return code is checked. The separator shown just before it is
        // not.
        return_code = display_message(DDMethod_context, "\r\n        method completed successfully\r\n        ", status_answer_item_id, status_answer_member_id, 0);
        if((return_code != 0))
        {
          display_builtin_error(DDMethod_context, return_code);
          switch (return_code)
          {
            case 1813: 
              get_response_code(DDMethod_context, ref status_next_method, ref item_id[0], ref member_id[0]);
              display_response_code(DDMethod_context, item_id[0], member_id[0], status_next_method);
              break;
            case 1814: 
              display_comm_error(DDMethod_context, get_comm_error(DDMethod_context));
              break;
          }
          method_abort(DDMethod_context, "Set to OOS;Abort");
        }
      }
      catch (ThreadAbortException tae)
      {
        // Thread.ResetAbort cancels the pending abort. Without it, the runtime would raise the
        // ThreadAbortException again at the end of this catch block, and that exception would
        // propagate instead of the exception thrown after finally.
        System.Threading.Thread.ResetAbort();

        // Recording the abort in the context lets the code after finally report it as an ordinary
        // exception. The device interaction receives the method name together with the abort
        // message.
        DDMethod_context.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.SAFTY_SETTINGS:  " + tae.Message);
      }
      catch (Exception ex)
      {
        // Any other exception from a builtin or from the dialog is handled the same way, except
        // that there is no abort to reset.
        DDMethod_context.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.SAFTY_SETTINGS:  " + ex.Message);
      }
      finally
      {
        // Runs on every exit path, normal or aborted, so the context is terminated before the
        // caller learns the outcome.
        DDMethod_context.TerminateMethod();
      }
      // Checked after TerminateMethod, so a caller sees the failure only once the context has been
      // terminated. A run in which neither catch block set the flag returns normally.
      if(DDMethod_context.m_Aborting)
      {
        // The thrown exception carries fixed text. The original message was already sent through
        // EmitError in the catch block.
        throw new Exception("Method Aborted !!!");
      }
    }

    #endregion

  }

}
