/*
 * Two resource-block device methods, each run as an attribute computation. The first reads a
 * block-error value, keeps only its bit with value 8 and writes the result to another item. The
 * second reads an item and calls method_abort unless its value is exactly 1. Both build a
 * CDDMethodContext from the computation cast to CProducerConsumer and do their work inside try.
 * Any exception, thread aborts included, is reported through EmitError and sets m_Aborting. The
 * context is terminated in finally, then a generic exception is thrown if m_Aborting is set.
 */
#pragma warning restore 219

using Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

using System;

using Object = System.Object;
using ThreadAbortException = System.Threading.ThreadAbortException;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
		#region Methods

		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD1_get_Simulation_from_BlockError_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
            // The cast runs before the try, so if me is not a CProducerConsumer the
            // InvalidCastException bypasses EmitError and TerminateMethod.
            CProducerConsumer prod = (CProducerConsumer)me;
        	CDDMethodContext CTX = new CDDMethodContext(prod, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR");
        	try																														  
        	{                                                                                                                             
                uint local___myBlockError = 0;     


	        /* Variable Statements */
                get_unsigned_value(CTX, __ddc__item_id(183), 0, ref local___myBlockError); 


                // Only the bit with value 8 survives, so the result is either 0 or 8: 13 (binary
                // 1101) gives 8, and 7 (binary 0111) gives 0.
                local___myBlockError = (uint)(((Int32)local___myBlockError & 8));
                put_unsigned_value(CTX, __ddc__item_id(174), 0, local___myBlockError);

                // Reached only if the read and the write above did not throw.
                save_on_exit(CTX);                

          
	        
			}
			catch (ThreadAbortException ex)
			{
				// ResetAbort cancels the pending thread abort, so execution goes on to finally and
				// the final throw instead of the abort being raised again when this catch ends.
				System.Threading.Thread.ResetAbort();
				
				CTX.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + ex.Message);
			}
			catch (Exception e)
			{
				CTX.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + e.Message);
			}
			finally 
			{
				// Runs on success and failure alike, so the context is terminated before
				// m_Aborting is checked.
				CTX.TerminateMethod();
			}		
			
        	// Callers get one generic exception; the original message reaches only EmitError.
        	if (CTX.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}


		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD2_CheckHardwareLock_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
            CProducerConsumer prod = (CProducerConsumer)me;
        	CDDMethodContext CTX = new CDDMethodContext(prod, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK");              
        	try																														    
        	{                                                                                                                             
	        
	            uint __CIL__ARG__ITEMID___0;
	            
			
				__CIL__ARG__ITEMID___0 = __ddc__item_id(226);
          
                // The item is read at index 0 before its unsigned value is taken below.
                read_value(CTX, __CIL__ARG__ITEMID___0, 0);

                uint attrval_unsigned_value___resource_block_2_0_METHOD_CheckHardwareLock_226 = 0;
				get_unsigned_value(CTX, __CIL__ARG__ITEMID___0, 0, ref attrval_unsigned_value___resource_block_2_0_METHOD_CheckHardwareLock_226);
				
            
              


	        // Any value other than 1, including 0 and 2, leads to method_abort with the
	        // hardware-lock message.
	        if (attrval_unsigned_value___resource_block_2_0_METHOD_CheckHardwareLock_226 != 1)
	        {
		        /* if statement */
                method_abort(CTX,"Hardwarelock is active. Parameters can't be written.");


	        } /* Endif of If Statement*/


			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				
				CTX.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + ex.Message);
			}
			catch (Exception e)
			{
				CTX.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + e.Message);
			}
			finally 
			{
				CTX.TerminateMethod();
			}		
			
        	if (CTX.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		
		#endregion Methods	
    }
}

#pragma warning disable 219
