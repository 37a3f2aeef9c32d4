/*
 * Middle level of the register and update payloads. It holds one value set with its code, name,
 * status, version code and version name, plus the projects under it and an ExpandMap. It is the
 * element type of ValueSetParamList in TerminologyRegisterParam and TerminologyUpdateParam. Plain
 * properties only, with no checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace transfer.com.solviria.transfer.request.terminology.param
{
    /// <summary>
    /// 值集入参
    /// </summary>
    public class ValueSetParam
    {
        /// <summary>
        /// 值集唯一标识
        /// </summary>
        private string valueSetCode;
        /// <summary>
        /// 值集名称
        /// </summary>
        private string valueSetName;
        /// <summary>
        /// 值集状态编码
        /// </summary>
        private string valueSetStatusCode;
        /// <summary>
        /// 值集版本唯一标识
        /// </summary>
        private string valueSetVersionCode;
        /// <summary>
        /// 值集版本名称
        /// </summary>
        private string valueSetVersionName;
        /// <summary>
        /// 值集项目
        /// </summary>
        private List<ValueSetProjectParam> valueSetProjectParamList;
        /// <summary>
        /// 扩展 Map 集合
        /// </summary>
        private Dictionary<string, Object> expandMap;

        /// <summary>
        /// Nothing enforces that the code is non-empty or unique within a list, so two entries with
        /// the same code are both kept.
        /// </summary>
        public string ValueSetCode { get => valueSetCode; set => valueSetCode = value; }
        public string ValueSetName { get => valueSetName; set => valueSetName = value; }
        /// <summary>
        /// A free string; no set of allowed status values is defined here.
        /// </summary>
        public string ValueSetStatusCode { get => valueSetStatusCode; set => valueSetStatusCode = value; }
        /// <summary>
        /// Version code and version name are independent; filling one leaves the other null.
        /// </summary>
        public string ValueSetVersionCode { get => valueSetVersionCode; set => valueSetVersionCode = value; }
        public string ValueSetVersionName { get => valueSetVersionName; set => valueSetVersionName = value; }
        /// <summary>
        /// Stores the list reference given; an empty list and null are both allowed.
        /// </summary>
        public List<ValueSetProjectParam> ValueSetProjectParamList { get => valueSetProjectParamList; set => valueSetProjectParamList = value; }
        public Dictionary<string, Object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
