/*
 * Implements refresh relations on cached device parameters. Each method runs only for the online
 * index and only when the interaction's RefreshMode is not Device. In that case it reads one
 * watched device parameter and compares it with the value last stored in the relation's own
 * attribute. If they differ, or no value is stored yet, it calls Destroy on a fixed list of other
 * parameters for that index and then stores a clone of the new value in the attribute. The
 * attribute therefore acts as the remembered previous value that drives change detection from one
 * call to the next. Every method, whichever branch it takes, ends by clearing
 * aflgNextComputationCommand on the attribute, and the relations chain into one another through
 * the parameters they destroy.
 */
using Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// One static logger shared by every instance and by all parts of this partial class, named
        /// after the declaring type found through reflection. In the code here it is used only for
        /// a debug message each time a relation detects a change and destroys parameters.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    //    ComputationCommandType=MRELCMD_REFRESH~COMPUTATION_LOCATION=cil
        private static void StartCompute_attrIdx_DIAGTB_0_REFRESH2_parReset_refresh_cil_refresh_relation_attr(
            CAttributeComputation me,
            DeviceDriver.Types.eAttributeIdx attr, 
            global::Types.eOnOfflineIdx idx)
        {
//COMPUTATION:BEGIN:RIGHT_SIDE_CLASS_CIL
            if (idx ==  eOnOfflineIdx.onOffIdxOnline && 
                me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
            {
                // Relation watching the DIAGTB PARRESET parameter. This block is reached only for
                // the online index with a RefreshMode other than Device. Otherwise nothing is read
                // or destroyed, and the flag is cleared below. The explicit casts throw
                // InvalidCastException if either the device parameter or the attribute holds a
                // value object of another type. The attribute side is read second so that the
                // fresh device value can be compared with what this relation stored last time.
                DeviceDriver.Types.CAttrValueUnsignedInteger2 cAttrValueUnsignedInteger2 = 
                    (DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM16_PARRESET, idx);
                // Read the current value of the attribute
                DeviceDriver.Types.CAttrValueUnsignedInteger2 attrValueUnsignedInteger2 =
                    (DeviceDriver.Types.CAttrValueUnsignedInteger2)me.AttributeGetValue(attr, idx);
                // A null attribute means this relation has not stored a value yet, so the first
                // online run always takes the change path: it destroys the list and seeds the
                // attribute. Only the value fields are compared. For example, with 3 stored and 5
                // read from the device, the values differ, so the list is destroyed and 5 is
                // stored. On the next run the device again reads 5 and the stored value is 5, so
                // nothing is destroyed.
                if (attrValueUnsignedInteger2 == null ||
                    attrValueUnsignedInteger2.value != cAttrValueUnsignedInteger2.value)
                {
                    // Logged only on the change path, so an unchanged refresh leaves no trace in
                    // the debug log.
                    log.Debug("REFRESH parReset_refresh Destroying Parameters");
                    // Destroy Parameters relying on "attr"
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM19_PARTANKPROPERTIES, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM20_PARMEDIUMCONDITION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM21_PARPROCESSPROPERTIES, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM27_PAREMPTYCALIBRATION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM28_PARFULLCALIBRATION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM38_PAROUTPUTONALARM, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM39_PARREACTIONLOSTECHO, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM40_PARRAMPINPERCENTPERMIN, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM41_PARDELAYTIMEONLOSTECHO, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM42_PARLEVELWITHINSAFETYDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM43_PARINSAFETYDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM44_PARACKNOWLEDGEALARM, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM45_PARBROKENPROBEDETECTION, idx);
                    // PARENDOFPROBE sits in the middle of this list, while the related probe
                    // parameters 23 to 26 come last. The operation-code relation below destroys
                    // the same parameters but places 23 to 26 directly after PARENDOFPROBE.
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM22_PARENDOFPROBE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM50_PARINPUTLEVELHALFAUTOMATIC, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM54_PARCYLINDERVESSEL, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM30_PARCHECKDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM33_PARPRESMAPRANGE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM34_PARDELETEMAPPING, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM29_PARECHOQUALITYFMP, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM35_PAROFFSETOFMEASUREDDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM36_PAROUTPUTDAMPING, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM37_PARHIGHBLOCKINGDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM56_PARSIMULATIONVALUELEVEL, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME, idx);
                    // The display parameters DISP2TB 13 to 17 are destroyed here too. Among them
                    // are PARAM15 and PARAM16, the parameters watched by the two DISP2TB relations
                    // further down. A reset-value change therefore also reaches the parameters
                    // those relations read.
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM13_PARLANGUAGE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM14_PARBACKTOHOME, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM15_PARFORMATDISPLAYFT, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM16_PARNOOFDECIMALS, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM17_PARSEPARATIONCHARACTER, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM67_PARACTUALERROR, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM14_PARLASTERROR, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM15_PARCLEARLASTERROR, idx);
                    // Destroys PAROPERATIONCODE, the parameter watched by the REFRESH3 relation.
                    // That relation in turn destroys PARRESET. Apart from that swap, and the order
                    // of the probe entries, the two lists name the same 57 parameters. Neither
                    // list contains the parameter its own relation has just read.
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM59_PARMEASUREDDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM60_PARMEASUREDLEVEL, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM62_PARAPPLICATIONPARAMETER, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM18_PARPROTSOFTVERSIONSTRING, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM63_PARDISTANCEUNIT, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM64_PARDOWNLOADMODE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM65_PARABSMAXMESSDIST, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM66_PAREDITRANGEMAXSAMPLEDIST, idx);
                    // The four probe parameters close this list. Because they are destroyed before
                    // the attribute is updated, a failure in any Destroy call here skips both
                    // AttributeSetValue and the flag clearing. The old value then stays stored, so
                    // a later run of this relation would see the difference again.
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM23_PARPROBESHORTENED, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM24_PARPROBEFREE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM25_PARPROBELENGTH, idx);
                    // After the last Destroy the attribute receives the result of Clone() rather
                    // than the device parameter's own value object. The comparison on the next run
                    // is then made against this stored result.
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM26_PARPROBELENGTHSETUP, idx);
                    
                    // Update the attribute
                    me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)cAttrValueUnsignedInteger2.Clone());
                }
            }
//COMPUTATION:END:RIGHT_SIDE_CLASS_CIL

//COMPUTATION:BEGIN:LAST_SIDE_CLASS_CIL
            // Clear the flag and leave
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aflgNextComputationCommand);
//COMPUTATION:END:LAST_SIDE_CLASS_CIL
        }

    //    ComputationCommandType=MRELCMD_REFRESH~COMPUTATION_LOCATION=cil
        private static void StartCompute_attrIdx_DIAGTB_0_REFRESH3_parOperationCode_refresh_cil_refresh_relation_attr(
            CAttributeComputation me,
            DeviceDriver.Types.eAttributeIdx attr, 
            global::Types.eOnOfflineIdx idx)
        {
//COMPUTATION:BEGIN:RIGHT_SIDE_CLASS_CIL
            if (idx ==  eOnOfflineIdx.onOffIdxOnline && 
                me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
            {
                // Relation watching the DIAGTB PAROPERATIONCODE parameter. It follows the same
                // steps as the PARRESET relation: the online and RefreshMode guard, a read from
                // the device parameter, a read from the attribute, then compare. The types are the
                // same as well, so the same InvalidCastException applies if either value object is
                // of another type.
                DeviceDriver.Types.CAttrValueUnsignedInteger2 cAttrValueUnsignedInteger2 = 
                    (DeviceDriver.Types.CAttrValueUnsignedInteger2)me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM17_PAROPERATIONCODE, idx);
                // Read the current value of the attribute
                DeviceDriver.Types.CAttrValueUnsignedInteger2 attrValueUnsignedInteger2 =
                    (DeviceDriver.Types.CAttrValueUnsignedInteger2)me.AttributeGetValue(attr, idx);
                // As in the reset relation, a missing stored value counts as a change. Only the
                // unsigned value fields are compared, so an equal value causes no Destroy calls
                // and leaves the attribute as it is.
                if (attrValueUnsignedInteger2 == null ||
                    attrValueUnsignedInteger2.value != cAttrValueUnsignedInteger2.value)
                {
                    // Emitted once per detected change, before any parameter is destroyed.
                    log.Debug("REFRESH parOperationCode_refresh Destroying Parameters");
                    // Destroy Parameters relying on "attr"
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM19_PARTANKPROPERTIES, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM20_PARMEDIUMCONDITION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM21_PARPROCESSPROPERTIES, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM27_PAREMPTYCALIBRATION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM28_PARFULLCALIBRATION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM38_PAROUTPUTONALARM, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM39_PARREACTIONLOSTECHO, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM40_PARRAMPINPERCENTPERMIN, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM41_PARDELAYTIMEONLOSTECHO, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM42_PARLEVELWITHINSAFETYDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM43_PARINSAFETYDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM44_PARACKNOWLEDGEALARM, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM45_PARBROKENPROBEDETECTION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM22_PARENDOFPROBE, idx);
                    // The probe parameters 23 to 26 follow PARENDOFPROBE directly in this list,
                    // whereas the reset relation destroys them last.
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM23_PARPROBESHORTENED, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM24_PARPROBEFREE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM25_PARPROBELENGTH, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM26_PARPROBELENGTHSETUP, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM46_PARLEVELULLAGEMODE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM47_PARLINEARISATION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM48_PARCUSTOMERUNIT, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM49_PARTABLENUMBER, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM50_PARINPUTLEVELHALFAUTOMATIC, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM51_PARINPUTLEVELMANUAL, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM52_PARINPUTVOLUME, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM53_PARMAXVOLUME, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM54_PARCYLINDERVESSEL, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM30_PARCHECKDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM31_PARSUPPRESSIONDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM32_PARSTARTMAPPINGRECORD, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM33_PARPRESMAPRANGE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM34_PARDELETEMAPPING, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM29_PARECHOQUALITYFMP, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM35_PAROFFSETOFMEASUREDDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM36_PAROUTPUTDAMPING, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM37_PARHIGHBLOCKINGDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM55_PARSIMULATION, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM56_PARSIMULATIONVALUELEVEL, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM57_PARSIMULATIONVALUEVOLUME, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM13_PARLANGUAGE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM14_PARBACKTOHOME, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM15_PARFORMATDISPLAYFT, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM16_PARNOOFDECIMALS, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM17_PARSEPARATIONCHARACTER, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM67_PARACTUALERROR, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM14_PARLASTERROR, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM15_PARCLEARLASTERROR, idx);
                    // Destroys PARRESET, the parameter the REFRESH2 relation reads. A change
                    // detected here therefore also clears the parameter that relation reads.
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM16_PARRESET, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM59_PARMEASUREDDISTANCE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM60_PARMEASUREDLEVEL, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM62_PARAPPLICATIONPARAMETER, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DIAGTB_0_PARAM18_PARPROTSOFTVERSIONSTRING, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM63_PARDISTANCEUNIT, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM64_PARDOWNLOADMODE, idx);
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM65_PARABSMAXMESSDIST, idx);
                    // This is the last Destroy. The attribute is set only after it, and if any of
                    // the 57 Destroy calls above throws, the stored operation code keeps its old
                    // value.
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM66_PAREDITRANGEMAXSAMPLEDIST, idx);
                    
                    // Update the attribute
                    me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)cAttrValueUnsignedInteger2.Clone());
                }
            }
//COMPUTATION:END:RIGHT_SIDE_CLASS_CIL

//COMPUTATION:BEGIN:LAST_SIDE_CLASS_CIL
            // Clear the flag and leave
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aflgNextComputationCommand);
//COMPUTATION:END:LAST_SIDE_CLASS_CIL
        }

    //    ComputationCommandType=MRELCMD_REFRESH~COMPUTATION_LOCATION=cil
        private static void StartCompute_attrIdx_DISP2TB_0_REFRESH1_parFormatDisplay_ft_refresh_cil_refresh_relation_attr(
            CAttributeComputation me,
            DeviceDriver.Types.eAttributeIdx attr, 
            global::Types.eOnOfflineIdx idx)
        {
//COMPUTATION:BEGIN:RIGHT_SIDE_CLASS_CIL
            if (idx ==  eOnOfflineIdx.onOffIdxOnline && 
                me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
            {
                // Relation watching DISP2TB PARAM15 (PARFORMATDISPLAYFT), held as a
                // CAttrValueEnum1 on both the device side and the attribute side. It passes the
                // same online and RefreshMode guard as the diagnostic relations. An explicit cast
                // fails with InvalidCastException if a value object of another type is stored.
                DeviceDriver.Types.CAttrValueEnum1 cAttrValueEnum1 = 
                    (DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM15_PARFORMATDISPLAYFT, idx);
                // Read the current value of the attribute
                DeviceDriver.Types.CAttrValueEnum1 attrValueEnum1 =
                    (DeviceDriver.Types.CAttrValueEnum1)me.AttributeGetValue(attr, idx);
                // Compares the enum value fields. A null attribute, meaning nothing has been
                // stored yet, counts as a change, so the first online run always destroys both
                // parameters and stores the current format.
                if (attrValueEnum1 == null ||
                    attrValueEnum1.value != cAttrValueEnum1.value)
                {
                    // Debug output is written only when the format value differs from the stored
                    // one.
                    log.Debug("REFRESH parFormatDisplay_ft_refresh Destroying Parameters");
                    // Destroy Parameters relying on "attr"
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM16_PARNOOFDECIMALS, idx);
                    // Only PARNOOFDECIMALS and PARSEPARATIONCHARACTER are destroyed.
                    // PARNOOFDECIMALS is the parameter watched by the next relation, which in turn
                    // destroys PARMEASUREDVALUE, so a format change propagates along this chain.
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM17_PARSEPARATIONCHARACTER, idx);
                    
                    // Update the attribute
                    me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)cAttrValueEnum1.Clone());
                }
            }
//COMPUTATION:END:RIGHT_SIDE_CLASS_CIL

//COMPUTATION:BEGIN:LAST_SIDE_CLASS_CIL
            // Clear the flag and leave
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aflgNextComputationCommand);
//COMPUTATION:END:LAST_SIDE_CLASS_CIL
        }

    //    ComputationCommandType=MRELCMD_REFRESH~COMPUTATION_LOCATION=cil
        private static void StartCompute_attrIdx_DISP2TB_0_REFRESH2_parNoOfDecimals_refresh_cil_refresh_relation_attr(
            CAttributeComputation me,
            DeviceDriver.Types.eAttributeIdx attr, 
            global::Types.eOnOfflineIdx idx)
        {
//COMPUTATION:BEGIN:RIGHT_SIDE_CLASS_CIL
            if (idx ==  eOnOfflineIdx.onOffIdxOnline && 
                me.m_DeviceInteraction.RefreshMode != E_REFRESH_TYPE.Device)
            {
                // Relation watching DISP2TB PARAM16 (PARNOOFDECIMALS) as a CAttrValueEnum1. It
                // runs under the same online and RefreshMode guard as the other relations, and the
                // flag is cleared whether or not a change is found.
                DeviceDriver.Types.CAttrValueEnum1 cAttrValueEnum1 = 
                    (DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.idxParam_DISP2TB_0_PARAM16_PARNOOFDECIMALS, idx);
                // Read the current value of the attribute
                DeviceDriver.Types.CAttrValueEnum1 attrValueEnum1 =
                    (DeviceDriver.Types.CAttrValueEnum1)me.AttributeGetValue(attr, idx);
                // As in the other relations, a missing stored value or differing value fields
                // select the change path. For example, with 2 stored and 3 read from the device,
                // the dependent parameter is destroyed and 3 is stored for the next comparison.
                if (attrValueEnum1 == null ||
                    attrValueEnum1.value != cAttrValueEnum1.value)
                {
                    // This relation has a single dependent: only PARMEASUREDVALUE is destroyed
                    // before the new decimals value is cloned into the attribute.
                    log.Debug("REFRESH parNoOfDecimals_refresh Destroying Parameters");
                    // Destroy Parameters relying on "attr"
                    me.m_DeviceInteraction.Destroy(DeviceDriver.Types.eParamIdx.idxParam_eh_guidedradarlevel_cal_basic_0_PARAM18_PARMEASUREDVALUE, idx);
                    
                    // Update the attribute
                    me.AttributeSetValue(attr, idx, (DeviceDriver.Types.CAttributeValueBase)cAttrValueEnum1.Clone());
                }
            }
//COMPUTATION:END:RIGHT_SIDE_CLASS_CIL

//COMPUTATION:BEGIN:LAST_SIDE_CLASS_CIL
            // Clear the flag and leave
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aflgNextComputationCommand);
//COMPUTATION:END:LAST_SIDE_CLASS_CIL
        }
    }
}
