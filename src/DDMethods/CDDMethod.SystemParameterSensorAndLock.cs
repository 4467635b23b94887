/*
 * Runs two interactive device methods that walk an operator through block mode, manufacturer
 * parameter lock, distance unit and download mode settings, or lock the manufacturer parameters in
 * one step. Each method builds a CDDMethodContext and passes it to every builtin call, and it
 * checks each nonzero builtin return the same way before calling method_abort. The longer method
 * runs its steps in a fixed order: it checks for a local lock, ensures the target mode is 128
 * (labelled OOS), unlocks if needed, writes the unit and download mode, offers to relock, and
 * finally offers to restore the mode. Both methods share the same cleanup path: catch, record the
 * abort, call TerminateMethod in finally, then rethrow a generic exception.
 */
using System;
using System.Threading;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary> System Parameter Sensor</summary>
		internal static void DDMethod_attrIdx_eh_guidedradarlevel_cal_basic_0_METHOD8_system_parameter_sensor_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// The computation object is cast to CProducerConsumer for the context. The method name
			// string given here is repeated in the error text emitted by the catch blocks below.
			CProducerConsumer prodCons = (CProducerConsumer)me;
			CDDMethodContext l_MthdCtx = new CDDMethodContext(prodCons,attr,OnOffl,"EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.SYSTEM_PARAMETER_SENSOR");
			try
			{
				// var holds each value read back from the device and is reused across steps.
				// timeout is reused as the counter for two separate loops. oos becomes 1 only when
				// this method itself changed the mode. GoTo and block_inst are one-element arrays
				// passed to prompts that take no variable arguments.
				uint var = 0;
					int ret;
					int sel = 0;
					int timeout;
					int oos;
					uint resp_code = 0;
					uint[] block_inst = new uint[] {0};
					uint[] item_id = new uint[1];
					uint[] subindex = new uint[1];
					uint mode = 0;
					uint lock_code = 0;
					uint[] GoTo = new System.UInt32[1];
					timeout = 0;
					oos = 0;
					// Item 525, subindex 0, is the lock value. It is read here for the local-lock
					// check, read again before the unlock dialog, and written back only in the
					// relock step.
					item_id[0] = __ddc__item_id(525);
					subindex[0] = 0;
					// Every device value here is fetched as a read_value call followed by
					// get_unsigned_value on the same item and subindex. Each call's return code is
					// checked separately.
					ret = read_value(l_MthdCtx,item_id[0], subindex[0]);
					// This is the error block repeated after nearly every builtin. Any nonzero ret
					// is shown first. 1813 then also fetches and shows a response code for the
					// item, 1814 shows the communication error, and other codes get only the
					// generic display. method_abort is called in every case.
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							// item_id[0] and subindex[0] are passed by ref, so get_response_code
							// can overwrite them. display_response_code then shows whatever item
							// and subindex that call left in the slots.
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					ret = get_unsigned_value(l_MthdCtx, item_id[0], subindex[0], ref var);
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					// Only the low 16 bits are compared. For example, a raw 0x000184CF masks to
					// 0x84CF and triggers the local-lock abort below.
					var = var & 0xFFFF;
					// Either of these two values stops the method before any mode or parameter is
					// written, with the message that the parameters are locked by local operation.
					if(var == 0x84CF || var == 0x84CE)
					method_abort(l_MthdCtx, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");
					// Item 126 with member TARGET is read only through get_unsigned_value here,
					// with no read_value before it. item_id stays 126 through the whole mode
					// section below.
					item_id[0] = __ddc__item_id(126);
					subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					ret = get_unsigned_value(l_MthdCtx, item_id[0], subindex[0], ref mode);
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					// Only the low byte counts. For example, 0x0180 masks to 0x80, which is 128,
					// and the OOS prompt is skipped.
					mode = mode & 0xFF;
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					// The prompt appears only when the masked target is not 128. The menu labels
					// map to sel 1 (write 128) and sel 2 (abort). Any other sel value falls out of
					// the switch and continues without changing the mode.
					if(mode != 128)
					{
						ret = display_message(l_MthdCtx,"----------------------------------------------------------------",GoTo,block_inst,0);
						ret = select_from_menu(l_MthdCtx,"\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ", GoTo, block_inst, 0, "Set to OOS;Abort",
		ref sel);
						if(ret != 0)
						{
							display_builtin_error(l_MthdCtx,ret);
							switch (ret)
							{
								case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
									display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
								case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
							}
							method_abort(l_MthdCtx,"Set to OOS;Abort");
						}
						switch (sel)
						{
							// This is the only path that sets oos, which later triggers the
							// restore-mode menu. The write is a put_unsigned_value followed by
							// send_value on the same item and subindex, the same pattern used for
							// every device write in this file.
							case 1: subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 128);
									if(ret != 0)
									{
										display_builtin_error(l_MthdCtx,ret);
										switch (ret)
										{
											case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
												display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
											case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
										}
										method_abort(l_MthdCtx,"Set to OOS;Abort");
									}
									ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
									if(ret != 0)
									{
										display_builtin_error(l_MthdCtx,ret);
										switch (ret)
										{
											case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
												display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
											case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
										}
										method_abort(l_MthdCtx,"Set to OOS;Abort");
									}
									// The item stays 126, but polling now reads the ACTUAL member
									// rather than TARGET. The counter is reset to 0 because
									// timeout is shared with the unlock loop later.
									timeout = 0;
									subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									do
									{
										ret = read_value(l_MthdCtx, item_id[0], subindex[0]);
										if(ret != 0)
										{
											display_builtin_error(l_MthdCtx,ret);
											switch (ret)
											{
												case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
													display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
												case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
											}
											method_abort(l_MthdCtx,"Set to OOS;Abort");
										}
										ret = get_unsigned_value(l_MthdCtx, item_id[0], subindex[0], ref var);
										if(ret != 0)
										{
											display_builtin_error(l_MthdCtx,ret);
											switch (ret)
											{
												case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
													display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
												case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
											}
											method_abort(l_MthdCtx,"Set to OOS;Abort");
										}
										// timeout counts reads. If ACTUAL reads 128 on the third
										// pass, the loop exits with timeout 3. If it never does,
										// the loop stops after 15 reads.
										timeout = timeout + 1;
									}
									while (var != 128 && (timeout < 15));
									// oos is set before the timeout check, so it is already 1
									// whenever the polling loop has run.
									oos = 1;
									// A counter that has reached 15 leads to the timeout abort,
									// with the message that the device is not responding.
									if(timeout >= 15)
									method_abort(l_MthdCtx, "TIMEOUT ERROR\r\n        The device is not responding.");
									// The "Set to OOS" confirmation is shown only after polling
									// finishes and the timeout check has passed.
									ret = display_message(l_MthdCtx,"Set to OOS", GoTo, block_inst,0);
							break;
							// Choosing the second menu entry ends the method here, before any
							// lock, unit or download mode step.
							case 2: method_abort(l_MthdCtx, "\r\n        Method aborting\r\n        "); break;
						}
					}
					// The item must be set back to 525, because item_id still holds 126 from the
					// mode section. The unlock dialog below edits whatever item_id[0] holds.
					item_id[0] = __ddc__item_id(525);
					subindex[0] = 0;
					ret = read_value(l_MthdCtx,item_id[0], subindex[0]);
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					ret = get_unsigned_value(l_MthdCtx, item_id[0], subindex[0], ref lock_code);
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					// lock_code keeps this masked value for the rest of the method. Any of the
					// three listed values skips the unlock dialog. Any other value enters it, and
					// the relock offer at the end is made only in that same case.
					lock_code = lock_code & 0xFFFF;
					switch (lock_code)
					{
						case 0x8214: break;
						case 0x0999: break;
						case 0x8163: break;
						default: ret = display_message(l_MthdCtx,"----------------------------------------------------------------",GoTo,block_inst,0);
							 timeout = 0;
							// The operator edits item 525, subindex 0, directly. The entered value
							// is sent, then read back into var with get_unsigned_value and masked,
							// and the loop condition checks it against the same three accepted
							// values.
							ret = edit_device_value(l_MthdCtx,"\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", GoTo,
		block_inst, 0, item_id[0],subindex[0]);
							if(ret != 0)
							{
								display_builtin_error(l_MthdCtx,ret);
								switch (ret)
								{
									case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
										display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
									case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
								}
								method_abort(l_MthdCtx,"Set to OOS;Abort");
							}
							ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
							if(ret != 0)
							{
								display_builtin_error(l_MthdCtx,ret);
								switch (ret)
								{
									case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
										display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
									case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
								}
								method_abort(l_MthdCtx,"Set to OOS;Abort");
							}
							ret = get_unsigned_value(l_MthdCtx, item_id[0], subindex[0], ref var);
							if(ret != 0)
							{
								display_builtin_error(l_MthdCtx,ret);
								switch (ret)
								{
									case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
										display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
									case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
								}
								method_abort(l_MthdCtx,"Set to OOS;Abort");
							}
							var = var & 0xFFFF;
							// The first entry counts as attempt 1. This starts the counter that
							// bounds the retry loop.
							timeout = timeout + 1;
							// The loop retries while the value read back is none of the accepted
							// three and timeout is at most 3. Passes run with timeout 1, 2 and 3,
							// giving three retries and four entries in total. An accepted value on
							// any entry ends the loop early.
							while (var != 0x8214 && (var != 0x0999 && (var != 0x8163 && timeout <= 3)))
							{
								ret = edit_device_value(l_MthdCtx,"The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ", GoTo,
		block_inst, 0, item_id[0],subindex[0]);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = get_unsigned_value(l_MthdCtx, item_id[0], subindex[0], ref var);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								var = var & 0xFFFF;
								timeout = timeout + 1;
							}
							// Aborts when no accepted code was read back, before any unit or
							// download mode is written.
							if(var != 0x8214 && (var != 0x0999 && var != 0x8163))
							method_abort(l_MthdCtx,"The code is not correct.\r\n        Method aborting\r\n        ");
						break;
					}
					// Item 530 is the distance unit. Unlike the other prompts, this menu passes
					// item_id and subindex with a count of 1 together with a {0} placeholder,
					// instead of GoTo, block_inst and 0.
					item_id[0] = __ddc__item_id(530);
					subindex[0] = 0;
					ret = display_message(l_MthdCtx,"----------------------------------------------------------------",GoTo,block_inst,0);
					ret = select_from_menu(l_MthdCtx,"distance unit: {0}", item_id, subindex, 1, "m;ft;mm;inch",
		ref sel);
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					// sel follows the label order m, ft, mm, inch, which map to 1010, 1018, 1013
					// and 1019. The label is displayed only after both the write and the send
					// succeed. A sel outside 1 to 4 aborts, unlike the OOS menu, which falls
					// through.
					switch (sel)
					{
						case 1: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 1010);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = display_message(l_MthdCtx,"m", GoTo, block_inst,0);
						break;
						case 2: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 1018);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = display_message(l_MthdCtx,"ft", GoTo, block_inst,0);
						break;
						case 3: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 1013);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = display_message(l_MthdCtx,"mm", GoTo, block_inst,0);
						break;
						case 4: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 1019);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = display_message(l_MthdCtx,"inch", GoTo, block_inst,0);
						break;
						default: method_abort(l_MthdCtx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        "); break;
					}
					// Item 531 is the download mode. It uses the same menu form as the unit
					// prompt, and the three labels map in order to the values 0, 1 and 2.
					item_id[0] = __ddc__item_id(531);
					subindex[0] = 0;
					ret = display_message(l_MthdCtx,"----------------------------------------------------------------",GoTo,block_inst,0);
					// At this step the separator display's return is checked, so a failing display
					// aborts before the menu is shown.
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					ret = select_from_menu(l_MthdCtx,"download mode: {0}", item_id, subindex, 1, "parameter only;param+cust.map;mapping only",
		ref sel);
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					// The same put, send and display-label sequence is used as for the unit. sel 1
					// writes 0, sel 2 writes 1 and sel 3 writes 2, and any other sel aborts.
					switch (sel)
					{
						case 1: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 0);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = display_message(l_MthdCtx,"parameter only", GoTo, block_inst,0);
						break;
						case 2: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 1);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = display_message(l_MthdCtx,"param+cust.map", GoTo, block_inst,0);
						break;
						case 3: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 2);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
								if(ret != 0)
								{
									display_builtin_error(l_MthdCtx,ret);
									switch (ret)
									{
										case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
											display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
										case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
									}
									method_abort(l_MthdCtx,"Set to OOS;Abort");
								}
								ret = display_message(l_MthdCtx,"mapping only", GoTo, block_inst,0);
						break;
						default: method_abort(l_MthdCtx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        "); break;
					}
					// The switch reuses the lock_code saved before the unlock dialog, not the code
					// the operator entered. Relocking is offered only when that saved value was
					// outside the three accepted ones, which is exactly when the unlock dialog
					// ran.
					switch (lock_code)
					{
						case 0x8214: break;
						case 0x0999: break;
						case 0x8163: break;
						default: ret = display_message(l_MthdCtx,"----------------------------------------------------------------",GoTo,block_inst,0);
							 ret = select_from_menu(l_MthdCtx,"The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", GoTo, block_inst, 0, "YES;NO",
		ref sel);
							if(ret != 0)
							{
								display_builtin_error(l_MthdCtx,ret);
								switch (ret)
								{
									case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
										display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
									case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
								}
								method_abort(l_MthdCtx,"Set to OOS;Abort");
							}
							// The item must be set back to 525, because item_id still holds 531
							// from the download mode step.
							item_id[0] = __ddc__item_id(525);
							subindex[0] = 0;
							switch (sel)
							{
								// YES writes back the masked value read before unlocking. For
								// example, a raw read of 0x00012345 was saved as 0x2345, so 0x2345
								// is written and sent.
								case 1: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], lock_code);
										if(ret != 0)
										{
											display_builtin_error(l_MthdCtx,ret);
											switch (ret)
											{
												case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
													display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
												case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
											}
											method_abort(l_MthdCtx,"Set to OOS;Abort");
										}
										ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
										if(ret != 0)
										{
											display_builtin_error(l_MthdCtx,ret);
											switch (ret)
											{
												case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
													display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
												case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
											}
											method_abort(l_MthdCtx,"Set to OOS;Abort");
										}
										ret = display_message(l_MthdCtx,"YES", GoTo, block_inst,0);
								break;
								// NO writes nothing, so item 525 keeps the code sent during the
								// unlock dialog. Any sel other than 1 or 2 also writes nothing.
								case 2: ret = display_message(l_MthdCtx,"NO", GoTo, block_inst,0); break;
							}
						break;
					}
					// This menu appears only if this run switched the block to 128. A block that
					// already had target 128 at the start gets no restore prompt.
					if(oos != 0)
					{
						ret = display_message(l_MthdCtx,"----------------------------------------------------------------",GoTo,block_inst,0);
						ret = select_from_menu(l_MthdCtx,"The mode was changed to OOS. Restore the mode.\r\n        ", GoTo, block_inst, 0, "AUTO;MANUAL;Stay in OOS",
		ref sel);
						if(ret != 0)
						{
							display_builtin_error(l_MthdCtx,ret);
							switch (ret)
							{
								case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
									display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
								case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
							}
							method_abort(l_MthdCtx,"Set to OOS;Abort");
						}
						// Item 126 TARGET is selected again, because item_id currently holds 525
						// or 531. The labels AUTO, MANUAL and Stay in OOS write 8, 16 and 128, and
						// there is no default case.
						item_id[0] = __ddc__item_id(126);
						subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						switch (sel)
						{
							case 1: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 8);
									if(ret != 0)
									{
										display_builtin_error(l_MthdCtx,ret);
										switch (ret)
										{
											case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
												display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
											case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
										}
										method_abort(l_MthdCtx,"Set to OOS;Abort");
									}
									ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
									if(ret != 0)
									{
										display_builtin_error(l_MthdCtx,ret);
										switch (ret)
										{
											case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
												display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
											case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
										}
										method_abort(l_MthdCtx,"Set to OOS;Abort");
									}
									ret = display_message(l_MthdCtx,"AUTO", GoTo, block_inst,0);
							break;
							case 2: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 16);
									if(ret != 0)
									{
										display_builtin_error(l_MthdCtx,ret);
										switch (ret)
										{
											case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
												display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
											case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
										}
										method_abort(l_MthdCtx,"Set to OOS;Abort");
									}
									ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
									if(ret != 0)
									{
										display_builtin_error(l_MthdCtx,ret);
										switch (ret)
										{
											case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
												display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
											case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
										}
										method_abort(l_MthdCtx,"Set to OOS;Abort");
									}
									ret = display_message(l_MthdCtx,"MANUAL", GoTo, block_inst,0);
							break;
							// Staying writes 128 again and sends it, even though the target was
							// already set to 128 earlier in this run.
							case 3: ret = put_unsigned_value(l_MthdCtx, item_id[0], subindex[0], 128);
									if(ret != 0)
									{
										display_builtin_error(l_MthdCtx,ret);
										switch (ret)
										{
											case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
												display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
											case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
										}
										method_abort(l_MthdCtx,"Set to OOS;Abort");
									}
									ret = send_value(l_MthdCtx, item_id[0], subindex[0]);
									if(ret != 0)
									{
										display_builtin_error(l_MthdCtx,ret);
										switch (ret)
										{
											case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
												display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
											case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
										}
										method_abort(l_MthdCtx,"Set to OOS;Abort");
									}
									ret = display_message(l_MthdCtx,"OOS", GoTo, block_inst,0);
							break;
						}
					}
					// Only the return of the completion message is checked at this point.
					ret = display_message(l_MthdCtx,"----------------------------------------------------------------",GoTo,block_inst,0);
					ret = display_message(l_MthdCtx,"\r\n        method completed successfully\r\n        ", GoTo, block_inst,0);
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
			}
			catch (System.Threading.ThreadAbortException e)
			{
				// Thread.ResetAbort cancels the pending abort. Without it the ThreadAbortException
				// would be raised again at the end of this catch, and the flag and throw below
				// would not take effect the same way.
				System.Threading.Thread.ResetAbort(); 
				// Setting m_Aborting makes the check after finally throw to the caller, instead of
				// the method returning normally.
				l_MthdCtx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.SYSTEM_PARAMETER_SENSOR:  " + e.Message);
			}
			catch (System.Exception e)
			{
				// Any other exception is handled the same way, except that no thread abort is
				// reset. The exception's message is kept only in the emitted error text.
				l_MthdCtx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.SYSTEM_PARAMETER_SENSOR:  " + e.Message);
			}
			finally
			{
				// TerminateMethod runs on success, on abort and on any other exception. This runs
				// before the caller is told of a failure.
				l_MthdCtx.TerminateMethod();
			}
			// After cleanup, any abort or error is turned into one generic exception. The original
			// exception is not attached, and its message survives only through EmitError.
			if (l_MthdCtx.m_Aborting == true) throw new System.Exception("Method Aborted !!!");
		}
		

		/// <summary> Lock Manufacturer Parameter</summary>
		internal static void DDMethod_attrIdx_eh_guidedradarlevel_cal_basic_0_METHOD9_lock_manufacturer_parameter_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// This method uses the same context setup as the method above, under this method's own
			// name.
			CProducerConsumer prodCons = (CProducerConsumer)me;
			CDDMethodContext l_MthdCtx = new CDDMethodContext(prodCons,attr,OnOffl,"EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.LOCK_MANUFACTURER_PARAMETER");
			try
			{
				uint var = 0;
					int ret;
					int sel;
					uint resp_code = 0;
					// blockIndex and block_inst are one-element zero arrays. They are passed as
					// the two array arguments to display_message.
					uint[] block_inst = new uint[1];
					uint[] blockIndex = new uint[1];
					uint[] item_id = new uint[1];
					uint[] subindex = new uint[1];
					uint lock_code;
					block_inst[0] = 0;
					blockIndex[0] = 0;
					// The same local-lock check as the method above is done on item 525. A masked
					// value of 0x84CF or 0x84CE aborts before anything is written.
					item_id[0] = __ddc__item_id(525);
					subindex[0] = 0;
					ret = read_value(l_MthdCtx,item_id[0], subindex[0]);
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					ret = get_unsigned_value(l_MthdCtx, item_id[0], subindex[0], ref var);
					if(ret != 0)
					{
						display_builtin_error(l_MthdCtx,ret);
						switch (ret)
						{
							case 1813: get_response_code(l_MthdCtx, ref resp_code, ref item_id[0], ref subindex[0]);
								display_response_code(l_MthdCtx,item_id[0], subindex[0], resp_code); break;
							case 1814: display_comm_error(l_MthdCtx, get_comm_error(l_MthdCtx)); break;
						}
						method_abort(l_MthdCtx,"Set to OOS;Abort");
					}
					var = var & 0xFFFF;
					if(var == 0x84CF || var == 0x84CE)
					method_abort(l_MthdCtx, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");
					// The fixed lock_code is written and sent without checking the current lock
					// value, apart from the local-lock test above.
					lock_code = 2462;
					// The write and send go straight to item 525, subindex 0, and each return goes
					// to BasicSetupCheckReturn. The item_id and subindex arrays passed to it hold
					// the same 525 and 0.
					ret = put_unsigned_value(l_MthdCtx, __ddc__item_id(525),0,lock_code);
					BasicSetupCheckReturn(l_MthdCtx, ret, item_id, subindex);
					ret = send_value(l_MthdCtx, __ddc__item_id(525), 0);
					BasicSetupCheckReturn(l_MthdCtx, ret, item_id, subindex);
					// The separator and confirmation are shown only after both the write and the
					// send have gone through their return checks.
					sel = display_message(l_MthdCtx,"----------------------------------------------------------------",blockIndex, block_inst,0);
					sel = display_message(l_MthdCtx,"The manufacturer parameters are locked.", blockIndex, block_inst,0);
			}
			catch (System.Threading.ThreadAbortException e)
			{
				// Aborts and other exceptions are handled the same way as in the method above:
				// reset the thread abort, set m_Aborting and emit the error with this method's
				// name.
				System.Threading.Thread.ResetAbort(); 
				l_MthdCtx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.LOCK_MANUFACTURER_PARAMETER:  " + e.Message);
			}
			catch (System.Exception e)
			{
				l_MthdCtx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.LOCK_MANUFACTURER_PARAMETER:  " + e.Message);
			}
			finally
			{
				// Cleanup then runs in finally, and a generic exception is thrown if m_Aborting
				// was set.
				l_MthdCtx.TerminateMethod();
			}
			if (l_MthdCtx.m_Aborting == true) throw new System.Exception("Method Aborted !!!");
		}
	}
}
