/*
 * Walks an operator through the display settings of a device, one item at a time, over a shared
 * method context. It first reads item 620 and aborts if the masked value shows a local lock.
 * Otherwise, unless that value is one of three accepted codes, it asks for an unlock code. It then
 * sets items 615 to 619 through menus and a range-checked entry. Items 618 and 619 are only
 * offered when item 617 reads back as 0. Finally it offers to write the earlier item-620 value
 * back. The one-element var_id/var_type arrays always name the current item; most builtin results
 * go through the same error block. Exceptions end up setting m_Aborting; TerminateMethod runs in
 * finally, and the caller then gets a fresh exception.
 */
namespace DeviceDriver.DDMethods
{
	#region using...
	using System;
	using System.Threading;
	using DeviceDriver.AttributeComputation;
	using DeviceDriver.Types;
	using global::Types;
	
	#endregion

	public partial class CDDMethod
	{
		#region internal functions...

/// <summary>
/// Runs the whole dialog synchronously on the calling thread. attr and OnOffl are passed only into
/// the method context; pipe is also used to report errors from the catch blocks.
/// </summary>
internal static void DDMethod_attrIdx_DISP2TB_0_METHOD1_display_cil_method_definition_attr(CAttributeComputation pipe,eAttributeIdx attr,eOnOfflineIdx OnOffl)
	{	

		// pipe must really be a CProducerConsumer. The cast runs before the try, so a mismatch
		// throws InvalidCastException straight to the caller, and no context is created or
		// terminated.
		CProducerConsumer	pp=(CProducerConsumer)pipe;

		// The context is handed to every builtin call and is terminated in the finally block. Its
		// method name also appears in the abort text emitted from the catch blocks.
		CDDMethodContext ctxt	= new CDDMethodContext(pp,attr,OnOffl,"DISP2TB.0.METHOD.DISPLAY");

		try
		{

			// selected is shared by every menu below and overwritten by each select_from_menu
			// call. Menu choices come back numbered from 1, so a value of 0 or above the option
			// count falls to a default case.
			int				selected = 0;
			int				result;
			int				process;
			int				status;
			int				unlock;
			int				count;
			// response_code is reused by every error block and only filled when a call fails with
			// result 1813.
			uint			response_code = 0;
			// The dummy arrays fill the id/type arguments of prompts that have no {0} placeholder.
			// Those calls pass a variable count of 0, so the arrays' contents are not substituted
			// into the text.
			uint []			dummy_uint_id = new uint[1];
			uint []			dummy_uint_type = new uint[1];
			// Keeping the current item in one-element arrays lets the same variable serve two
			// roles. The menus and prompts take the array (with var_count 1, so {0} shows the
			// item's value), and the read, put and send builtins take element 0 as a scalar id.
			uint []			var_id = new uint[1];
			uint []			var_type = new uint[1];
			uint			locker = 0;
			uint			sub_locker = 0;
			uint			counter = 0;
			uint			type = 0;
			int				value = 0;

			// Zeroed explicitly so the dummy arrays hold a defined value whenever they are passed
			// along.
			dummy_uint_id[0] = 0;
			dummy_uint_type[0] = 0;

			count = 0;
			process = 0;
			// Item 620 is read twice: first into locker for the local-lock check, then into
			// sub_locker, which keeps the pre-unlock value for the end of the method.
			var_id[0] = __ddc__item_id(620); 
			var_type[0] = 0;
			// read_value refreshes item 620 from the device before get_unsigned_value copies it
			// into locker; reading without the refresh could test a stale value.
			result = read_value(ctxt, var_id[0], var_type[0]);

			// Every nonzero builtin result goes through the same block. The generic error is
			// shown, then extra detail for two specific codes, and finally method_abort is called
			// with the same abort text.
			if(result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				// For result 1813, get_response_code takes var_id[0] and var_type[0] by ref, so it
				// can overwrite which item those slots name. The same slots are then handed to
				// display_response_code.
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				// For result 1814, the value from get_comm_error is passed directly to
				// display_comm_error. Any other nonzero result shows only the generic builtin
				// error.
				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
		result = get_unsigned_value(ctxt, var_id[0],  var_type[0],ref locker);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
		// Only the low 16 bits are compared. For example, a read of 99535 (65536 + 33999) masks to
		// 33999 and triggers the local-lock abort below.
		locker = locker & (uint)65535;

		// Either of these two values ends the method with the local-lock message before any unlock
		// prompt or settings menu is reached.
		if ((locker == 33999)||(locker== 33998))
			method_abort(ctxt,"\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");

		
		// The second read goes into sub_locker, because locker itself is overwritten by the unlock
		// loop. sub_locker stays untouched from here on and is the value written back if the
		// operator chooses to lock again.
		var_id[0] = __ddc__item_id(620); 
			var_type[0] = 0;
			result = read_value(ctxt, var_id[0], var_type[0]);

			if(result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
		result = get_unsigned_value(ctxt, var_id[0],  var_type[0],ref sub_locker);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
		// sub_locker gets the same 16-bit mask as locker, so both this switch and the closing
		// switch compare only the low half.
		sub_locker = sub_locker & (uint)65535;

		// If the masked value is 33300, 2457 or 33123, the unlock prompt is skipped. Any other
		// value, for example 0, runs the default branch.
		switch(sub_locker)
		{
			case(33300):
			break;

			case(2457):
			break;

			case(33123):
			break;

			default:

			// This separator's result is not checked; the edit call below overwrites result.
			result = display_message (ctxt, "----------------------------------------------------------------", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);

			// count counts unlock attempts. The first attempt below raises it to 1 before the
			// retry loop tests it.
			count = 0;

			// edit_device_value lets the operator type a new value into item 620. send_value then
			// writes it, and get_unsigned_value reads it back into locker, so the loop condition
			// tests what item 620 holds after the write.
			result = edit_device_value (ctxt, "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */,
 var_id[0],  var_type[0]/*item id 620*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 620*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

			result = get_unsigned_value(ctxt, var_id[0],  var_type[0],ref locker);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
			// Same 16-bit mask as the first check, so only the low half of the entered code is
			// compared against the three accepted values.
			locker = locker & (uint)65535;
			count = count + 1;

			// The loop re-prompts while the masked code matches none of the three accepted values
			// and count is at most 3. Trace for repeated wrong entries: the first attempt leaves
			// count 1, and the retries raise it to 2, 3 and 4. The loop then stops, giving four
			// attempts in all. A matching code exits early.
			while (((locker != 33300) && (locker != 2457)
) && ((locker != 33123) && (count <= 3)))
{
		// Each retry repeats the edit, send and read-back sequence from the first attempt, with
		// the wrong-code wording in the prompt.
		result = edit_device_value (ctxt, "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */,
 var_id[0],  var_type[0]/*item id 620*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 620*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
			
			result = get_unsigned_value(ctxt, var_id[0],  var_type[0],ref locker);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
			locker = locker & (uint)65535;
			// The counter rises once per retry, which is what bounds the loop at three retries.
			count = count + 1;

} /* END WHILE */
 // After the loop, a read-back value that is still locked ends the method with the wrong-code message.
 if ((locker != 33300) && (locker != 2457) && (locker != 33123))

				method_abort(ctxt,"The code is not correct.\r\n        Method aborting\r\n        ");
			// Ends the default branch. Both the unlocked path and the skipped-prompt path continue
			// with the settings menus.
			break;

		}

		// var_id is switched to item 615 before the separator, so a failure in any call that
		// follows reports against item 615.
		var_id[0] = __ddc__item_id(615); 
			var_type[0] = 0;
			result = display_message (ctxt, "----------------------------------------------------------------", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
// The {0} placeholder shows item 615's current value via var_id with var_count 1. The seven
// options return 1 to 7 in selected.
result = select_from_menu(ctxt, "language: {0}", var_id,var_type,
			1/* var_count */,
			"English;Deutsch;Français;Español;Italiano;Nederlands;Japanese", ref selected);
		
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

				// Each option n writes n-1 into item 615. For example, choosing "Deutsch" returns
				// selected 2 and stores 1.
				switch (selected)
				{
					case (1/*"English" */):

			// put_unsigned_value only stages the value; send_value below is what writes it to the
			// device. Skipping the send would leave the device unchanged.
			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 615*/,(uint)0  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 615*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		// Echoes the choice back to the operator. This display's result is not checked.
		result = display_message (ctxt, "English", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (2/*"Deutsch" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 615*/,(uint)1  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 615*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "Deutsch", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (3/*"Français" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 615*/,(uint)2  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 615*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "Français", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (4/*"Español" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 615*/,(uint)3  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 615*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "Español", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (5/*"Italiano" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 615*/,(uint)4  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 615*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "Italiano", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (6/*"Nederlands" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 615*/,(uint)5  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 615*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "Nederlands", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (7/*"Japanese" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 615*/,(uint)6  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 615*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "Japanese", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					// A selection outside 1 to 7 aborts with the undefined-error text, without
					// writing item 615.
					default:
					method_abort(ctxt,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");

					break;
				}


		

		// Item 616 takes a free numeric entry instead of a menu. Its separator result is not
		// checked, because the edit call overwrites result.
		var_id[0] = __ddc__item_id(616); 
			var_type[0] = 0;
			result = display_message (ctxt, "----------------------------------------------------------------", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
// The prompt shows item 616's current value through {0} and lets the operator edit it. The value
// is not sent until it passes the range check below.
result = edit_device_value(ctxt,  "back to home: {0}", var_id,var_type,
			1/* var_count */,
			var_id[0],  var_type[0]/*item id 616*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		// Read as a signed int so that negative entries fail the lower bound of the range check.
		result = get_signed_value (ctxt, var_id[0], var_type[0], ref value);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		// The accepted range is 3 to 9999 inclusive. For example, 2 or 10000 re-prompts, while 3
		// and 9999 pass. There is no attempt limit; the loop ends on an in-range value or through
		// the error block.
		while ((value < 3) || (value > 9999))

{
 result = edit_device_value (ctxt, "Out of limits!\u00A0try again\r\n        back to home", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */,
 var_id[0],  var_type[0]/*item id 616*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = get_signed_value (ctxt, var_id[0], var_type[0], ref value);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
 }
 // Only a value that has passed the range check reaches the device.
 result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 616*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		// The same select, put, send and echo pattern sets item 617 from two options.
		var_id[0] = __ddc__item_id(617); 
			var_type[0] = 0;
			result = display_message (ctxt, "----------------------------------------------------------------", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
// Option 1 ("decimal") becomes 0 and option 2 ("ft-in-1/16''") becomes 1.
result = select_from_menu(ctxt, "format display: {0}", var_id,var_type,
			1/* var_count */,
			"decimal;ft-in-1/16''", ref selected);
		
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

				switch (selected)
				{
					case (1/*"decimal" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 617*/,(uint)0  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 617*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "decimal", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (2/*"ft-in-1/16''" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 617*/,(uint)1  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 617*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "ft-in-1/16''", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					// Any other selection aborts without writing item 617.
					default:
					method_abort(ctxt,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");

					break;
				}


		// Item 617 is read back from the device instead of reusing selected. The decision below
		// therefore follows the value the device actually holds after the send.
		var_id[0] = __ddc__item_id(617); 
			var_type[0] = 0;
			result = read_value(ctxt, var_id[0], var_type[0]);

			if(result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
// The value is read into type and then masked to its low 8 bits.
result = get_unsigned_value(ctxt, var_id[0],  var_type[0],ref type);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
// For example, a read of 256 masks to 0 and enters the decimal branch, while 257 masks to 1 and
// skips it.
type = type & (uint)255;

		// Only a 0 in the low byte, which is what the "decimal" choice writes, offers the
		// number-of-decimals and separator menus. Otherwise the method goes straight to the lock
		// question.
		if (type == 0)
 {

		var_id[0] = __ddc__item_id(618); 
			var_type[0] = 0;
			result = display_message (ctxt, "----------------------------------------------------------------", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
// The four format options return 1 to 4, and each is stored in item 618 as one less.
result = select_from_menu(ctxt, "no.of decimals: {0}", var_id,var_type,
			1/* var_count */,
			"x;x.x;x.xx;x.xxx", ref selected);
		
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

				// For example, choosing "x.xx" gives selected 3 and writes 2 to item 618.
				switch (selected)
				{
					case (1/*"x" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 618*/,(uint)0  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 618*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "x", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (2/*"x.x" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 618*/,(uint)1  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 618*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "x.x", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (3/*"x.xx" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 618*/,(uint)2  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 618*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "x.xx", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (4/*"x.xxx" */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 618*/,(uint)3  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 618*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "x.xxx", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					// An out-of-range selection aborts before item 618 is written.
					default:
					method_abort(ctxt,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");

					break;
				}


		// The last setting inside the decimal branch; item 619 gets the separator choice.
		var_id[0] = __ddc__item_id(619); 
				var_type[0] = 0;
				result = display_message (ctxt, "----------------------------------------------------------------", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}
// Two options: "." is stored as 0 and "," as 1.
result = select_from_menu(ctxt, "sep. character: {0}", var_id,var_type,
			1/* var_count */,
			".;,", ref selected);
		
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

				switch (selected)
				{
					case (1/*"." */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 619*/,(uint)0  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 619*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, ".", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					case (2/*"," */):

			result = put_unsigned_value(ctxt, var_id[0],  var_type[0]/*item id 619*/,(uint)1  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]/*item id 619*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, ",", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					// Any other selection aborts without writing item 619.
					default:
					method_abort(ctxt,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");

					break;
				}

 }


		

		// This tests the same sub_locker as the first switch, so it takes the same branch. The
		// lock question appears only when the unlock prompt appeared.
		switch(sub_locker)
		{
			case(33300):
			break;

			case(2457):
			break;

			case(33123):
			break;

			default:

			result = display_message (ctxt, "----------------------------------------------------------------", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
// The question uses a variable count of 0 with the dummy arrays, since its text has no
// placeholder. YES returns 1 and NO returns 2.
result = select_from_menu(ctxt, "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", dummy_uint_id,dummy_uint_type,
			0/* var_count */,
			"YES;NO", ref selected);
		
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		// var_id has to point back at item 620 here. Before this it named 619 (or 617 when the
		// decimal branch was skipped), so the YES write would otherwise go to the wrong item.
		var_id[0] = __ddc__item_id(620); 
			var_type[0] = 0;

				// There is no default case. A selection other than 1 or 2 writes nothing and shows
				// nothing.
				switch (selected)
				{
					case (1/*"YES" */):

			// Writes back sub_locker, the masked value read before any unlock, so item 620 returns
			// to its earlier state and not to the code the operator entered.
			result = put_unsigned_value(ctxt, var_id[0],  var_type[0],sub_locker  /*value to send*/);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = send_value(ctxt,  var_id[0],  var_type[0]);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		result = display_message (ctxt, "YES", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					

					// Choosing NO only echoes the choice; item 620 keeps the accepted code entered
					// earlier.
					case (2/*"NO" */):

		result = display_message (ctxt, "NO", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
						break;
					
				}
				// Ends the default branch. Both branches then reach the closing messages.
				break;

		}

		// This separator's result is not checked, because the completion message overwrites
		// result.
		result = display_message (ctxt, "----------------------------------------------------------------", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
result = display_message (ctxt, "\r\n        method completed successfully\r\n        ", 
 dummy_uint_id, dummy_uint_type, 0/*builtin */);
			
			if (result != 0)
		{
			display_builtin_error (ctxt, result);

			switch (result)
			{
				case 1813:

					get_response_code (ctxt, ref response_code, ref var_id[0], ref var_type[0]);
					display_response_code (ctxt, var_id[0], var_type[0], response_code);
					break;

				case 1814:
					display_comm_error (ctxt, get_comm_error (ctxt));
					break;
			}
			method_abort(ctxt,"Set to OOS;Abort");
		}

		}

		catch (ThreadAbortException e)
		{ 
			// Recording the abort here lets the code after finally know it must raise an exception
			// to the caller.
			ctxt.m_Aborting = true;
	
			// Thread.ResetAbort cancels the pending re-raise of the thread abort. That lets the
			// finally block and the closing check run normally instead of unwinding past them.
			Thread.ResetAbort(); 

			// The exception's message is reported through the device interaction prefixed with the
			// method's name. The exception object itself is not rethrown.
			pipe.DeviceInteraction.EmitError("abort DD-Method DISP2TB.0.METHOD.DISPLAY:  "+e.Message);
		} 
		catch (Exception e)
		{ 
			// Any other exception is reported the same way. No ResetAbort is needed here, because
			// ordinary exceptions end once caught.
			ctxt.m_Aborting = true;

			pipe.DeviceInteraction.EmitError("abort DD-Method DISP2TB.0.METHOD.DISPLAY:  "+e.Message);
		}

		finally 
		{ 
			/*this sets off cleanup procedures and event notification*/
			ctxt.TerminateMethod();
		} 

		// This runs after TerminateMethod has finished in the finally block. It throws a new
		// generic exception so the caller sees the abort; the original message is only in the
		// emitted error text.
		if (ctxt.m_Aborting) throw new Exception("Method Aborted !!!");

	}

	#endregion
	}
}
