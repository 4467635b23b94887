/*
 * Runs an interactive basic-setup sequence for a guided-radar level device block: it makes sure
 * the block is out of service, unlocks the manufacturer parameters if needed, then walks the
 * operator through tank, medium, process, probe, calibration and mapping settings, writing each
 * choice to the device. Every device or UI call returns a code that is passed to
 * BasicSetupCheckReturn, which reports any nonzero code and aborts. The shared arrays iitem_id and
 * im_subindex hold the "current" item and are reused for each step, so each step reassigns them
 * before use. At the end it can restore the saved lock value and block mode, and any abort is
 * turned into an exception after the method context is terminated.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using System.Threading;

namespace DeviceDriver.DDMethods
{
public partial class CDDMethod 
{
/// <summary>
/// Central error gate for every call in the setup method. A zero code returns at once; any other
/// code is shown and then method_abort is called, so callers can treat a return from here as
/// success.
/// </summary>
private static void BasicSetupCheckReturn(CDDMethodContext TR, int iReturn, uint[] iitem_id, uint[] im_subindex)
{
if (iReturn == 0) return;
uint iResponseCode = 0U;
// The generic built-in error text is shown for every nonzero code, before any code-specific detail
// below.
display_builtin_error(TR, iReturn);
switch (iReturn)
{
// For 1813 the device response code is fetched. The ref arguments are slot 0 of the caller's own
// arrays, so the caller's current item id and subindex are overwritten with the values reported
// for that response.
case 1813:
get_response_code(TR, ref iResponseCode, ref iitem_id[0], ref im_subindex[0]);
display_response_code(TR, iitem_id[0], im_subindex[0], iResponseCode);
break;
// For 1814 the communication error is fetched and shown; other nonzero codes get only the built-in
// error text.
case 1814:
display_comm_error(TR, get_comm_error(TR));
break;
}
// Reached for every nonzero code, whichever case above ran.
method_abort(TR, "Set to OOS;Abort");
}

static internal void DDMethod_attrIdx_eh_guidedradarlevel_cal_basic_0_METHOD1_basic_setup_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
{
// The attribute-computation object is used as the producer/consumer that the method context needs
// for device access.
CProducerConsumer consumer = (CProducerConsumer)me;

// One context per run; it is passed to every built-in call and must be terminated in the finally
// block below. The name string is also used in the error messages emitted on abort.
CDDMethodContext TR = new CDDMethodContext(consumer,attr,OnOffl,"EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.BASIC_SETUP");
try
{
int iSelection = 0;
int iReturn = 0;
int iBLOCK = 0;
int iCOUNT = 0;
int iMETHOD_ENABLE = 0;
// iBegin, iEnd and iBLOCK (0) act as an empty list of embedded variables for messages and menus
// that show no live values; calls that show values pass an item array, a subindex array and a
// count instead.
uint[] iBegin = new uint[1];
uint[] iEnd = new uint[1];
uint[] iitem_id = new uint[1];
uint[] im_subindex = new uint[1];
uint iMODE = 0U;
uint iLOCK_STATE = 0U;
uint iMASTER_RESET = 0U;
float iMAX_CALIBRATION_FLOAT = 0.0f;
float iVALUE_FLOAT = 0.0f;
uint iCAL_DIST = 0U;
uint[] iitem_id2 = new uint[1];
uint[] im_subindex2 = new uint[1];
uint iPROBE = 0U;
uint iLENGTH_CHECK = 0U;
uint iPROBE_LENGTH_MOD = 0U;
// The 2- and 3-element arrays feed display_dynamics calls that show two or three live values at
// once, matching the {0}, {1} and {2} placeholders.
uint[] iitem_id4 = new uint[2];
uint[] im_subindex4 = new uint[2];
uint[] iitem_id5 = new uint[3];
uint[] im_subindex5 = new uint[3];
uint iPLAUSI_CHECK = 0U;
uint iCHANGE_MAPPING = 0U;
uint[] iitem_id3 = new uint[1];
uint[] im_subindex3 = new uint[1];
float iMAX_PROBE_LENGTH_FLOAT = 0.0f;
iBegin[0] = 0U;
iEnd[0] = 0U;
// First read of item 525, used only for the early check against the two values that stop the
// method before anything is written.
iitem_id[0] = __ddc__item_id(525);
im_subindex[0] = 0U;
iReturn = read_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iMASTER_RESET);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Only the low 16 bits are compared; for example a raw value of 0x000184CF becomes 0x84CF and
// triggers the abort below.
iMASTER_RESET = iMASTER_RESET & 0x0000ffff;
if ((iMASTER_RESET==0x84cf) || (iMASTER_RESET==0x84ce))
{
method_abort(TR, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");
}
// Item 126 TARGET member is read to find the block's requested mode; only the low byte is kept
// before comparing.
iitem_id[0] = __ddc__item_id(126);
im_subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iMODE);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iMODE = iMODE & 0x000000ff;
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// 0x80 is the value written below when the operator chooses "Set to OOS", so any other target mode
// leads to the prompt.
if (iMODE != 0x0080)
{
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
// Selection 1 is "Set to OOS" and selection 2 is "Abort"; a nonzero return is handled before the
// selection is looked at.
iReturn = select_from_menu(TR, "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ", iBegin, iEnd, iBLOCK, "Set to OOS;Abort", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
if (iSelection == 1)
{
im_subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
// The new target is staged with put_unsigned_value and then transferred with send_value; the same
// put-then-send order is used for every write in this method.
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0x0080U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iCOUNT = 0;
// After writing TARGET, the ACTUAL member is polled, so the method waits for the block to actually
// be in the new mode rather than just requested.
im_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
// Polls at most 15 times: if ACTUAL reads 0x80 on the third read the loop ends with iCOUNT 3; if
// it never does, iCOUNT reaches 15 and the timeout abort below runs.
do
{
iReturn = read_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iMODE);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iCOUNT = iCOUNT+1;
}
while ((iMODE!=0x0080) && (iCOUNT<15));
// The flag is set before the timeout check, and it is what makes the method offer to restore the
// mode at the end; it stays 0 when the block was already in OOS.
iMETHOD_ENABLE = 1;
if (iCOUNT>=15) method_abort(TR, "TIMEOUT ERROR\r\n        The device is not responding.");
iReturn = display_message(TR, "Set to OOS", iBegin, iEnd, iBLOCK);
}
else if (iSelection == 2)
{
method_abort(TR, "\r\n        Method aborting\r\n        ");
}
}
// Item 525 is read again and its low 16 bits saved as iLOCK_STATE; this saved value decides both
// the unlock prompt here and the relock offer near the end.
iitem_id[0] = __ddc__item_id(525);
im_subindex[0] = 0U;
iReturn = read_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iLOCK_STATE);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iLOCK_STATE = iLOCK_STATE & 0x0000ffff;
// The three listed values need no unlock prompt; any other value sends the operator into the
// unlock-code dialog.
switch (iLOCK_STATE)
{
case  0x8214:
break;
case  0x0999:
break;
case  0x8163:
break;
default:
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
iCOUNT = 0;
// The operator edits item 525 itself, and the entered code is sent and then read back from the
// same item for comparison.
iReturn = edit_device_value(TR, "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", iBegin, iEnd, iBLOCK, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iMASTER_RESET);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iMASTER_RESET = iMASTER_RESET & 0x0000ffff;
// iCOUNT counts codes entered so far; it is 1 after this first prompt.
iCOUNT = iCOUNT+1;
// The user gets at most four attempts in total: the first prompt plus retries while iCOUNT is
// still 3 or less. After the fourth code iCOUNT is 4, and the method aborts unless it was accepted.
while ((iMASTER_RESET!=0x8214) && (iMASTER_RESET!=0x0999) && (iMASTER_RESET!=0x8163) && (iCOUNT<=3))
{
iReturn = edit_device_value(TR, "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ", iBegin, iEnd, iBLOCK, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iMASTER_RESET);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iMASTER_RESET = iMASTER_RESET & 0x0000ffff;
iCOUNT = iCOUNT+1;
}
// After the retry loop ends, a code that is still not one of the three accepted values aborts the
// method.
if ((iMASTER_RESET!=0x8214) && (iMASTER_RESET!=0x0999) && (iMASTER_RESET!=0x8163)) method_abort(TR, "The code is not correct.\r\n        Method aborting\r\n        ");
break;
}
// Dashed display_message lines only separate the steps on screen; their return codes are mostly
// not checked.
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
iitem_id[0] = __ddc__item_id(486);
im_subindex[0] = 0U;
// The {0} in the prompt is filled from iitem_id[0]/im_subindex[0] (count 1), so the menu shows the
// item's present value. The selection is 1-based.
iReturn = select_from_menu(TR, "tank properties: {0}", iitem_id, im_subindex, 1, "standard;aluminium tank;plastic tank;bypass / pipe;coax probe;concrete wall", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Each menu position n is written as n-1: for example "plastic tank" is selection 3 and writes 2U.
// Any other selection aborts.
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0U);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 1U);
break;
case  3:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 2U);
break;
case  4:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 3U);
break;
case  5:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 4U);
break;
case  6:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 5U);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// A second switch on the same selection echoes the chosen text back to the operator before the
// value is sent.
switch (iSelection)
{
case  1:
iReturn = display_message(TR, "standard", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = display_message(TR, "aluminium tank", iBegin, iEnd, iBLOCK);
break;
case  3:
iReturn = display_message(TR, "plastic tank", iBegin, iEnd, iBLOCK);
break;
case  4:
iReturn = display_message(TR, "bypass / pipe", iBegin, iEnd, iBLOCK);
break;
case  5:
iReturn = display_message(TR, "coax probe", iBegin, iEnd, iBLOCK);
break;
case  6:
iReturn = display_message(TR, "concrete wall", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// The staged value is sent only after both the write and the echo returned without error.
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Same write-echo-send pattern for item 487, with seven choices mapped to 0U through 6U.
iitem_id[0] = __ddc__item_id(487);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
iReturn = select_from_menu(TR, "medium property: {0}", iitem_id, im_subindex, 1, "unknown;1.4 ... 1.6;1.6 ... 1.9;1.9 ... 2.5;2.5 ... 4.0;4.0 ... 7.0;> 7.0", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0U);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 1U);
break;
case  3:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 2U);
break;
case  4:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 3U);
break;
case  5:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 4U);
break;
case  6:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 5U);
break;
case  7:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 6U);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = display_message(TR, "unknown", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = display_message(TR, "1.4 ... 1.6", iBegin, iEnd, iBLOCK);
break;
case  3:
iReturn = display_message(TR, "1.6 ... 1.9", iBegin, iEnd, iBLOCK);
break;
case  4:
iReturn = display_message(TR, "1.9 ... 2.5", iBegin, iEnd, iBLOCK);
break;
case  5:
iReturn = display_message(TR, "2.5 ... 4.0", iBegin, iEnd, iBLOCK);
break;
case  6:
iReturn = display_message(TR, "4.0 ... 7.0", iBegin, iEnd, iBLOCK);
break;
case  7:
iReturn = display_message(TR, "> 7.0", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Same pattern for item 488, with four choices mapped to 0U through 3U.
iitem_id[0] = __ddc__item_id(488);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
iReturn = select_from_menu(TR, "process propert.: {0}", iitem_id, im_subindex, 1, "standard;fast change;slow change;test:no filter", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0U);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 1U);
break;
case  3:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 2U);
break;
case  4:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 3U);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = display_message(TR, "standard", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = display_message(TR, "fast change", iBegin, iEnd, iBLOCK);
break;
case  3:
iReturn = display_message(TR, "slow change", iBegin, iEnd, iBLOCK);
break;
case  4:
iReturn = display_message(TR, "test:no filter", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
// For this menu and the following ones, each case does its own put, send and echo inside the
// branch, instead of the split switches used above.
iitem_id[0] = __ddc__item_id(489);
im_subindex[0] = 0U;
iReturn = select_from_menu(TR, "end of probe: {0}", iitem_id, im_subindex, 1, "free;tie down isol.;tie down gnd.", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "free", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 1U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "tie down isol.", iBegin, iEnd, iBLOCK);
break;
case  3:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 2U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "tie down gnd.", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
// Item 490 records whether the probe length was changed; the method branches on the value read
// back from the device below.
iitem_id[0] = __ddc__item_id(490);
im_subindex[0] = 0U;
iReturn = select_from_menu(TR, "probe length: {0}", iitem_id, im_subindex, 1, "not modified;modified", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "not modified", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 1U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "modified", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
// Reading the value back means the following branch depends on what the device holds after the
// send, not only on the menu choice.
iReturn = read_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iPROBE_LENGTH_MOD);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iPROBE_LENGTH_MOD = iPROBE_LENGTH_MOD & 0x000000ff;
// Only a value of 1 ("modified" in the menu) opens the probe-length steps; 0 skips straight to
// calibration.
if (iPROBE_LENGTH_MOD==1)
{
iitem_id[0] = __ddc__item_id(491);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
// Item 491 chooses how the new length is found: 0 ("covered") leads to manual entry, 1 ("free") to
// the length-check loop.
iReturn = select_from_menu(TR, "probe: {0}", iitem_id, im_subindex, 1, "covered;free", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "covered", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 1U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "free", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
iitem_id[0] = __ddc__item_id(491);
im_subindex[0] = 0U;
iReturn = read_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iPROBE);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iPROBE = iPROBE & 0x000000ff;
// Manual entry: the operator types the probe length into item 492, bounded by the value of item
// 533 read just before.
if (iPROBE==0)
{
iitem_id[0] = __ddc__item_id(492);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
iitem_id3[0] = __ddc__item_id(533);
im_subindex3[0] = 0U;
iReturn = read_value(TR, iitem_id3[0], im_subindex3[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id3[0], im_subindex3[0], ref iMAX_PROBE_LENGTH_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = edit_device_value(TR, "probe length: {0}", iitem_id, im_subindex, 1, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id[0], im_subindex[0], ref iVALUE_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// The accepted range includes both ends: with an upper bound of 6.0, the values 0.0 and 6.0 pass
// while -0.1 and 6.1 prompt again. The loop has no retry limit.
while ((iVALUE_FLOAT<0.0f) || (iVALUE_FLOAT>iMAX_PROBE_LENGTH_FLOAT))
{
iReturn = edit_device_value(TR, "Out of limits!\u00A0try again\r\n        probe length", iBegin, iEnd, iBLOCK, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id[0], im_subindex[0], ref iVALUE_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
}
// The length is sent only once it is inside the range, so an out-of-range entry never reaches the
// device.
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
}
// Free probe: the current length is shown and the operator judges it, and the loop repeats while
// the answer is "too short" or "too long".
if (iPROBE==1)
{
do
{
// Pauses before each pass so that the displayed probe length reflects the device's latest value.
delayfor(TR, 2, " ", iBegin, iEnd, iBLOCK);
iitem_id[0] = __ddc__item_id(492);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
// The probe length is shown with three decimals, for example 2.500.
display_dynamics(TR, "probe length: %[5.3f]{0 \r\n        }", iitem_id, im_subindex, 1);
iitem_id[0] = __ddc__item_id(493);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
iReturn = select_from_menu(TR, "determine length: {0}", iitem_id, im_subindex, 1, "length ok;too short;too long", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "length ok", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 1U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "too short", iBegin, iEnd, iBLOCK);
break;
case  3:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 2U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "too long", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
// The judgement is taken from item 493 after the send, with only the low byte kept.
iitem_id[0] = __ddc__item_id(493);
im_subindex[0] = 0U;
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iLENGTH_CHECK);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Values 1 and 2 (too short, too long) repeat the loop; 0 ("length ok") or any other value ends
// it.
iLENGTH_CHECK = iLENGTH_CHECK & 0x000000ff;
}
while ((iLENGTH_CHECK==1) || (iLENGTH_CHECK==2));
}
}
iitem_id[0] = __ddc__item_id(530);
im_subindex[0] = 0U;
iReturn = read_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iCAL_DIST);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iCAL_DIST = iCAL_DIST & 0x0000ffff;
// The value of item 532 is the upper bound for both the empty and full calibration entries that
// follow.
iitem_id2[0] = __ddc__item_id(532);
im_subindex2[0] = 0U;
iReturn = read_value(TR, iitem_id2[0], im_subindex2[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id2[0], im_subindex2[0], ref iMAX_CALIBRATION_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iitem_id[0] = __ddc__item_id(494);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
iReturn = edit_device_value(TR, "empty calibr.: {0}", iitem_id, im_subindex, 1, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id[0], im_subindex[0], ref iVALUE_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
while ((iVALUE_FLOAT<=0.0f) || (iVALUE_FLOAT>iMAX_CALIBRATION_FLOAT))
{
iReturn = edit_device_value(TR, "Out of limits!\u00A0try again\r\n        empty calibr.", iBegin, iEnd, iBLOCK, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id[0], im_subindex[0], ref iVALUE_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
}
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iitem_id[0] = __ddc__item_id(495);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
// The full calibration value is bounded by the same value of item 532 and sent only once inside
// the range.
iReturn = edit_device_value(TR, "full calibr.: {0}", iitem_id, im_subindex, 1, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id[0], im_subindex[0], ref iVALUE_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
while ((iVALUE_FLOAT<=0.0f) || (iVALUE_FLOAT>iMAX_CALIBRATION_FLOAT))
{
iReturn = edit_device_value(TR, "Out of limits!\u00A0try again\r\n        full calibr.", iBegin, iEnd, iBLOCK, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id[0], im_subindex[0], ref iVALUE_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
}
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Items 526 and 527 are shown together live so the operator can judge the measured distance before
// answering the next menu.
iitem_id4[0] = __ddc__item_id(526);
im_subindex4[0] = 0U;
iitem_id4[1] = __ddc__item_id(527);
im_subindex4[1] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
display_dynamics(TR, "measured dist.: %[6.3f]{0} \r\n        measured level: %[6.3f]{1} \r\n        ", iitem_id4, im_subindex4, 2);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iitem_id[0] = __ddc__item_id(497);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
// The answer is written to item 497; its value read back afterwards decides whether mapping is
// offered.
iReturn = select_from_menu(TR, "check distance: {0}", iitem_id, im_subindex, 1, "distance = ok;dist.too small;dist. too big;dist. unknown;manual;probe free", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Menu position n again maps to n-1: "manual" is selection 5 and writes 4U, "probe free" is 6 and
// writes 5U.
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0U);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 1U);
break;
case  3:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 2U);
break;
case  4:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 3U);
break;
case  5:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 4U);
break;
case  6:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 5U);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = display_message(TR, "distance = ok", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = display_message(TR, "dist.too small", iBegin, iEnd, iBLOCK);
break;
case  3:
iReturn = display_message(TR, "dist. too big", iBegin, iEnd, iBLOCK);
break;
case  4:
iReturn = display_message(TR, "dist. unknown", iBegin, iEnd, iBLOCK);
break;
case  5:
iReturn = display_message(TR, "manual", iBegin, iEnd, iBLOCK);
break;
case  6:
iReturn = display_message(TR, "probe free", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Item 497 is read back and only its low byte kept, and that value drives the mapping steps below.
iitem_id[0] = __ddc__item_id(497);
im_subindex[0] = 0U;
iReturn = read_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_unsigned_value(TR, iitem_id[0], im_subindex[0], ref iPLAUSI_CHECK);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iPLAUSI_CHECK = iPLAUSI_CHECK & 0x000000ff;
iCHANGE_MAPPING = 0U;
// For 0, 1 and 5 the current mapping range is shown and the operator may choose to change it; for
// other values this block is skipped and iCHANGE_MAPPING stays 0.
if ((iPLAUSI_CHECK==0) || (iPLAUSI_CHECK==1) || (iPLAUSI_CHECK==5))
{
iitem_id[0] = __ddc__item_id(498);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
delayfor(TR, 2, " ", iBegin, iEnd, iBLOCK);
display_dynamics(TR, "range of mapping: %[5.3f]{0} \r\n        ", iitem_id, im_subindex, 1);
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// "no" and "yes" only set the local iCHANGE_MAPPING flag; nothing is written to the device by this
// menu.
iReturn = select_from_menu(TR, "change the value?", iitem_id, im_subindex, 1, "no;yes", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iCHANGE_MAPPING = 0U;
break;
case  2:
iCHANGE_MAPPING = 1U;
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = display_message(TR, "no", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = display_message(TR, "yes", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
}
// The range of item 498 is edited when the check value is 4 ("manual"), or when the operator chose
// "yes" above.
if ((iPLAUSI_CHECK==4) || (iCHANGE_MAPPING==1))
{
// Item 533 is read again so the upper bound for the mapping range is current.
iitem_id3[0] = __ddc__item_id(533);
im_subindex3[0] = 0U;
iReturn = read_value(TR, iitem_id3[0], im_subindex3[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id3[0], im_subindex3[0], ref iMAX_PROBE_LENGTH_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iitem_id[0] = __ddc__item_id(498);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
// Only the manual case reads item 498 first, since the other cases reach this point without a
// prior read in this step.
if (iPLAUSI_CHECK==4)
{
iReturn = read_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
}
iReturn = edit_device_value(TR, "range of mapping: {0}", iitem_id, im_subindex, 1, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id[0], im_subindex[0], ref iVALUE_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Same inclusive range as the probe length: 0.0 up to the bound of item 533 are accepted, and the
// loop has no retry limit.
while ((iVALUE_FLOAT<0.0f) || (iVALUE_FLOAT>iMAX_PROBE_LENGTH_FLOAT))
{
iReturn = edit_device_value(TR, "Out of limits!\u00A0try again\r\n        range of mapping", iBegin, iEnd, iBLOCK, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = get_float_value(TR, iitem_id[0], im_subindex[0], ref iVALUE_FLOAT);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
}
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
}
// Start-mapping is offered for 0, 1, 4 and 5; check values 2 and 3 ("too small" and "too big")
// skip every mapping step.
if ((iPLAUSI_CHECK==0) || (iPLAUSI_CHECK==1) || (iPLAUSI_CHECK==5) || (iPLAUSI_CHECK==4))
{
iitem_id[0] = __ddc__item_id(499);
im_subindex[0] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = select_from_menu(TR, "start mapping: {0}", iitem_id, im_subindex, 1, "no;yes", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 0U);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 1U);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
switch (iSelection)
{
case  1:
iReturn = display_message(TR, "no", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = display_message(TR, "yes", iBegin, iEnd, iBLOCK);
break;
default:
method_abort(TR, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
break;
}
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
// Pauses after sending the start-mapping choice, before the live results are shown.
delayfor(TR, 3, " ", iBegin, iEnd, iBLOCK);
// Shows measured distance, measured level and item 534 as a string, so the operator sees the
// result after the mapping choice.
iitem_id5[0] = __ddc__item_id(526);
im_subindex5[0] = 0U;
iitem_id5[1] = __ddc__item_id(527);
im_subindex5[1] = 0U;
iitem_id5[2] = __ddc__item_id(534);
im_subindex5[2] = 0U;
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
display_dynamics(TR, "measured dist.: %[6.3f]{0} \r\n        measured level: %[6.3f]{1} \r\n        actual error: %[s]{2} \r\n        ", iitem_id5, im_subindex5, 3);
}
// Mirrors the unlock switch above: only when the saved lock value was not one of the three
// accepted values is relocking offered.
switch (iLOCK_STATE)
{
case  0x8214:
break;
case  0x0999:
break;
case  0x8163:
break;
default:
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
iReturn = select_from_menu(TR, "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", iBegin, iEnd, iBLOCK, "YES;NO", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iitem_id[0] = __ddc__item_id(525);
im_subindex[0] = 0U;
// Selections other than 1 and 2 fall through this switch without writing anything.
switch (iSelection)
{
case  1:
// The value saved before unlocking is written back to item 525, returning it to the value it had
// before the unlock.
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], iLOCK_STATE);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "YES", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = display_message(TR, "NO", iBegin, iEnd, iBLOCK);
break;
}
break;
}
// Only runs if this method changed the block to OOS, so a block found in OOS at the start is not
// touched here.
if (iMETHOD_ENABLE!=0)
{
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
iReturn = select_from_menu(TR, "The mode was changed to OOS. Restore the mode.\r\n        ", iBegin, iEnd, iBLOCK, "AUTO;MANUAL;Stay in OOS", ref iSelection);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iitem_id[0] = __ddc__item_id(126);
im_subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
// The restore menu writes 8U for AUTO, 16U for MANUAL and 128U (the 0x80 written earlier) for
// staying in OOS; other selections change nothing.
switch (iSelection)
{
case  1:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 8U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "AUTO", iBegin, iEnd, iBLOCK);
break;
case  2:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 16U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "MANUAL", iBegin, iEnd, iBLOCK);
break;
case  3:
iReturn = put_unsigned_value(TR, iitem_id[0], im_subindex[0], 128U);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = send_value(TR, iitem_id[0], im_subindex[0]);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
iReturn = display_message(TR, "OOS", iBegin, iEnd, iBLOCK);
break;
}
}
iReturn = display_message(TR, "----------------------------------------------------------------", iBegin, iEnd, iBLOCK);
// Only this final message's return code is checked, after all settings have been sent.
iReturn = display_message(TR, "\r\n        method completed successfully\r\n        ", iBegin, iEnd, iBLOCK);
BasicSetupCheckReturn(TR, iReturn, iitem_id, im_subindex);
}
catch(System.Threading.ThreadAbortException ex)
{
// Thread.ResetAbort cancels the pending thread abort so the finally block and the check below run
// normally; the abort is recorded in m_Aborting instead.
Thread.ResetAbort();
TR.m_Aborting = true;
me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.BASIC_SETUP:  "+ex.Message);
}
catch(Exception ex)
{
// Any other exception is handled the same way: flagged and reported through EmitError instead of
// escaping here.
TR.m_Aborting = true;
me.DeviceInteraction.EmitError("abort DD-Method EH_GUIDEDRADARLEVEL_CAL_BASIC.0.METHOD.BASIC_SETUP:  "+ex.Message);
}
finally
{
// The context is terminated on every path, whether the method completed, aborted, or threw.
TR.TerminateMethod();
}
// Runs after termination, so callers see the abort as an exception only once the context has been
// closed.
if (TR.m_Aborting) throw new Exception("Method Aborted !!!");
}
}
}
