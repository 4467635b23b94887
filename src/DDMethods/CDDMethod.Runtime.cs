/*
 * Runs DD methods and holds the state of each run. CDDMethodThread runs a method delegate on its
 * own named thread and records, in a thread-static flag, whether that thread may drive the GUI.
 * For runs with GUI access it also switches the attribute computation and the device interaction
 * into method execution mode, and it reports ended or aborted through a callback. CDDMethodContext
 * carries one run's state: abort and failure settings, backups of changed parameters, a real or
 * dummy GUI chosen from that thread-static flag, and the exit action that TerminateMethod applies
 * at the end. On abort, TerminateMethod restores the backups and starts the listed abort methods
 * one after another, blocking on an event that their completion callback sets.
 * ObserverCallbackReceiver turns asynchronous value callbacks into blocking reads.
 */
using System;
using System.Collections;
using log4net;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		private static readonly ILog log = LogManager.GetLogger (typeof (CDDMethod));

		#region internal enums and context class

		/// <summary>
		/// Chooses what TerminateMethod does with parameters changed during a run that was not
		/// aborted: send them, push a value update for each backed-up one, or restore the backups.
		/// Default aliases DiscardOnExit, which is also the context field's initial value.
		/// </summary>
		internal enum eMethodExitActionKind
			{
				DiscardOnExit,
				SendOnExit,
				SaveOnExit,
				Default = DiscardOnExit
			};
		/// <summary>
		/// One backed-up parameter: its CDDL item and member id and its value as raw bytes. The
		/// SaveOnExit path in TerminateMethod maps the two ids back to a parameter index through
		/// mapItemXMember2Param.
		/// </summary>
		private class CParamBackup
		{
			internal readonly uint itemId;
			internal readonly uint memberId;
			internal readonly byte[] value;
			internal CParamBackup(uint new_itemId, uint new_memberId, byte[] new_value)
			{
				itemId = new_itemId;
				memberId = new_memberId;
				value = new_value;
			}
		}
		/// <summary>
		/// Return codes of the builtin functions: 0 for success and a contiguous block from 1801 to
		/// 1818 for failures.
		/// </summary>
		private enum eBIRC: int
		{
			BLTIN_SUCCESS = 0,
			BLTIN_NO_MEMORY = 1801,
			BLTIN_VAR_NOT_FOUND = 1802,
			BLTIN_BAD_ID = 1803,
			BLTIN_NO_DATA_TO_SEND = 1804,
			BLTIN_WRONG_DATA_TYPE = 1805,
			BLTIN_NO_RESP_CODES = 1806,
			BLTIN_BAD_METHOD_ID = 1807,
			BLTIN_BUFFER_TOO_SMALL = 1808,
			BLTIN_CANNOT_READ_VARIABLE = 1809,
			BLTIN_INVALID_PROMPT = 1810,
			BLTIN_NO_LANGUAGE_STRING = 1811,
			BLTIN_DDS_ERROR = 1812,
			BLTIN_FAIL_RESPONSE_CODE = 1813,
			BLTIN_FAIL_COMM_ERROR = 1814,
			BLTIN_NOT_IMPLEMENTED = 1815,
			BLTIN_BAD_ITEM_TYPE = 1816,
			BLTIN_VALUE_NOT_SET = 1817,
			BLTIN_BAD_POINTER = 1818,
		};

		/// <summary>
		/// Communication error codes 0 to 60. _ResponseCodeDefaultTexts lists their names in the
		/// same order, so a code added here needs its text added at the same index there.
		/// </summary>
		private enum eFFErrorCodes: int
		{
			E_OK = 0,
			E_INVALID_DESCRIPTOR = 1,
			E_NOT_FOUND = 2,
			E_MULTIPLE = 3,
			E_TIMEOUT = 4,
			E_BAD_ARGUMENT = 5,
			E_RESOURCES = 6,
			E_BUF_TOO_SMALL = 7,
			E_CONFIG_ERROR = 8,
			E_SYMBOL_FILE_NOT_FOUND = 9,
			E_CONCURRENCY_FULL = 10,
			E_COMM_ERROR = 11,
			E_OBSOLETE_DESC = 12,
			E_SERVER_NOT_RESPONDING = 13,
			E_OBSOLETE_DEVICE = 14,
			E_VCR_FULL = 15,
			E_LINKAGE_FULL = 16,
			E_TREND_FULL = 17,
			E_DEVICE_NOT_CLEARED = 18,
			E_PUB_VCR_NOT_CONFIGURED = 19,
			E_LAS_SCHED_FULL = 20,
			E_FB_SCHED_FULL = 21,
			E_DEVICE_IS_NOT_MASTER = 22,
			E_SCHED_NOT_IN_DEVICE = 23,
			E_DD_LOOKUP_FAILED = 24,
			E_DD_LOAD_FAILED = 25,
			E_DD_TYPE_UNSUPPORTED = 26,
			E_ORDINAL_NUM_OUT_OF_RANGE = 27,
			E_SM_NOT_OPERATIONAL = 28,
			E_SM_NOT_INITIALIZED = 29,
			E_OBJECT_UNDEFINED = 30,
			E_DEVICE_OUT_OF_MEMORY = 31,
			E_OBJECT_STATE_CONFLICT = 32,
			E_ILLEGAL_PARAMETER = 33,
			E_OBJECT_ACCESS_DENIED = 34,
			E_OBJECT_ACCESS_UNSUPPORTED = 35,
			E_ACC_ELEM_UNSUPPORTED = 36,
			E_PARAMETER_CHECK = 37,
			E_EXCEED_LIMIT = 38,
			E_WRONG_MODE_FOR_REQUEST = 39,
			E_WRITE_IS_PROHIBITED = 40,
			E_DATA_NEVER_WRITABLE = 41,
			E_BLOCK_INSTANTIATE_FAILURE = 42,
			E_BLOCK_DELETE_FAILURE = 43,
			E_ALARM_ACKNOWLEDGED = 44,
			E_SERVER_CONNECTION_LOST = 45,
			E_OTHER = 46,
			E_BAD_DEVICE_DATA = 47,
			E_TOO_MANY_ENTRIES_SPECIFIED = 48,
			E_PARTIAL_CONFIG = 49,
			E_DEVICE_CHANGED = 50,
			E_OBSOLETE_BLOCK = 51,
			E_APPLICATION_UNREACHABLE = 52,
			E_VFD_CHANGED = 53,
			E_NETWORK_DISTURBED = 54,
			E_METHOD_ALREADY_EXECUTING = 55,
			E_RUNTIME_ERROR = 56,
			E_BUF_TOO_LARGE = 57,
			E_ASSEMBLY_OBJECT_FULL = 58,
			E_INVALID_INTERFACE = 59,
			E_ACTION_OBJECTS_UNSUPPORTED = 60,
		};

		/// <summary>
		/// TARGET and ACTUAL have the top bit set, so both lie above __ddc__OffsetMemberID, which
		/// is the largest value without that bit.
		/// </summary>
		private enum eUsedMemberIds: uint
		{
			__ddc__OffsetMemberID = 0x7FFFFFFF,
			TARGET = 0x80000000,
			ACTUAL = 0x80000001,
		};

		/// <summary>
		/// State of one DD method run, from construction until TerminateMethod ends it. Nothing in
		/// this class locks, so its fields are meant to be used by one thread at a time.
		/// </summary>
		private class CDDMethodContext
		{
			#region internal fields

			internal DeviceDriver.AttributeComputation.IAttributeComputationDirect_ForDDMethods m_AttributeComputation;
			internal DeviceDriver.Types.eAttributeIdx m_Attribute;
			internal string m_MethodName;
			internal global::Types.eOnOfflineIdx m_OnOffl;
			internal uint m_LastCommErrorOfBuiltinMethod = 0; //CM_OK
			internal bool m_AbortOnAllCommErrors = false;
			internal uint m_AbortOnCommErrors = 0;
			internal bool m_AbortOnAllResponseCodes = false;
			internal uint m_AbortOnResponseCode = 0;
			internal bool m_FailOnAllCommErrors = false;
			internal uint m_FailOnCommErrors = 0;
			internal bool m_FailOnAllResponseCodes = false;
			internal uint m_FailOnResponseCode = 0;
			internal ArrayList m_AbortMethods = new ArrayList(); // ArrayList content type: System.UInt32 (CDDL itemId)
			/// <summary>
			/// Holds CParamBackup entries. SaveOnExit walks the list and then clears it, while
			/// DiscardOnExit and the abort path hand the whole context to ResetToBackup.
			/// </summary>
			internal ArrayList m_ParamBackup = new ArrayList();
			/// <summary>
			/// When true, TerminateMethod takes the abort path instead of applying
			/// m_MethodExitActionKind.
			/// </summary>
			internal bool m_Aborting = false;
			internal readonly bool m_IsAbortMethod = false; // set in context constructor to avoid unintended set to false
			internal eMethodExitActionKind m_MethodExitActionKind = eMethodExitActionKind.DiscardOnExit;
			internal uint m_currItemId = 0;
			internal uint m_currMemberId = 0;
			internal uint m_LastAccessedItemId = 0;
			internal uint m_LastAccessedMemberId = 0;
			internal uint m_lastResolveStatus = 0;

			#endregion
			#region SyncVars to interact with the WaitForLastSetValue-Callback
			
			/// <summary>
			/// Released by myCallBackMethod4GetStatusString on every callback.
			/// </summary>
			private System.Threading.AutoResetEvent _eventGetStatusString = new System.Threading.AutoResetEvent(false);

			#endregion

			#region MethodGUI interface variables

			/// <summary>
			/// Both constructor branches assign m_GUI, so it is never null in a constructed
			/// context. m_accessToGUIAllowed also decides whether TerminateMethod resets and
			/// terminates the GUI, and it is passed on to triggered abort methods.
			/// </summary>
			internal IMethodGUI m_GUI;
			private readonly bool m_accessToGUIAllowed;

			#endregion
			/// <summary>
			/// One-shot handoff into the next constructed context: TerminateMethod sets it just
			/// before triggering an abort method, and the private constructor copies it into
			/// m_IsAbortMethod and clears it. Being static, it is shared by all contexts and
			/// threads.
			/// </summary>
			internal static bool m_Initial4IsAbortMethod = false;
			/// <summary>
			/// Set by myCallBackMethodForAbortMethod. TerminateMethod waits on it after each
			/// triggered abort method; WaitOne has no timeout here, so the loop does not go on
			/// until that callback fires.
			/// </summary>
			private System.Threading.AutoResetEvent m_SetMethodFinishedEvent = new System.Threading.AutoResetEvent(false);

			#region ResponseCodeDefaultTexts
			/// <summary>
			/// Names indexed by communication error code, 0 to 60. GetResponseCodeText reads an
			/// entry directly by code.
			/// </summary>
			private static readonly string[]	_ResponseCodeDefaultTexts =
								{ "E_OK" // 0
								, "E_INVALID_DESCRIPTOR" // 1
								, "E_NOT_FOUND" // 2
								, "E_MULTIPLE" // 3
								, "E_TIMEOUT" // 4
								, "E_BAD_ARGUMENT" // 5
								, "E_RESOURCES" // 6
								, "E_BUF_TOO_SMALL" // 7
								, "E_CONFIG_ERROR" // 8
								, "E_SYMBOL_FILE_NOT_FOUND" // 9
								, "E_CONCURRENCY_FULL" // 10
								, "E_COMM_ERROR" // 11
								, "E_OBSOLETE_DESC" // 12
								, "E_SERVER_NOT_RESPONDING" // 13
								, "E_OBSOLETE_DEVICE" // 14
								, "E_VCR_FULL" // 15
								, "E_LINKAGE_FULL" // 16
								, "E_TREND_FULL" // 17
								, "E_DEVICE_NOT_CLEARED" // 18
								, "E_PUB_VCR_NOT_CONFIGURED" // 19
								, "E_LAS_SCHED_FULL" // 20
								, "E_FB_SCHED_FULL" // 21
								, "E_DEVICE_IS_NOT_MASTER" // 22
								, "E_SCHED_NOT_IN_DEVICE" // 23
								, "E_DD_LOOKUP_FAILED" // 24
								, "E_DD_LOAD_FAILED" // 25
								, "E_DD_TYPE_UNSUPPORTED" // 26
								, "E_ORDINAL_NUM_OUT_OF_RANGE" // 27
								, "E_SM_NOT_OPERATIONAL" // 28
								, "E_SM_NOT_INITIALIZED" // 29
								, "E_OBJECT_UNDEFINED" // 30
								, "E_DEVICE_OUT_OF_MEMORY" // 31
								, "E_OBJECT_STATE_CONFLICT" // 32
								, "E_ILLEGAL_PARAMETER" // 33
								, "E_OBJECT_ACCESS_DENIED" // 34
								, "E_OBJECT_ACCESS_UNSUPPORTED" // 35
								, "E_ACC_ELEM_UNSUPPORTED" // 36
								, "E_PARAMETER_CHECK" // 37
								, "E_EXCEED_LIMIT" // 38
								, "E_WRONG_MODE_FOR_REQUEST" // 39
								, "E_WRITE_IS_PROHIBITED" // 40
								, "E_DATA_NEVER_WRITABLE" // 41
								, "E_BLOCK_INSTANTIATE_FAILURE" // 42
								, "E_BLOCK_DELETE_FAILURE" // 43
								, "E_ALARM_ACKNOWLEDGED" // 44
								, "E_SERVER_CONNECTION_LOST" // 45
								, "E_OTHER" // 46
								, "E_BAD_DEVICE_DATA" // 47
								, "E_TOO_MANY_ENTRIES_SPECIFIED" // 48
								, "E_PARTIAL_CONFIG" // 49
								, "E_DEVICE_CHANGED" // 50
								, "E_OBSOLETE_BLOCK" // 51
								, "E_APPLICATION_UNREACHABLE" // 52
								, "E_VFD_CHANGED" // 53
								, "E_NETWORK_DISTURBED" // 54
								, "E_METHOD_ALREADY_EXECUTING" // 55
								, "E_RUNTIME_ERROR" // 56
								, "E_BUF_TOO_LARGE" // 57
								, "E_ASSEMBLY_OBJECT_FULL" // 58
								, "E_INVALID_INTERFACE" // 59
								, "E_ACTION_OBJECTS_UNSUPPORTED" // 60
								};
			#endregion

			private CDDMethodContext()
			{
				// set here to avoid unintended set to false
				m_IsAbortMethod = m_Initial4IsAbortMethod;

				// Cleared at once so only this one context is marked; every later context starts
				// as a normal method unless the flag is set again.
				m_Initial4IsAbortMethod = false;
			}
			/// <summary>
			/// Both other constructors end up here. :this() runs first, so m_IsAbortMethod is
			/// already set when it is passed, negated, to the new CMethodGUI.
			/// </summary>
			internal CDDMethodContext(CProducerConsumer AttributeComputation, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl, string MethodName)
				:this()
			{
				m_AttributeComputation = AttributeComputation;
				m_MethodName = MethodName;
				m_Attribute = attr;
				m_OnOffl = OnOffl;

				// The flag is thread-static and false on any thread that never set it. A context
				// built on a thread that CDDMethodThread did not start therefore gets the dummy
				// GUI.
				m_accessToGUIAllowed = CDDMethodThread.isGUIAccessAllowedForThread();
				if(m_accessToGUIAllowed)
				{
					// A real GUI is told the method name, the on/offline access mode and the
					// running status before the method body does anything.
					m_GUI = new CMethodGUI (((CProducerConsumer)AttributeComputation), !m_IsAbortMethod);
					m_GUI.MethodName(m_MethodName);
					m_GUI.MethodAccesMode(m_OnOffl);
					m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
				}
				else
				{
					// Without GUI access a CMethodGUIDummy takes its place, so later m_GUI calls
					// need no null or access checks.
					m_GUI = new CMethodGUIDummy();
				}
			}
			/// <summary>
			/// Same as the four-argument constructor, and also records the item and member id of
			/// the current element.
			/// </summary>
			internal CDDMethodContext(CProducerConsumer AttributeComputation, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl, uint currItemId, uint currMemberId, string MethodName)
				:this(AttributeComputation, attr, OnOffl, MethodName)
			{
				m_currItemId = currItemId;
				m_currMemberId = currMemberId;
			}

			#region TerminateMethod
			/// <summary>
			/// Ends a run. A run that was not aborted applies m_MethodExitActionKind. An aborted
			/// run restores the backups and, unless it is itself an abort method, runs each
			/// configured abort method in turn; an aborted abort method throws
			/// SystemException("ABORT_ABORTSEQUENCE") instead, which skips the final status and GUI
			/// reset. Otherwise the status becomes finished and, with GUI access, the dialog is
			/// cleared and closed.
			/// </summary>
			public void TerminateMethod()
			{
				m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Hidden);
				if (!m_Aborting)
				{
					// Save all attribute values of parameters, that are changed while running the method
					switch (m_MethodExitActionKind)
					{
						case eMethodExitActionKind.SendOnExit:
							send_all_values(this);
							break;

						case eMethodExitActionKind.SaveOnExit:
						{
							int memberId;
							eParamIdx paramIdx;
							foreach (CParamBackup paramBackup in m_ParamBackup)
							{
								paramIdx = mapItemXMember2Param(paramBackup.itemId, paramBackup.memberId, out memberId);
								m_AttributeComputation.DeviceInteraction.AttributeComputationProdCons.ValueUpdate (paramIdx, m_OnOffl);
							}
							// Cleared after the updates, so a second call finds no backups left to
							// update.
							m_ParamBackup.Clear();
							break;
						}

						case eMethodExitActionKind.DiscardOnExit:
							ResetToBackup (this);
							break;
					} // switch (m_MethodExitActionKind)
				} // if (!m_Aborting) 

				else
				{
					m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.aborting);
					// The backups are restored before any abort method is triggered.
					ResetToBackup (this);

					// run the configured abort methods unless this is an abort method itself
					if (!m_IsAbortMethod)
					{
						try
						{
							// One delegate serves all abort methods; each completion sets
							// m_SetMethodFinishedEvent.
							tMethodExecCallBack CallBack4StartCompute = new tMethodExecCallBack (myCallBackMethodForAbortMethod);
							for (int i = 0; i < m_AbortMethods.Count; i++)
							{
								uint itemId = (uint) (m_AbortMethods[i]);
								// The stored uint item id is narrowed to short for the lookup of
								// the method's top-level attribute id.
								eAttributeIdx attrMethodItem = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId((short) itemId, (short) AttributeIdTable.eDDL_TYPES.DDL_METHOD);
								// Set right before triggering, so the next CDDMethodContext to be
								// constructed is marked as an abort method.
								m_Initial4IsAbortMethod = true;
								((CProducerConsumer) m_AttributeComputation).TriggerMethodExecute (attrMethodItem, m_OnOffl, m_accessToGUIAllowed , true,  CallBack4StartCompute );
								// Wait with next method till actual is finished
								m_SetMethodFinishedEvent.WaitOne();
							}
						}
						catch (Exception)
						{
						}
					}
					else
					{
						// Abort Sequence System Exception
						throw (new System.SystemException("ABORT_ABORTSEQUENCE"));
					}
				} // else (!m_Aborting)
				
				m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.finished);

				// Only a real GUI is reset: the name and edit field are cleared, all dialog
				// elements are hidden, the abort button and dialog button 1 are shown again, and
				// then the GUI is terminated.
				if (m_accessToGUIAllowed)
				{
					m_GUI.MethodName("");
					m_GUI.EditVar("");
					m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
					m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Display);
					m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);

					m_GUI.Terminate();
				}
			}
			#endregion

			#region call back methods for CallBackMethods in oder to handle get status string
			/// <summary>
			/// Blocks until myCallBackMethod4GetStatusString fires. An AutoResetEvent stays
			/// signalled until one wait consumes it, so a callback that comes before the wait is
			/// not lost, but two early callbacks count as one.
			/// </summary>
			internal void Wait4GetStatusString()
			{
				_eventGetStatusString.WaitOne();
			}

			internal void myCallBackMethod4GetStatusString (global::Types.IAttributeValueBase value, global::Types.tAttributeFlags attrflags, global::Types.tParamFlags paramflags, int Attr, global::Types.eOnOfflineIdx Status)
			{
				// Every callback releases Wait4GetStatusString, a failed read as well, so the
				// method thread does not wait for ever; without a status list get_status_string
				// then returns BLTIN_BAD_ITEM_TYPE.
				_eventGetStatusString.Set();
			}
			#endregion

			#region call back methods for CallBackMethodForAbortMethod in oder to handle abort procedure
			/// <summary>
			/// The status is ignored, so an abort method that ended and one that was aborted both
			/// let the abort loop go on.
			/// </summary>
			internal void myCallBackMethodForAbortMethod (global::Types.eMethodExecStatus status)
			{
				m_SetMethodFinishedEvent.Set();
			}
			#endregion

			#region Get ResponseCodeText for given ResponseCode
			/// <summary>
			/// Maps a code to its name after casting it to int and taking the absolute value.
			/// 0xFFFFFFFE (-2) yields "E_NOT_FOUND" just as 2 does, and 7 gives "E_BUF_TOO_SMALL".
			/// 61 and above fall through to "Response Code: 61", which shows the original unsigned
			/// value.
			/// </summary>
			internal string GetResponseCodeText (uint ResponseCode)
			{
				string ResponseCodeText;
				int iResponseCode = (int) ResponseCode;
				iResponseCode = Math.Abs (iResponseCode);

				if (iResponseCode < _ResponseCodeDefaultTexts.Length)
				{
					ResponseCodeText = _ResponseCodeDefaultTexts [iResponseCode];
				}
				else
				{
					ResponseCodeText = "Response Code: " + ResponseCode ;
				}
				return ResponseCodeText;
			}
			#endregion
		};	//internal class CDDMethodContext
		
		/// <summary>
		/// Turns asynchronous observer callbacks into blocking reads. Each callback enqueues its
		/// five arguments as one group under the queue lock and releases the semaphore once; a
		/// reader waits on the semaphore and dequeues one group in the same order, so groups never
		/// interleave.
		/// </summary>
		private class ObserverCallbackReceiver
		{
			public readonly global::Types.tObserverCallBack ObserverCallback;
			private readonly Queue	_receivedCallbacks;
			private readonly System.Threading.Semaphore _ReceivedEvent;

			public ObserverCallbackReceiver()
			{
				this.ObserverCallback = new global::Types.tObserverCallBack (myCallBackMethod);
				this._ReceivedEvent = new System.Threading.Semaphore(0, int.MaxValue);
				this._receivedCallbacks = new Queue();
			}

			// seize until data arrives from device
			public void WaitGetReceivedData( out global::Types.IAttributeValueBase value, out global::Types.tAttributeFlags attrflags, out global::Types.tParamFlags paramflags, out int Attr, out global::Types.eOnOfflineIdx Status)
			{
				// The semaphore counts the callbacks, so each wait takes exactly one queued group,
				// also when several callbacks arrive before a wait.
				_ReceivedEvent.WaitOne();
				lock(_receivedCallbacks.SyncRoot)
				{
					value = (global::Types.IAttributeValueBase) _receivedCallbacks.Dequeue();
					attrflags = (global::Types.tAttributeFlags) _receivedCallbacks.Dequeue();
					paramflags = (global::Types.tParamFlags) _receivedCallbacks.Dequeue();
					Attr = (int) _receivedCallbacks.Dequeue();
					Status = (global::Types.eOnOfflineIdx) _receivedCallbacks.Dequeue();
				}				
			}

			/// <summary>
			/// Timed variant. If no callback arrives within timeOutMsec it returns false with a
			/// null value and zeroed outputs, leaving the queue untouched.
			/// </summary>
			public bool WaitGetReceivedData(int timeOutMsec, out global::Types.IAttributeValueBase value, out global::Types.tAttributeFlags attrflags, out global::Types.tParamFlags paramflags, out int Attr, out global::Types.eOnOfflineIdx Status)
			{
				bool isTimeoutException = !_ReceivedEvent.WaitOne(timeOutMsec, false);
				if (! isTimeoutException)
				{ 
					lock(_receivedCallbacks.SyncRoot)
					{
						value = (global::Types.IAttributeValueBase) _receivedCallbacks.Dequeue();
						attrflags = (global::Types.tAttributeFlags) _receivedCallbacks.Dequeue();
						paramflags = (global::Types.tParamFlags) _receivedCallbacks.Dequeue();
						Attr = (int) _receivedCallbacks.Dequeue();
						Status = (global::Types.eOnOfflineIdx) _receivedCallbacks.Dequeue();
					}
				}
				else
				{
					value = null;
					attrflags = (global::Types.tAttributeFlags)0;
					paramflags = (global::Types.tParamFlags)0;
					Attr = 0;
					Status = (global::Types.eOnOfflineIdx)0;
				}
				return (!isTimeoutException);
			}

			/// <summary>
			/// The enqueue order must match the dequeue order in both WaitGetReceivedData methods.
			/// Release comes after the lock, so a woken reader always finds the whole group queued.
			/// </summary>
			private void myCallBackMethod (global::Types.IAttributeValueBase value, global::Types.tAttributeFlags attrflags, global::Types.tParamFlags paramflags, int Attr, global::Types.eOnOfflineIdx Status)
			{
				lock(_receivedCallbacks.SyncRoot)
				{
					this._receivedCallbacks.Enqueue(value);
					this._receivedCallbacks.Enqueue(attrflags);
					this._receivedCallbacks.Enqueue(paramflags);
					this._receivedCallbacks.Enqueue(Attr);
					this._receivedCallbacks.Enqueue(Status);
				}
				_ReceivedEvent.Release();
			}
			
		}
		#endregion

		#region ddems Functions

		/// <summary>
		/// Joins two messages with a blank line between them and shows the result through
		/// __DDC__FDTErrorMessage; for "A" and "B" the text is A, two newlines, then B.
		/// </summary>
		private static void __DDC__FDTErrorMessage2(CDDMethodContext context, sbyte[] message1, sbyte[] message2)
		{
			string message = __ddc__ToString (message1) + System.Environment.NewLine + System.Environment.NewLine + __ddc__ToString (message2);
			__DDC__FDTErrorMessage (context, message);
		}
		#endregion
	}	//internal class CDDMethod

	/// <summary>
	/// Runs one DD method delegate on a dedicated thread. The constructor starts the thread as its
	/// last step, so every field is set before the thread reads it.
	/// </summary>
	public class CDDMethodThread
	{
		// fields
		private int m_InstanceNo;
		private DeviceDriver.Types.tStartCompute m_DDMethod;
		private DeviceDriver.AttributeComputation.CAttributeComputation m_attrComp;
		private DeviceDriver.Types.eAttributeIdx m_attr;
		private global::Types.eOnOfflineIdx m_OnOffl;
		private tMethodExecCallBack m_callback;
		private System.Threading.Thread m_hMethodThread;

		private readonly bool	m_allowGUIAccess;
		private readonly bool	m_allowGUILock;

		/// <summary>
		/// DDMethodThread sets this at its start, so a CDDMethodContext constructed on that thread
		/// reads it through isGUIAccessAllowedForThread.
		/// </summary>
		[System.ThreadStaticAttribute]
		private static bool _TS_allowGuiAccessForThread;

		// methods
		public static bool isGUIAccessAllowedForThread()
		{
			return _TS_allowGuiAccessForThread;
		}

		internal CDDMethodThread (DeviceDriver.Types.tStartCompute DDMethod, DeviceDriver.AttributeComputation.CAttributeComputation attrComp, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
		{
			m_DDMethod = DDMethod;
			m_attrComp = attrComp;
			m_attr = attr;
			m_OnOffl = OnOffl;
			m_allowGUIAccess = allowGUIAccess;
			m_allowGUILock = allowGUILock;
			m_callback = callback;
			// In the shown code the instance number is used only to name the thread.
			m_InstanceNo = m_attrComp.GetInstanceNo();
			StartMethodThread();
		}
		
		private void StartMethodThread()
		{	
			m_hMethodThread = new System.Threading.Thread (new System.Threading.ThreadStart (this.DDMethodThread));
			// Names look like "DevDrvr[3].DDMethodExec", with "-noUI" appended when GUI access is
			// off.
			m_hMethodThread.Name = "DevDrvr[" + m_InstanceNo + "].DDMethodExec" + ((m_allowGUIAccess) ? "":"-noUI");
			m_hMethodThread.Start();
		}

		private void DDMethodThread ()
		{
			// This runs on the new thread. The flag is thread-static, so setting it from the
			// constructing thread would not reach the method.
			_TS_allowGuiAccessForThread = m_allowGUIAccess;

			CDeviceDriver.eExecutionMode executionModeAtMethodStart = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
			CDeviceDriver.eExecutionMode executionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

			// Only runs with GUI access lock the GUI (when asked to) and switch both execution
			// modes; the previous modes are kept so they can be restored afterwards.
			if(m_allowGUIAccess)
			{
				if(m_allowGUILock)
					m_attrComp.SDKModule.PerformLockGUI();

				executionModeAtMethodStart = m_attrComp.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode );
				executionMode = m_attrComp.DeviceInteraction.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode );
			}

			bool plugin_exception_raised = false;
			try
			{
				// Any exception from the method is caught here and only changes the status
				// reported to the callback to aborted.
				m_DDMethod(m_attrComp, m_attr, m_OnOffl);
			}
			catch(Exception)
			{
				plugin_exception_raised = true;
			}
			
			try
			{
				System.Threading.Thread.Sleep(1);
			}
			catch(Exception)
			{
			}

			if(m_allowGUIAccess)
			{
				// Restoring is skipped only when the run started in IdentCheckMode and the
				// attribute computation is now in NormalRunningMode. Any other combination
				// restores the saved modes; for example, a run that started in NormalRunningMode
				// always restores.
				if(	(executionModeAtMethodStart != CDeviceDriver.eExecutionMode.IdentCheckMode)
					|| (m_attrComp.GetExecutionMode() != CDeviceDriver.eExecutionMode.NormalRunningMode)		
					)
				{
					// executionMode is reused: before this call it holds the saved device
					// interaction mode, and afterwards the value returned by the restore, which
					// the second assert checks.
					CDeviceDriver.eExecutionMode executionModeAtMethodstop = m_attrComp.SetExecutionMode(executionModeAtMethodStart);
					executionMode = m_attrComp.DeviceInteraction.SetExecutionMode(executionMode);

					// If any exceptions are logged: remove or change to int/int comparison
					CDeviceDriver.Assert(executionModeAtMethodstop == CDeviceDriver.eExecutionMode.MethodExecutionMode,
						"Executionmode of AttibuteComputation changed during DD-Method run:  " + executionModeAtMethodStart + " --> " + executionModeAtMethodstop, null);
					CDeviceDriver.Assert(executionMode == CDeviceDriver.eExecutionMode.MethodExecutionMode,
						"Executionmode of DeviceInteraction changed during DD-Method run", null);
				}
				// Unlocks only when this run locked, so lock and unlock stay paired.
				if(m_allowGUILock)
					m_attrComp.SDKModule.PerformUnlockGUI();
			}
			// Runs last, after the modes are restored and the GUI is unlocked. A null callback
			// means nobody is told; otherwise it receives aborted if the method threw, else ended.
			if(m_callback != null)
			{
				if(plugin_exception_raised)
					m_callback(eMethodExecStatus.aborted);
				else
					m_callback(eMethodExecStatus.ended);
			}
		}	//private void DDMethodThread ()

	}
}
