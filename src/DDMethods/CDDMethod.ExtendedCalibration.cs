/*
 * Runs an interactive calibration routine against a device, one step at a time, through the
 * built-in calls on a single CDDMethodContext. It first checks a 16-bit lock code and the block's
 * target mode. If needed, it writes the mode value 128 and polls until the device reports it, then
 * asks for an unlock code while the parameters are locked. A menu then picks one of three paths:
 * common settings with range-checked edits, distance check and mapping, or deleting a mapping.
 * Afterwards it offers to write the original lock code back and, if it changed the mode itself, to
 * pick a new mode.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// class that implements the DD - Method with the *.ct file:
    /// EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.EXTENDED_CALIBRATION
    /// </summary>
    public partial class CDDMethod
    {       
		
		/// <summary>
		/// Entry point for the method. `me` supplies the device connection, and `attr` and `OnOffl`
		/// are handed on to the context. The body runs in a single pass with no return value, and
		/// failure is reported by the exception thrown at the end when the context is marked as
		/// aborting.
		/// </summary>
		internal static void 
		DDMethod_attrIdx_eh_guidedradarlevel_cal_basic_0_METHOD6_extended_calibration_cil_method_definition_attr (
		CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) 
{
	// The cast sits outside the try. If `me` is not a CProducerConsumer, the InvalidCastException
	// leaves the method directly, without the EmitError message or the TerminateMethod call made
	// by the handlers below.
	CProducerConsumer cDeviceInteraction = (CProducerConsumer)me;
	// The display, menu and device calls below all take this context as their first argument. It
	// is created before the try so that the finally block can call TerminateMethod on it and the
	// catch blocks can set its m_Aborting flag.
	CDDMethodContext l_ = new CDDMethodContext 
(cDeviceInteraction,attr,OnOffl,"EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.EXTENDED_CALIBRATION");
try {// method

/* +++++++++++++++++++++++++++++++++++ Variable declaration ++++++++++++++++++++++++++++++++*/

int status_ = 0;
// Set to 1 only on the path where this method itself writes the mode value 128. At the end it
// decides whether the user is offered a mode to restore.
int aborted_ = 0;
// Receives the 1-based index of the option picked in a select_from_menu call. Every menu reuses
// it, so each switch on it has to follow its own menu call directly.
int attrValue_select_from_menu_pv = 0;
// Holds the main menu choice: 1 for common settings, 2 for mapping and 3 for delete mapping. Any
// other index aborts.
int selection_ = 0;
// Filled by get_response_code when a call returns status 1813, then shown by
// display_response_code.
UInt32 resp_code_ = 0;
// One-element zero arrays. Display and edit calls receive them with a count of 0, while calls
// whose text contains {0} pass dd_ids_ and dd_member_ids_ with a count of 1.
UInt32[] dd_1_ = new UInt32[] 
 {0};
UInt32[] dd_2_ = new UInt32[] 
 {0};
// Slot 0 holds the item and member id the current step works on. The error branches pass it by ref
// to get_response_code, which can change it, and the next step sets it again.
UInt32[] dd_ids_ = new UInt32[] 
 {0};
UInt32[] dd_member_ids_ = new UInt32[] 
 {0};
// Mode value read from the ACTUAL member while polling after the mode write.
UInt32 present_mode_ = 0;
// Mode value read from the TARGET member. It is cut to its low 8 bits before the comparison with
// 128.
UInt32 target_mode_ = 0;
// Counts the polls of the ACTUAL mode. The loop stops at 15.
UInt32 set_to_oos_try_ = 0;
// Scratch lock code, used for the first check and for each value read back after the user enters
// an unlock code.
UInt32 lock_status = 0;
// Counts unlock-code entries. With the loop bound below, the user gets at most four entries in
// total.
UInt32 set_to_oos2_try_ = 0;
// Lock code read after the mode step and left unchanged until the end. There it is written back if
// the user chooses to lock the parameters again.
UInt32 lock_status_ = 0;
// Separate id arrays for the limit reads, so those reads leave dd_ids_ untouched.
UInt32[] ddIdsRead_515 = new UInt32[] 
 {0};
UInt32[] ddMemberIdsRead_515 = new UInt32[] 
 {0};
// Half-width of the accepted offset range. An entered offset has to lie between -offset_limit_ and
// +offset_limit_.
float offset_limit_ = 0;
// Scratch value for every edited float: offset, damping, block distance and mapping range. Each
// get_float_value overwrites it, so it only holds the value of the current edit.
float rttmapping_ = 0;
// Id lists for the live displays. The two-entry list covers distance and level before the check,
// and the three-entry list is used after mapping starts; the counts 2 and 3 are passed alongside.
UInt32[] ddIdsDyn_517 = new UInt32[] 
 {0,0};
UInt32[] ddMemberIdsDyn_517 = new UInt32[] 
 {0,0};
UInt32[] ddIdsDyn_518 = new UInt32[] 
 {0,0,0};
UInt32[] ddMemberIdsDyn_518 = new UInt32[] 
 {0,0,0};
// Check-distance value read back from the device after the user's choice and cut to 8 bits. It
// selects which mapping steps follow.
UInt32 check_dist_ = 0;
// Set to 1 when the user answers yes to changing the mapping range. It is reset to 0 just before
// the check, so a value from earlier cannot carry over.
UInt32 change_value_ = 0;
UInt32[] ddIdsRead_516 = new UInt32[] 
 {0};
UInt32[] ddMemberIdsRead_516 = new UInt32[] 
 {0};
// Upper bound for the block distance and for the mapping range. It is read from item 533 before
// each use.
float upper_limit_ = 0;

/* ++++++++++++++++++++++++++++++++ Implementation of Method - Body +++++++++++++++++++++++*/


dd_ids_[0] = __ddc__item_id(525);
dd_member_ids_[0] = 0;
// The lock state is read in two steps: read_value fetches item 525 from the device, then
// get_unsigned_value takes its value into lock_status. Every device read below uses the same
// two-call pattern.
status_ = read_value(l_,dd_ids_[0],dd_member_ids_[0]);
// Failure sequence repeated after most calls. It shows the built-in error. For status 1813 it then
// fetches and shows the response code for the ids in slot 0, and for 1814 it shows the
// communication error. Any other non-zero status shows nothing more, and method_abort follows in
// all three cases.
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],ref lock_status);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// Only the low 16 bits form the lock code. For example, a raw 0x00018497 becomes 0x8497, which is
// 33943, before the comparisons.
lock_status &= 0xffff;
// The codes 33999 and 33998 stop the method at once with the local-lock warning. Any other code
// continues, and the unlock prompt further down deals with the remaining locked codes.
if(lock_status == 33999||lock_status == 33998)method_abort(l_,"\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");
 // From here slot 0 points at item 126 with the TARGET member. The mode-change step below reuses
 // this item id without setting it again.
 dd_ids_[0] = __ddc__item_id(126);
 dd_member_ids_[0] = __ddc__member_id(eUsedMemberIds.TARGET);
status_ = get_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],ref target_mode_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// Keeps the low 8 bits of the target mode, so higher bits do not affect the comparison with 128.
target_mode_ &= 0xff;
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// A target other than 128 triggers the prompt. The code writes 128 when the user picks Set to OOS
// and then reports Set to OOS, so 128 is the value this method uses for that mode. When the target
// is already 128, the whole block is skipped and aborted_ stays 0.
if(target_mode_ != 128) {
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
status_ =  select_from_menu(l_,"\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ",dd_1_,dd_2_,0,"Set to OOS;Abort", ref attrValue_select_from_menu_pv);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// Option 1 writes the mode and option 2 aborts. Any other index falls through, and the method
// continues with the mode unchanged.
switch (attrValue_select_from_menu_pv) {
case 1:
 // Only the member id is reset here. dd_ids_[0] still holds item 126 from the target read, and
 // send_value then writes the 128 to the device.
 dd_member_ids_[0] = __ddc__member_id(eUsedMemberIds.TARGET);
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],128);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// The poll reads the ACTUAL member of the same item, waiting for the value 128.
set_to_oos_try_ = 0
;  dd_member_ids_[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
// Each pass reads the mode fresh from the device and counts one try. The loop ends once 128 is
// seen or after the 15th read, with no pause between reads.
do {
status_ = read_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],ref present_mode_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
set_to_oos_try_ = set_to_oos_try_ + 1;
}while(!(present_mode_ == 128 || set_to_oos_try_ >= 15));
// Set before the timeout check, so the restore prompt at the end depends on the mode write having
// been made.
aborted_ = 1;
// A counter of 15 means the loop used all its passes, and the method then aborts with the timeout
// message.
if ( set_to_oos_try_ >= 15 )
 method_abort(l_,"TIMEOUT ERROR\r\n        The device is not responding.");
 status_ =  display_message(l_,"Set to OOS",dd_1_,dd_2_,0);
break;
case 2:
method_abort(l_,"\r\n        Method aborting\r\n        ");
break;
default:
;
break;
}
}
 // The lock code is read again after the mode step, this time into lock_status_. That value is
 // kept for the relock question at the end.
 dd_ids_[0] = __ddc__item_id(525);
dd_member_ids_[0] = 0;
status_ = read_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],ref lock_status_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
lock_status_ &= 0xffff;
// The three codes 33300, 2457 and 33123 are treated as unlocked and skip the prompt. Any other
// value makes the user enter a code into item 525, which is still in slot 0. The code is then sent
// and read back.
switch(lock_status_) {
case 33300:
	break;
case 2457:
	break;
case 33123:
	break;
default:
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
// First entry prompt. send_value writes the entered value, and get_unsigned_value reads the
// resulting lock code into lock_status.
set_to_oos2_try_ = 0
;status_ =  edit_device_value(l_,"\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ",dd_1_,dd_2_,0,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],ref lock_status);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
lock_status &= 0xffff;
// Counts the first entry. If the code is still wrong, the counter is 1; the loop then runs at
// counters 1, 2 and 3 and stops at 4, giving four entries in all.
set_to_oos2_try_ = set_to_oos2_try_ + 1;
// Repeats while the read-back code is none of the three accepted codes and the counter is at most
// 3.
while(!(lock_status == 33300||lock_status == 2457|| lock_status == 33123||set_to_oos2_try_ > 3)) {
 status_ =  edit_device_value(l_,"The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ",dd_1_,dd_2_,0,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],ref lock_status);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
lock_status &= 0xffff;
set_to_oos2_try_ = set_to_oos2_try_ + 1;
}
// The code is checked once more after the loop. Running out of entries aborts, and an accepted
// code ends the default branch.
if(!(lock_status == 33300||lock_status == 2457|| lock_status == 33123))method_abort(l_,"The code is not correct.\r\n        Method aborting\r\n        "); break;
}
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// Main choice of the parameter path. Its index lands in selection_ and drives the switch below.
status_ =  select_from_menu(l_,"selection",dd_1_,dd_2_,0,"common;mapping;delete mapping",ref selection_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
switch(selection_) {
case 1:
 // Path 1 reads item 496 and shows it in an acknowledgement, whose {0} takes its value from the
 // one-entry dd_ids_ list.
 dd_ids_[0] = __ddc__item_id(496);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = read_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_acknowledgement(l_,"echo quality: {0}",dd_ids_,dd_member_ids_,1);
 // The offset limit comes from item 532. It has to be read before the offset is edited, because
 // the range check below depends on it.
 ddIdsRead_515[0] = __ddc__item_id(532);
 ddMemberIdsRead_515[0] = 0;
status_ = read_value(l_,ddIdsRead_515[0],ddMemberIdsRead_515[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,ddIdsRead_515[0],ddMemberIdsRead_515[0],ref offset_limit_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 // The offset is edited on item 502. get_float_value then pulls the entered number into
 // rttmapping_ for the range check.
 dd_ids_[0] = __ddc__item_id(502);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
status_ =  edit_device_value(l_,"offset: {0}",dd_ids_,dd_member_ids_,1,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,dd_ids_[0],dd_member_ids_[0],ref rttmapping_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// Repeats the edit until the value lies within plus or minus offset_limit_, both ends included.
// With a limit of 2.0, -2.5 prompts again while 1.5 and 2.0 pass.
while(rttmapping_ < -1 * offset_limit_ || rttmapping_ > offset_limit_) {
status_ =  edit_device_value(l_,"Out of limits!\u00A0try again\r\n        offset",dd_1_,dd_2_,0,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,dd_ids_[0],dd_member_ids_[0],ref rttmapping_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
}
// send_value runs only after the loop has accepted the value, so the number sent is one that
// passed the check.
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 // Output damping on item 503 follows the same edit, check and send pattern, with the fixed range
 // 0 to 255.
 dd_ids_[0] = __ddc__item_id(503);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
status_ =  edit_device_value(l_,"output damping: {0}",dd_ids_,dd_member_ids_,1,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,dd_ids_[0],dd_member_ids_[0],ref rttmapping_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// Both ends are inclusive: 0 and 255 pass, while -0.1 or 255.5 prompt again.
while(rttmapping_ < 0 || rttmapping_ > 255) {
status_ =  edit_device_value(l_,"Out of limits!\u00A0try again\r\n        output damping",dd_1_,dd_2_,0,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,dd_ids_[0],dd_member_ids_[0],ref rttmapping_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 // The upper block-distance limit is read from item 533 into upper_limit_ before item 504 is
 // edited.
 ddIdsRead_516[0] = __ddc__item_id(533);
 ddMemberIdsRead_516[0] = 0;
status_ = read_value(l_,ddIdsRead_516[0],ddMemberIdsRead_516[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,ddIdsRead_516[0],ddMemberIdsRead_516[0],ref upper_limit_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 dd_ids_[0] = __ddc__item_id(504);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
status_ =  edit_device_value(l_,"upper block.dist: {0}",dd_ids_,dd_member_ids_,1,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,dd_ids_[0],dd_member_ids_[0],ref rttmapping_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
while(rttmapping_ < 0 || rttmapping_ > upper_limit_) {
status_ =  edit_device_value(l_,"Out of limits!\u00A0try again\r\n        upper block.dist",dd_1_,dd_2_,0,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,dd_ids_[0],dd_member_ids_[0],ref rttmapping_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
break;
case 2:
 // Path 2 starts with a live display of items 526 and 527, each shown through a %[6.3f] field.
 ddIdsDyn_517[0] = __ddc__item_id(526);
 ddMemberIdsDyn_517[0] = 0;
ddIdsDyn_517[1] = __ddc__item_id(527);
 ddMemberIdsDyn_517[1] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
display_dynamics(l_,"measured dist.: %[6.3f]{0} \r\n        measured level: %[6.3f]{1} \r\n        ",ddIdsDyn_517,ddMemberIdsDyn_517,2);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 // The check-distance answer goes to item 497 through the menu below. Option n is written as n-1,
 // so option 1 writes 0 and option 6 writes 5.
 dd_ids_[0] = __ddc__item_id(497);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
status_ =  select_from_menu(l_,"check distance: {0}",dd_ids_,dd_member_ids_,1,"distance = ok;dist.too small;dist. too big;dist. unknown;manual;probe free",ref attrValue_select_from_menu_pv);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// An index outside 1 to 6 aborts. Otherwise status_ carries the result of put_unsigned_value into
// the failure check after the switch.
switch(attrValue_select_from_menu_pv) {
case 1:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],0);
break;
case 2:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],1);
break;
case 3:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],2);
break;
case 4:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],3);
break;
case 5:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],4);
break;
case 6:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],5);
break;
default:
method_abort(l_,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// Echoes the label of the chosen option. The send_value after it writes the value to the device.
switch(attrValue_select_from_menu_pv) {
case 1:
status_ =  display_message(l_,"distance = ok",dd_1_,dd_2_,0);
break;
case 2:
status_ =  display_message(l_,"dist.too small",dd_1_,dd_2_,0);
break;
case 3:
status_ =  display_message(l_,"dist. too big",dd_1_,dd_2_,0);
break;
case 4:
status_ =  display_message(l_,"dist. unknown",dd_1_,dd_2_,0);
break;
case 5:
status_ =  display_message(l_,"manual",dd_1_,dd_2_,0);
break;
case 6:
status_ =  display_message(l_,"probe free",dd_1_,dd_2_,0);
break;
default:
method_abort(l_,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 // The value is read back from item 497 instead of being taken from the menu index, so the
 // branches below act on what the device reports.
 dd_ids_[0] = __ddc__item_id(497);
 dd_member_ids_[0] = 0;
status_ = read_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],ref check_dist_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
check_dist_ &= 0xff;
change_value_ = 0;
// For 0, 1 and 5, the current mapping range on item 498 is shown after a delayfor of 2, and the
// user is asked whether to change it. The values 2 and 3 skip every mapping step.
if(check_dist_ == 0 || check_dist_ == 1 || check_dist_ == 5) {
 dd_ids_[0] = __ddc__item_id(498);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
delayfor(l_,2," ",dd_1_,dd_2_,0);
display_dynamics(l_,"range of mapping: %[5.3f]{0} \r\n        ",dd_ids_,dd_member_ids_,1);
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ =  select_from_menu(l_,"change the value?",dd_ids_,dd_member_ids_,1,"no;yes",ref attrValue_select_from_menu_pv);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// no sets change_value_ to 0 and yes sets it to 1. Any other index aborts.
switch(attrValue_select_from_menu_pv) {
case 1:
change_value_ = 0;
break;
case 2:
change_value_ = 1;
break;
default:
method_abort(l_,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
switch(attrValue_select_from_menu_pv) {
case 1:
status_ =  display_message(l_,"no",dd_1_,dd_2_,0);
break;
case 2:
status_ =  display_message(l_,"yes",dd_1_,dd_2_,0);
break;
default:
method_abort(l_,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
}
// The range edit runs directly for a check value of 4, or for 0, 1 and 5 after a yes. For example,
// choosing manual writes 4, skips the question and comes straight here.
if(check_dist_ == 4 || change_value_ == 1) {
 // upper_limit_ is only filled in path 1, so path 2 reads it here before the range check.
 ddIdsRead_516[0] = __ddc__item_id(533);
 ddMemberIdsRead_516[0] = 0;
status_ = read_value(l_,ddIdsRead_516[0],ddMemberIdsRead_516[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,ddIdsRead_516[0],ddMemberIdsRead_516[0],ref upper_limit_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 dd_ids_[0] = __ddc__item_id(498);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
// Only the value-4 path reads item 498 here. The 0, 1 and 5 paths showed the item in the live
// display before the question.
if(check_dist_ == 4) {
status_ = read_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
}
status_ =  edit_device_value(l_,"range of mapping: {0}",dd_ids_,dd_member_ids_,1,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,dd_ids_[0],dd_member_ids_[0],ref rttmapping_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// Same inclusive check as for the block distance: 0 to upper_limit_.
while(rttmapping_ < 0 || rttmapping_ > upper_limit_) {
status_ =  edit_device_value(l_,"Out of limits!\u00A0try again\r\n        range of mapping",dd_1_,dd_2_,0,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = get_float_value(l_,dd_ids_[0],dd_member_ids_[0],ref rttmapping_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
}
// The start-mapping question is offered for 0, 1, 4 and 5. no writes 0 to item 499 and yes writes
// 1, and either value is then sent.
if(check_dist_ == 0 || check_dist_ == 1 || check_dist_ == 4 || check_dist_ == 5) {
 dd_ids_[0] = __ddc__item_id(499);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ =  select_from_menu(l_,"start mapping: {0}",dd_ids_,dd_member_ids_,1,"no;yes",ref attrValue_select_from_menu_pv);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
switch(attrValue_select_from_menu_pv) {
case 1:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],0);
break;
case 2:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],1);
break;
default:
method_abort(l_,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
switch(attrValue_select_from_menu_pv) {
case 1:
status_ =  display_message(l_,"no",dd_1_,dd_2_,0);
break;
case 2:
status_ =  display_message(l_,"yes",dd_1_,dd_2_,0);
break;
default:
method_abort(l_,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
// Waits with a delayfor of 3 before the live display of distance, level and item 534, the last
// shown through a string field.
delayfor(l_,3," ",dd_1_,dd_2_,0);
 ddIdsDyn_518[0] = __ddc__item_id(526);
 ddMemberIdsDyn_518[0] = 0;
ddIdsDyn_518[1] = __ddc__item_id(527);
 ddMemberIdsDyn_518[1] = 0;
ddIdsDyn_518[2] = __ddc__item_id(534);
 ddMemberIdsDyn_518[2] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
display_dynamics(l_,
"measured dist.: %[6.3f]{0} \r\n        measured level: %[6.3f]{1} \r\n        actual error: %[s]{2} \r\n        ",
ddIdsDyn_518,ddMemberIdsDyn_518,3);
}
break;
case 3:
 // Path 3 shows the present map distance from item 500, then asks on item 501 whether to delete
 // the mapping. no writes 0 and yes writes 1, and each answer is sent right away.
 dd_ids_[0] = __ddc__item_id(500);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
display_dynamics(l_,"pres. map dist.: %[5.3f]{0} \r\n        ",dd_ids_,dd_member_ids_,1);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 dd_ids_[0] = __ddc__item_id(501);
 dd_member_ids_[0] = 0;
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
status_ =  select_from_menu(l_,"delete mapping: {0}",dd_ids_,dd_member_ids_,1,"no;yes",ref attrValue_select_from_menu_pv);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
switch(attrValue_select_from_menu_pv) {
case 1:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],0);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ =  display_message(l_,"no",dd_1_,dd_2_,0);
break;
case 2:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],1);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ =  display_message(l_,"yes",dd_1_,dd_2_,0);
break;
default:
method_abort(l_,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
break;
// Any main-menu index other than 1, 2 or 3 aborts.
default:
method_abort(l_,"A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
// The relock question depends on lock_status_, the masked code read before any unlock entry. If it
// was one of the three accepted codes, nothing happens here.
switch(lock_status_) {
case 33300:
	break;
case 2457:
	break;
case 33123:
	break;
default:
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
status_ =  select_from_menu(l_,"The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ",dd_1_,dd_2_,0,"YES;NO",ref attrValue_select_from_menu_pv);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 // YES writes the saved code back to item 525 and sends it. NO only echoes, leaving the code
 // entered earlier in place.
 dd_ids_[0] = __ddc__item_id(525);
dd_member_ids_[0] = 0;
switch (attrValue_select_from_menu_pv) {
case 1:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],lock_status_);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ =  display_message(l_,"YES",dd_1_,dd_2_,0);
break;
case 2:
status_ =  display_message(l_,"NO",dd_1_,dd_2_,0);
break;
default:
;
break;
}
break;
}
// Offered only when aborted_ was set after the mode write. The three options write 8, 16 or 128 to
// the TARGET member of item 126, echoed as AUTO, MANUAL and OOS.
if(aborted_ == 1) {
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
status_ =  select_from_menu(l_,"The mode was changed to OOS. Restore the mode.\r\n        ",dd_1_,dd_2_,0,"AUTO;MANUAL;Stay in OOS",ref attrValue_select_from_menu_pv);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
 // Slot 0 is set again here because the paths above left other item ids in it.
 dd_ids_[0] = __ddc__item_id(126);
dd_member_ids_[0] = __ddc__member_id(eUsedMemberIds.TARGET);
switch (attrValue_select_from_menu_pv) {
case 1:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],8);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ =  display_message(l_,"AUTO",dd_1_,dd_2_,0);
break;
case 2:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],16);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ =  display_message(l_,"MANUAL",dd_1_,dd_2_,0);
break;
case 3:
status_ = put_unsigned_value(l_,dd_ids_[0],dd_member_ids_[0],128);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ = send_value(l_,dd_ids_[0],dd_member_ids_[0]);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}
status_ =  display_message(l_,"OOS",dd_1_,dd_2_,0);
break;
default:
;
break;
}
}
// Reached after all steps. A failing status from the final message still runs the failure
// sequence.
status_ =  display_message(l_,"----------------------------------------------------------------",dd_1_,dd_2_,0);
status_ =  display_message(l_,
"\r\n        method completed successfully\r\n        ",dd_1_,dd_2_,0);
if(status_ != 0) {
display_builtin_error(l_,status_);
switch(status_) {
case 1813:
get_response_code(l_,ref resp_code_,ref dd_ids_[0],ref dd_member_ids_[0]);
display_response_code(l_,dd_ids_[0],dd_member_ids_[0],resp_code_);
break;
case 1814:
display_comm_error(l_,get_comm_error(l_));
break;
default:
;
break;
}
method_abort(l_,"Set to OOS;Abort");
}

}catch(System.Threading.ThreadAbortException tae)
{
	// ResetAbort cancels the pending thread abort. The thread then continues through finally and
	// the check below instead of unwinding further.
	System.Threading.Thread.ResetAbort();
	// Both handlers set m_Aborting and emit the method name with the exception text. The flag
	// makes the end of the method throw after cleanup.
	l_.m_Aborting = true;
	me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.EXTENDED_CALIBRATION:  " + tae.Message);
}
catch(Exception e)
{
	l_.m_Aborting = true;
	me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.EXTENDED_CALIBRATION:  " + e.Message);
} 
finally {

// Runs on every exit from the try, normal or by exception, so the context is terminated before the
// closing exception is raised.
l_.TerminateMethod ();
} 
    // When m_Aborting is set, the caller receives a generic exception, and the original message
    // has already gone out through EmitError.
    if (l_.m_Aborting)
    throw new Exception ("Method Aborted !!!");
}// method
		}
    }
