namespace DeviceDriver.Types
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Maps each parameter idxParam_X to its value attribute attrIdx_X__ParamValueAttr and back.
    /// </summary>
    public static class CAttributeIdx
    {
        private static readonly Dictionary<eParamIdx, eAttributeIdx> m_ValueAttrOfParam = new Dictionary<eParamIdx, eAttributeIdx>();
        private static readonly Dictionary<eAttributeIdx, eParamIdx> m_ParamOfValueAttr = new Dictionary<eAttributeIdx, eParamIdx>();

        static CAttributeIdx()
        {
            foreach (string paramName in Enum.GetNames(typeof(eParamIdx)))
            {
                eAttributeIdx attr;
                if (paramName.StartsWith("idxParam_") && Enum.TryParse("attrIdx_" + paramName.Substring("idxParam_".Length) + "__ParamValueAttr", out attr))
                {
                    eParamIdx param = (eParamIdx)Enum.Parse(typeof(eParamIdx), paramName);
                    m_ValueAttrOfParam[param] = attr;
                    m_ParamOfValueAttr[attr] = param;
                }
            }
        }

        /// <summary>
        /// Returns the value attribute of paramIdx, or noAttributeIdx.
        /// </summary>
        public static eAttributeIdx ParamIdx2ValueAttrIdx(eParamIdx paramIdx)
        {
            eAttributeIdx attr;
            return m_ValueAttrOfParam.TryGetValue(paramIdx, out attr) ? attr : eAttributeIdx.noAttributeIdx;
        }

        /// <summary>
        /// Returns the parameter whose value attribute is attrIdx, or noParamIdx.
        /// </summary>
        public static eParamIdx ValueAttrIdx2ParamIdx(eAttributeIdx attrIdx)
        {
            eParamIdx param;
            return m_ParamOfValueAttr.TryGetValue(attrIdx, out param) ? param : eParamIdx.noParamIdx;
        }
    }
}
