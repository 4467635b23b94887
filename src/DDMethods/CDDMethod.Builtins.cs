using System;
using System.Threading;
using log4net;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.AttributeComputation;
using Types;
using System.Collections;
using System.Text;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		static private Int32 get_date_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] data, ref Int32 size)
		{
			eBIRC retVal;
			Int32 arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);

			if ((refval is CParamValueDate) || (refval is CParamValueDateTime) || (refval is CParamValueDuration) || (refval is CParamValueTime) ||
				(refval is CParamValueTimeValue))
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				byte[] bs = refval.GetValueBytes();
				CDeviceDriver.Assert(bs.Length <= 8, "Date-Type is too big", log);
				// The buffer must have room for 8 bytes whatever the value's real length. Only
				// bs.Length bytes are written, and the rest and size stay untouched.
				if (data.Length < 8)
					retVal = eBIRC.BLTIN_BUFFER_TOO_SMALL;
				else
				{
					for (int i = 0; i < bs.Length; i++)
					{	// retrieve the individual bytes of the return-value
						data[i] = unchecked((sbyte)bs[i]);
					}
				}
			}
			else
				retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;

			return (Int32)retVal;
		}


		/// <summary>
		/// If the host is capable of obtaining additional information about the current response code
		/// received from the device, this method provides that capability. It is intended to provide
		/// more detailed device specific information about errors resulting from 1. the HART command
		/// invoked by the method, or 2. the processing of the response data by the method.
		/// The value of the _string parameter is implementation defined.
		/// </summary>
		static private Int32 get_dds_error(CDDMethodContext context, sbyte[] _string, int maxlen)
		{
			// The result is always an empty string with return code 0. A null buffer is accepted,
			// but an empty array throws.
			if (_string != null)
				_string[0] = (sbyte)0;
			return 0;	// means: RETURNCODE == SUCCESS
		} //end get_dds_error


		/// <summary>
		/// This method returns the current value of the DOUBLE or FLOAT variable that has been de-
		/// fined by the builtin method start variable get as being of interest.
		/// </summary>
		static private Int32 get_double(CDDMethodContext context, ref double value)
		{
			return get_double_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}


		static private Int32 get_double_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref double value)
		{
			eBIRC retVal = eBIRC.BLTIN_SUCCESS;
			Int32 arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);

			// Only an 8-byte real is accepted here, so a 4-byte float item returns
			// BLTIN_BAD_ITEM_TYPE.
			if (refval is CAttrValueReal8)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				value = ((CAttrValueReal8)refval).GetValue();
			}
			else
			{
				retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
				// On a type mismatch the value is set to 1, not 0, so callers must check the
				// return code.
				value = 1;
			}
			return (Int32)retVal;
		}


		/// <summary>
		/// This method returns the current value of the DOUBLE or FLOAT variable that has been defined 
		/// by the builtin method start variable get as being of interest.
		/// </summary>
		static private Int32 get_float(CDDMethodContext context, ref float value)
		{
			return get_float_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}


		static private Int32 get_float_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref float value)
		{
			eBIRC retVal = eBIRC.BLTIN_SUCCESS;
			Int32 arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);

			if (refval is CAttrValueReal4)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				value = ((CAttrValueReal4)refval).GetValue();
			}
			else
			{
				retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
				value = 1;
			}
			return (Int32)retVal;
		}


		/// <summary>
		/// This method returns the current value of the UNSIGNED, INT8, INT16, INT32 or BIT_ENUM
		/// type variable that has been defined by the builtin method start variable get as being of interest.
		/// </summary>
		static private Int32 get_unsigned(CDDMethodContext context, ref UInt32 value)
		{
			return get_unsigned_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}


		/// <summary>
		/// This function is used to get the value of an unsigned type, which could be unsigned8 or unsigned16
		/// </summary>
		static private Int32 get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref UInt32 value)
		{
			eBIRC retVal = eBIRC.BLTIN_SUCCESS;
			Int32 arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);

			if (refval is CAttrValueUnsignedInteger1 ||
				refval is CAttrValueUnsignedInteger2 ||
				refval is CAttrValueUnsignedInteger3 ||
				refval is CAttrValueUnsignedInteger4)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				// The boxed value of any of the four unsigned widths is widened to UInt32.
				value = Convert.ToUInt32(((IAttrValueSingleValueBase)refval).GetValueAnyType());
			}
			else
			{
				retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
				value = 1;
			}

			return (Int32)retVal;
		}


		/// <summary>
		/// This function is used to get the value of an unsigned type, which could be uint32
		/// </summary>
		static private Int32 get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref Int32 value)
		{
			UInt32 tmp = 0;
			Int32 retVal = get_unsigned_value(context, id, member_id, ref tmp);
			// In the default unchecked context values above Int32.MaxValue wrap, e.g. 0xFFFFFFFF
			// becomes -1.
			value = (Int32)tmp;
			return retVal;
		}


		/// <summary>
		/// This function is used to get the value of an unsigned type, which could be uint8
		/// </summary>
		static private Int32 get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref sbyte value)
		{
			UInt32 tmp = 0;
			Int32 retVal = get_unsigned_value(context, id, member_id, ref tmp);
			// Only the low byte is kept, e.g. 200 becomes -56 and 0x1234 becomes 0x34.
			value = unchecked((sbyte)(tmp & 0xff));
			return retVal;
		}


		/// <summary>
		/// This function is used to get the value of an unsigned type, which could uint8
		/// </summary>
		static private Int32 get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref byte value)
		{
			UInt32 tmp = 0;
			Int32 retVal = get_unsigned_value(context, id, member_id, ref tmp);
			// Only the low byte is kept, e.g. 0x1234 becomes 0x34.
			value = (byte)(tmp & 0xff);
			return retVal;
		}


		/// <summary>
		/// This function is used to get the value of an unsigned type, which could be uint16
		/// </summary>
		static private Int32 get_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref UInt16 value)
		{
			UInt32 tmp = 0;
			Int32 retVal = get_unsigned_value(context, id, member_id, ref tmp);
			// Only the low 16 bits are kept, e.g. 0x12345 becomes 0x2345.
			value = (UInt16)(tmp & 0xffff);
			return retVal;
		}


		/// <summary>
		/// This function returns the return code from the last request made to a device but unlike get_response_code it
		/// returns the numerical value rather than the value for the item id corresponding to the error.
		/// </summary>
		static private UInt32 get_resolve_status(CDDMethodContext context)
		{
			return context.m_lastResolveStatus;
		}

		/// <summary>
		/// This method is used to retrieve information about the last response code received from the device.
		/// </summary>
		static private Int32 get_response_code(CDDMethodContext context, ref UInt32 resp_code, ref UInt32 err_id, ref UInt32 err_member_id)
		{
			err_id = context.m_LastAccessedItemId;
			err_member_id = context.m_LastAccessedMemberId;
			int index;
			// This reports on the item last read or sent through read_value or send_value, not on
			// any item passed in.
			eParamIdx paramID = mapItemXMember2Param(err_id, err_member_id, out index);
			resp_code = context.m_AttributeComputation.DeviceInteraction.DevParameterGetResponsecode(paramID);	// read from connected CWrapperToDevice-like device
			return 0;	//means SUCCESS
		}


		static private Int32 get_response_code_string(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 code, sbyte[] _string, Int32 maxlen)
		{
			string smsg = context.GetResponseCodeText(code);
			__ddc__ToCharArray(smsg, _string, maxlen);
			return 0;
		}


		/// <summary>
		///  This returns the current value of the INT8, INT16, or INT32 or ENUM type variable that has been defined by
		///  the builtin method start variable get as being of interest.
		/// </summary>
		static private Int32 get_signed(CDDMethodContext context, ref Int32 value)
		{
			return get_signed_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}


		/// <summary>
		/// This function is used to get the value of an signed type, which could int32
		/// </summary>
		static private Int32 get_signed_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref Int32 value)
		{
			eBIRC retVal = eBIRC.BLTIN_SUCCESS;
			int arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);

			if (refval is CAttrValueSignedInteger1 ||
				refval is CAttrValueSignedInteger2 ||
				refval is CAttrValueSignedInteger3 ||
				refval is CAttrValueSignedInteger4)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				value = Convert.ToInt32(((IAttrValueSingleValueBase)refval).GetValueAnyType());
			}
			else
			{
				retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
				value = 1;
			}

			return (Int32)retVal;
		}


		/// <summary>
		/// This function is used to get the value of a signed type, which could be int32
		/// </summary>
		static private Int32 get_signed_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref UInt32 value)
		{
			Int32 tmp = 0;
			Int32 retVal = get_signed_value(context, id, member_id, ref tmp);
			value = (UInt32)tmp;
			return retVal;
		}


		/// <summary>
		/// This function is used to get the value of a signed type, which could be int32
		/// </summary>
		static private Int32 get_signed_value(CDDMethodContext context, UInt32 id, UInt32 member_id, ref short value)
		{
			Int32 tmp = 0;
			Int32 retVal = get_signed_value(context, id, member_id, ref tmp);
			value = (short)(tmp & 0xffff);
			return retVal;
		}


		static private Int32 get_status_string(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 status, sbyte[] _string, Int32 maxlen)
		{
			eBIRC retVal = eBIRC.BLTIN_SUCCESS;
			Int32 arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);

			short TLOId = context.m_AttributeComputation.DeviceInteraction.DevParameterGetTLOId(paramID);

			eAttributeIdx attrid = CAttributeIdTable.GetTLOAttributeId(TLOId, clsTLOIdx.iStatusList);

			tAttributeFlags attributeFlags;
			tParamFlags paramFlags;

			IAttributeValueBase attrValueBase = context.m_AttributeComputation.TriggerObserve(
				attrid,
				context.m_OnOffl,
				out attributeFlags,
				out paramFlags);

			// If the status list has no value yet, this thread blocks until the observer callback
			// signals one. The observer is removed again afterwards.
			if ((attributeFlags & tAttributeFlags.fValueExists) == 0)
			{
				tObserverCallBack observerCallBack = new tObserverCallBack(context.myCallBackMethod4GetStatusString);
				((CProducerConsumer)context.m_AttributeComputation).StartObserve(attrid, context.m_OnOffl, observerCallBack);
				context.Wait4GetStatusString();
				((CProducerConsumer)context.m_AttributeComputation).StopObserve(attrid, context.m_OnOffl, observerCallBack);
			}
			// else the new value is already received -> we can continue

			IAttributeValueBase itemValue = context.m_AttributeComputation.AttributeGetValue(attrid, context.m_OnOffl);

			if (itemValue is CAttrValueEnumList)
			{
				CAttrValueEnumList enumList = (CAttrValueEnumList)itemValue;
				// find the input index in the enum list
				int enumItemNo = enumList.GetItem_ItemNo((uint)status);

				string text = "";
				// now we have the index which we need to get the sub item out of the referenced item (a status item)
				if (enumItemNo != -1)
				{
					// The label of the enum entry is used as the attribute index of the status
					// item.
					eAttributeIdx attrIndex = (eAttributeIdx)enumList.GetItem_Label((ushort)enumItemNo);

					// read from the status item the refvalue item!!!
					IAttributeValueBase statusItemValueBase = context.m_AttributeComputation.AttributeGetValue(attrIndex, context.m_OnOffl);

					// The status item must hold a string id, or this cast throws
					// InvalidCastException.
					text = ((CAttrValueStringId)statusItemValueBase).GetValue();			// read from TableLookupObject::Status
				}

				// clear the buffer...
				for (int i = 0; i < _string.Length; i++)
					_string[i] = (sbyte)0;
				// ... and copy the message from source to _string
				for (int i = 0; i < text.Length && i <= maxlen && i < _string.Length; i++)
				{
					char c = text[i];
					byte[] outbytes = new byte[5];
					try
					{
						// Each character is encoded on its own and only its first byte is kept, so
						// every character takes exactly one buffer slot.
						System.Text.Encoding.GetEncoding("windows-1252").GetBytes(text, i, 1, outbytes, 0);
					}
					catch
					{ // if windows-1252 Conversion failed we use UTF7
						System.Text.Encoding.UTF7.GetBytes(text, i, 1, outbytes, 0);
					}
					sbyte ch = unchecked((sbyte)outbytes[0]);
					_string[i] = ch;
				}
			}
			else
			{
				retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
				// The buffer must have at least one element here.
				_string[0] = (sbyte)0;
			}
			return (Int32)retVal;
		}


		/// <summary>
		/// This method returns the standard dictionary string associated with the specified standard dictionary object.
		/// </summary>
		static private Int32 get_stddict_string(CDDMethodContext context, UInt32 id, sbyte[] _string, Int32 maxlen)
		{
			_string[0] = (sbyte)0;
			CDeviceDriver.Fail("get_stddict_string() not implemented", log);
			return 1815;
		}	//end get_stddict_string


		/// <summary>
		/// This method returns the current value of the ASCII, PACKED_ASCII, or PASSWORD type
		/// variable that has been indicated by the var_name parameter.
		/// </summary>
		static private Int32 get_string(CDDMethodContext context, sbyte[] _string, ref Int32 len)
		{
			return get_string_value(context, context.m_currItemId, context.m_currMemberId, _string, ref len);
		}


		static private Int32 get_string_value(CDDMethodContext context, uint id, uint member_id, sbyte[] _string, ref int len)
		{
			eBIRC retVal = eBIRC.BLTIN_SUCCESS;
			int arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = (IParamValue)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);

			if (refval is CParamValueString)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				byte[] bs = ((CParamValueString)refval).GetValueBytes();
				int i = 0;
				// At most len bytes are copied and no terminating zero is added. On return len
				// holds the count copied: "ABCDE" with len 3 gives "ABC" and len 3.
				for (; i < bs.Length && i < len; i++)
				{	// retrieve the individual characters
					// we can use bs[i] because all values 0-127d
					_string[i] = unchecked((sbyte)bs[i]);
				}
				len = i;
			}
			else
			{
				retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
				// The buffer must have at least one element even on a type mismatch.
				_string[0] = (sbyte)0;
				len = 0;
			}
			return (Int32)retVal;
		}


		/// <summary>
		/// This method evaluates dvalue as an IEEE 754 not a number (NaN)
		/// </summary>
		/// <param name="dvalue"></param>
		/// <returns>if dvalue is an IEEE not a number then 1 is returned, otherwise 0 is returned</returns>
		private Int32 is_NaN(double dvalue)
		{
			Int32 retVal = 0;
			retVal = double.IsNaN(dvalue) == true ? 1 : 0;
			return retVal;
		}


		/// <summary>
		/// This method evaluates value as an IEEE 754 not a number (NaN)
		/// </summary>
		/// <param name="value"></param>
		/// <returns>if value is an IEEE not a number then 1 is returned, otherwise 0 is returned</returns>
		private Int32 is_NaN(float value)
		{
			Int32 retVal = 0;
			retVal = float.IsNaN(value) == true ? 1 : 0;
			return retVal;
		}


		/// <summary>
		/// This method will abort the user method and display the message text parameter.
		/// </summary>
		static void method_abort(CDDMethodContext context, string prompt)
		{
			context.m_AttributeComputation.SDKModule.ErrorMessage(prompt);
			// The message is shown before the exception, so the user sees it even though the
			// method stops here.
			throw new Exception("METHOD_ABORT");
		}


		/// <summary>
		/// This method varies the date parameter, which can be DATE, DATE_AND_TIME, DURATION, 
		/// TIME, or TIME_VALUE type variable that has been defined by the builtin method start 
		/// variable get as being of interest.
		/// </summary>
		static private Int32 put_date(CDDMethodContext context, sbyte[] data, Int32 size)
		{
			return put_date_value(context, context.m_currItemId, context.m_currMemberId, data, size);
		}


		static private Int32 put_date_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] data, Int32 size)
		{
			eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;

			int arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);
			// The value as it was before the change is recorded before the type check. A call with
			// the wrong type still adds an entry, and a null value throws here.
			AppendToBackup(context, id, member_id, refval.GetValueBytes());

			if ((refval is CParamValueDate) || (refval is CParamValueDateTime) || (refval is CParamValueDuration) || (refval is CParamValueTime) ||
				(refval is CParamValueTimeValue))
			{
				byte[] bs = new byte[size];
				// data must hold at least size entries, or this throws IndexOutOfRangeException.
				for (int i = 0; i < size; i++)
				{	// retrieve the individual bytes of the return-value
					bs[i] = unchecked((byte)data[i]);
				}
				int readBytesCount = 0;
				refval.SetValueBytes(bs, ref readBytesCount);
				// Success only if SetValueBytes consumed exactly size bytes. Fewer or more yields
				// BLTIN_BUFFER_TOO_SMALL.
				if (readBytesCount == size)
					retVal = eBIRC.BLTIN_SUCCESS;
				else
					retVal = eBIRC.BLTIN_BUFFER_TOO_SMALL;
			}
			else
				retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;

			return (Int32)retVal;
		}


		/// <summary>
		/// This method varies the value of the DOUBLE or FLOAT variable that has been defined 
		/// by the builtin method start variable get as being of interest.
		/// </summary>
		static private Int32 put_double(CDDMethodContext context, double value)
		{
			return put_double_value(context, context.m_currItemId, context.m_currMemberId, value);
		}


		static private Int32 put_double_value(CDDMethodContext context, UInt32 id, UInt32 member_id, double value)
		{
			eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;

			int arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);
			AppendToBackup(context, id, member_id, refval.GetValueBytes());

			// Convert.ToSingle does not throw. Values beyond float range become infinity, and
			// precision is lost, e.g. 0.1 is stored as 0.100000001.
			if (refval is CParamValueReal4)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CParamValueReal4)refval).value = Convert.ToSingle(value);
			}
			else if (refval is CParamValueReal8)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CParamValueReal8)refval).value = value;
			}

			// A value that is neither Real4 nor Real8 is left as is and BLTIN_VALUE_NOT_SET is
			// returned.
			return (Int32)retVal;
		}


		/// <summary>
		/// This method varies the value of the DOUBLE or FLOAT variable that has been 
		/// defined by the builtin method start variable get as being of interest.
		/// </summary>
		static private Int32 put_float(CDDMethodContext context, double value)
		{
			return put_float_value(context, context.m_currItemId, context.m_currMemberId, value);
		}


		static private Int32 put_float_value(CDDMethodContext context, UInt32 id, UInt32 member_id, double value)
		{
			eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;

			int arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);
			AppendToBackup(context, id, member_id, refval.GetValueBytes());

			if (refval is CParamValueReal4)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CParamValueReal4)refval).value = Convert.ToSingle(value);
			}
			else if (refval is CParamValueReal8)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CParamValueReal8)refval).value = value;
			}

			return (Int32)retVal;
		}


		/// <summary>
		/// This method varies the value of the UNSIGNED, INT8, INT16, INT32 or BIT_ENUM type variable 
		/// that has been defined by the builtin method start variable get as being of interest.
		/// </summary>
		static private Int32 put_signed(CDDMethodContext context, Int32 value)
		{
			return put_signed_value(context, context.m_currItemId, context.m_currMemberId, value);
		}


		/// <summary>
		/// This method varies the value of the UNSIGNED, INT8, INT16, INT32 or BIT_ENUM type variable.
		/// </summary>
		static private Int32 put_signed_value(CDDMethodContext context, UInt32 id, UInt32 member_id, Int32 value)
		{
			eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;

			int arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);
			AppendToBackup(context, id, member_id, refval.GetValueBytes());

			// Convert.ToSByte and Convert.ToInt16 throw OverflowException outside -128..127 and
			// -32768..32767. A value of 200 for a one-byte item throws rather than wrapping.
			if (refval is CAttrValueSignedInteger1)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CAttrValueSignedInteger1)refval).value = Convert.ToSByte(value);
			}
			else if (refval is CAttrValueSignedInteger2)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CAttrValueSignedInteger2)refval).value = Convert.ToInt16(value);
			}
			else if (refval is CAttrValueSignedInteger3)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CAttrValueSignedInteger3)refval).value = Convert.ToInt32(value);
			}
			else if (refval is CAttrValueSignedInteger4)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CAttrValueSignedInteger4)refval).value = Convert.ToInt32(value);
			}
			else
				retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;

			return (Int32)retVal;
		}


		/// <summary>
		/// This method varies the value of the ASCII, PACKED_ASCII, or PASSWORD type variable.
		/// </summary>
		static private Int32 put_string(CDDMethodContext context, sbyte[] _string, Int32 len)
		{
			return put_string_value(context, context.m_currItemId, context.m_currMemberId, _string, len);
		}


		static private Int32 put_string_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] _string, Int32 len)
		{
			string tmp = __ddc__ToString(_string);
			return put_string_value(context, id, member_id, tmp, len);
		}


		static private Int32 put_string_value(CDDMethodContext context, UInt32 id, UInt32 member_id, string str, Int32 len)
		{
			eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;

			int arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);
			AppendToBackup(context, id, member_id, refval.GetValueBytes());

			if (refval is CParamValueString)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CParamValueString)refval).AssignString(str);
			}
			else
				retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;

			return (Int32)retVal;
		}


		/// <summary>
		/// This method varies the value of the ASCII, PACKED_ASCII, or PASSWORD type variable.
		/// </summary>
		static private int put_string(CDDMethodContext context, string str, Int32 len)
		{
			return put_string_value(context, context.m_currItemId, context.m_currMemberId, str, len);
		}


		/// <summary>
		/// This method varies the value of the UNSIGNED, INT8, INT16, INT32 or BIT_ENUM type variable 
		/// that has been defined by the builtin method start variable get as being of interest.
		/// </summary>
		static private Int32 put_unsigned(CDDMethodContext context, UInt32 value)
		{
			return put_unsigned_value(context, context.m_currItemId, context.m_currMemberId, value);
		}


		static private Int32 put_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 value)
		{
			eBIRC retVal = eBIRC.BLTIN_VALUE_NOT_SET;

			int arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);
			AppendToBackup(context, id, member_id, refval.GetValueBytes());

			// Convert.ToByte throws above 255 and Convert.ToUInt16 above 65535. Other item types
			// fall through with BLTIN_VALUE_NOT_SET.
			if (refval is CAttrValueUnsignedInteger1)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CAttrValueUnsignedInteger1)refval).value = Convert.ToByte(value);
			}
			else if (refval is CAttrValueUnsignedInteger2)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CAttrValueUnsignedInteger2)refval).value = Convert.ToUInt16(value);
			}
			else if (refval is CAttrValueUnsignedInteger3)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CAttrValueUnsignedInteger3)refval).value = Convert.ToUInt32(value);
			}
			else if (refval is CAttrValueUnsignedInteger4)
			{
				retVal = eBIRC.BLTIN_SUCCESS;
				((CAttrValueUnsignedInteger4)refval).value = Convert.ToUInt32(value);
			}

			return (Int32)retVal;
		}


		/// <summary>
		/// This method reads the value of the variable specified by id and member_id. This method notifies all passive listeners 
		/// of the new value by calling the value_change_rcvd() method.
		/// </summary>
		static private Int32 read_value(CDDMethodContext context, UInt32 id, UInt32 member_id)
		{
			eBIRC retVal = eBIRC.BLTIN_SUCCESS;

			// Offline, nothing is read and success is returned.
			if (context.m_OnOffl == eOnOfflineIdx.Online)
			{
				int index;
				eParamIdx paramID = mapItemXMember2Param(id, member_id, out index);
				eAttributeIdx attrId = CAttributeIdx.ParamIdx2ValueAttrIdx(paramID);

				ObserverCallbackReceiver callbackReceiver = new ObserverCallbackReceiver();
				// These ids are what get_response_code later reports, so they are set before the
				// device is asked.
				context.m_LastAccessedItemId = id;
				context.m_LastAccessedMemberId = member_id;
				((CProducerConsumer)context.m_AttributeComputation).StartObserve(attrId, context.m_OnOffl, callbackReceiver.ObserverCallback);
				context.m_AttributeComputation.DeviceInteraction.Destroy(paramID, context.m_OnOffl);


				bool isOk = false;
				bool isAborted = false;
				bool isNotAbort = false;
				bool isAbortTooLong = false;

				int counter = 0;
				// Waits in one-second slices. Each update received resets the count, so the
				// ten-second limit counts only consecutive silent waits: ten timeouts in a row
				// reach 10000 and end the loop.
				while (true)
				{
					IAttributeValueBase attribute;
					tAttributeFlags aFlags;
					tParamFlags pFlags;
					int commandFailedId;
					eOnOfflineIdx onOffl;
					if (callbackReceiver.WaitGetReceivedData(1000, out attribute, out aFlags, out pFlags, out commandFailedId, out onOffl))
					{
						counter = 0;

						var isConnected = (pFlags & tParamFlags.fnotConnected) != 0;

						isAborted = (pFlags & tParamFlags.fConnAborted) != 0;
						isOk = (!isAborted && (pFlags & tParamFlags.fValueValid) != 0);
						// The loop leaves on a received update that does not carry fnotConnected and
						// is either aborted or valid, whether or not a not-connected update came first.
						if (!isConnected && (isAborted || isOk)) //attribut correct and connState.isConnected
							break;
						// else we continue with waiting loop
					}
					else
					{
						counter += 1000;
						isAbortTooLong = counter >= 10 * 1000;
						// This query also ends the loop, even before the ten seconds have passed.
						isNotAbort = context.m_AttributeComputation.SDKModule.isOfflineAborted();
						if (isNotAbort || isAbortTooLong)
							break;
					}
					// else we continue with waiting loop
				}

				((CProducerConsumer)context.m_AttributeComputation).StopObserve(attrId, context.m_OnOffl, callbackReceiver.ObserverCallback);

				// Abort takes precedence over timeout, and timeout over a valid value. A loop
				// ended only by the offline-abort query keeps the initial success code.
				if (isAborted)
					retVal = eBIRC.BLTIN_FAIL_COMM_ERROR;
				else if (isAbortTooLong)
					retVal = eBIRC.BLTIN_CANNOT_READ_VARIABLE;	// read does not succeed in 10sec?
				else if (isOk)
					retVal = eBIRC.BLTIN_SUCCESS;
			}	//end if online

			return (Int32)retVal;
		}


		/// <summary>
		/// This method generates a command to send all previously varied variables to their respective devices.
		/// </summary>
		static private int send_all_values(CDDMethodContext context)
		{
			Int32 retVal = (Int32)eBIRC.BLTIN_SUCCESS;
			// The list is copied because send_value removes entries from m_ParamBackup while this
			// loop runs.
			ArrayList ParamBackup = (ArrayList)context.m_ParamBackup.Clone();
			for (int i = 0; i < ParamBackup.Count; i++)
			{
				CParamBackup backup = (CParamBackup)ParamBackup[i];
				Int32 ret = send_value(context, backup.itemId, backup.memberId);
				// The first failing code is kept, but every remaining entry is still sent.
				if (retVal == (Int32)eBIRC.BLTIN_SUCCESS && ret != (Int32)eBIRC.BLTIN_SUCCESS)
					retVal = ret;
			}
			// The backup list is emptied even when some sends failed.
			context.m_ParamBackup.Clear();
			return retVal;
		}//end send_all_values;   


		/// <summary>
		/// This indicates that the dialog method will terminate by exiting normally. The send on exit method will be
		/// called by the host after the user method terminates normallyŠI.e. when it ends by simply executing an 
		/// end instruction or by executing a return instruction. If the configure method exits normally then the 
		/// variable will be written out The host will not automatically attempt to have all pending writes performed
		/// before returning control back to the configure method, if any pending writes must be immediately performed
		/// then the send_all or send() method must be called from the configure method before it begins to
		/// close when ending normally.
		/// If neither of the exit methods is defined, then both methods will be assumed in effect by default.
		/// If both exit methods are defined, then the setting of the last one called will be in effect when the 
		/// user method terminates by exiting normally. The exit status is initialised to the default mode at
		/// the beginning of each method execution, so this method will only work if it comes after the init
		/// method.
		/// </summary>
		static private void send_on_exit(CDDMethodContext context)
		{
			// save_on_exit writes the same field, so whichever of the two is called last decides.
			context.m_MethodExitActionKind = eMethodExitActionKind.SendOnExit;
		}


		/// <summary>
		/// This method generates a command to send the current value of the specified variable to the appropriate 
		/// field device.
		/// </summary>
		static private Int32 send_value(CDDMethodContext context, UInt32 id, UInt32 member_id)
		{
			eBIRC retVal = eBIRC.BLTIN_SUCCESS;

			int arrayType;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out arrayType);
			object oValue = null;

			// A string value is sent as its string. Every other value must be a single-value
			// attribute, or the cast throws InvalidCastException.
			if (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl) is IParamValueString)
				oValue = ((IParamValueString)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl)).GetValue();
			else
				oValue = ((IAttrValueSingleValueBase)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl)).GetValueAnyType();

			context.m_LastAccessedItemId = id;
			context.m_LastAccessedMemberId = member_id;
			context.m_AttributeComputation.DeviceInteraction.SetValue(paramID, context.m_OnOffl, oValue, null);

			if (context.m_OnOffl == eOnOfflineIdx.Online)
			{
				//warten bis Bit gesetzt ist
				int counter = 0;
				// The loop ends on fVariableReady or fConnAborted, polled every 100 ms, or after
				// ten seconds without either.
				while (true)
				{
					tParamFlags pFlags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(paramID);

					if ((pFlags & tParamFlags.fVariableReady) != 0)
					{
						retVal = eBIRC.BLTIN_SUCCESS;
						break;	// ok
					}

					if ((pFlags & tParamFlags.fConnAborted) != 0)
					{
						retVal = eBIRC.BLTIN_FAIL_COMM_ERROR;
						break;
					}

					Thread.Sleep(100);
					counter += 100;
					if (counter >= 10 * 1000)
					{
						retVal = eBIRC.BLTIN_FAIL_COMM_ERROR;
						break;
					}
				}
				// Only an online send drops the backup entry. Offline entries stay until
				// send_all_values clears the list.
				RemoveFromBackup(context, id, member_id);
			}
			return (Int32)retVal;
		}


		/// <summary>
		/// This method deletes the abort method that was previously registered via an add abort method() method 
		/// invocation from the abort method list.
		/// </summary>
		static private int remove_abort_method(CDDMethodContext context, UInt32 method_id)
		{
			eBIRC retVal = eBIRC.BLTIN_SUCCESS;

			// An id that is not registered yields BLTIN_BAD_METHOD_ID and changes nothing.
			if (context.m_AbortMethods.Contains(method_id))
				context.m_AbortMethods.Remove(method_id);
			else
				retVal = eBIRC.BLTIN_BAD_METHOD_ID;

			return (int)retVal;
		}


		/// <summary>
		/// This method deletes all abort methods that were previously registered via any number of add abort method() method 
		/// invocation from the abort method list. 
		/// </summary>
		static private void remove_all_abort_methods(CDDMethodContext context)
		{
			context.m_AbortMethods.Clear();
		}


		/// <summary>
		/// This method was considered replacement for the builtin set array references routine. 
		/// </summary>
		static private uint resolve_array_ref(CDDMethodContext context, UInt32 id, UInt32 member_id)
		{
			CDeviceDriver.Fail("resolve_array_ref() not implemented", log);

			int index;
			eParamIdx paramID = mapItemXMember2Param(id, member_id, out index);
			IParamValue refval = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramID, context.m_OnOffl);
			CAttrValueMembers values = refval as CAttrValueMembers;
			eAttributeIdx referencedAttributeId = (eAttributeIdx)values.GetItem_Reference((UInt16)index);

			return 1815;    //this is "IMPLEMENTATION_ERROR"
		}//end resolve_array_ref


		/// <summary>
		/// This method is used to enable the host to automatically retry a failed HART command due to a
		/// communications error. This method normally executes when the host first starts to execute a dialog method.
		/// If this function is defined by a method, all HART command transactions associated with that
		/// method will support a retry mechanism in the case of all communication errors*
		/// </summary>
		static private void retry_on_all_comm_errors(CDDMethodContext context)
		{
		}


		/// <summary>
		/// This indicates that the dialog method will terminate by exiting normally. The save on exit method will be
		/// called by the host after the user method terminates normally. Le. when it ends by simply executing an 
		/// end instruction or by executing a return instruction.
		/// </summary>
		static private void save_on_exit(CDDMethodContext context)
		{
			context.m_MethodExitActionKind = eMethodExitActionKind.SaveOnExit;
		}


		/// <summary>
		/// This method will present a menu/list to the user, the presenting type of the list is specified with the options parameter.
		/// </summary>
		static private Int32 select_from_menu(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, Int32 id_count, string options, ref Int32 selection)
		{
			// collect references
			object[] args = __ddc__GetValueStrings(context, ids, indices, id_count);
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
			// The placeholders {0}, {1}… in the prompt are filled with the referenced values in
			// order. A placeholder beyond id_count - 1, or a stray brace, throws FormatException.
			context.m_GUI.Prompt(String.Format(prompt, args));
			context.m_GUI.PresentChoices(options);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);

			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Choices |
										CMethodGUIBase.eVisibleElems.Prompt |
										CMethodGUIBase.eVisibleElems.Icon |
										CMethodGUIBase.eVisibleElems.Button1);

			// wait for OK 
			bool isAbort = true;
			// If the dialog is not confirmed, the method ends with the same "METHOD_ABORT"
			// exception that method_abort throws.
			if (!(isAbort = context.m_GUI.WaitDialogButton1()))
				throw new Exception("METHOD_ABORT");

			selection = context.m_GUI.GetSelectedChoice();

			// The dialog elements are hidden only on the confirmed path.
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

			return 0;
		}


		static private Int32 select_from_menu(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, Int32 id_count, string options, ref byte selection)
		{
			Int32 retVal = 0;
			Int32 choice = 0;
			retVal = select_from_menu(context, prompt, ids, indices, id_count, options, ref choice);

			// A choice outside 0..255 leaves selection unchanged while the return code is still
			// passed on, e.g. 300 keeps the old value.
			if (choice >= byte.MinValue && choice <= byte.MaxValue)
			{
				selection = Convert.ToByte(choice);
			}

			return retVal;
		}

		/// <summary>
		/// This method will present a menu/list to the user, the presenting type of the list is specified with the options parameter.
		/// </summary>
		static private Int32 select_from_menu(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, Int32 id_count, string options, ref UInt16 selection)
		{
			Int32 retVal = 0;
			Int32 choice = 0;
			retVal = select_from_menu(context, prompt, ids, indices, id_count, options, ref choice);

			// A choice outside 0..65535 leaves selection unchanged.
			if (choice >= UInt16.MinValue && choice <= UInt16.MaxValue)
			{
				selection = Convert.ToUInt16(choice);
			}

			return retVal;
		}

		/// <summary>
		/// The identity values are constants in this file and are not read from the connected
		/// device.
		/// </summary>
		static private uint __DDC__DD_MANUFAC_ID(CDDMethodContext context)
		{
			return 0x452B48;
		}

		static private UInt16 __DDC__DD_DEV_TYPE(CDDMethodContext context)
		{
			return 0x1012;
		}

		static private Byte __DDC__DD_DEV_REV(CDDMethodContext context)
		{
			return 0x04;
		}

		static private void __DDC__FDTErrorMessage(CDDMethodContext context, String message)
		{
			context.m_AttributeComputation.SDKModule.ErrorMessage(message);
		}

		static private void __DDC__FDTErrorMessage(CDDMethodContext context, sbyte[] message)
		{
			__DDC__FDTErrorMessage(context, __ddc__ToString(message));
		}
	}
}
