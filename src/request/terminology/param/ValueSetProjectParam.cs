/*
 * Leaf level of the terminology payload: one project under a value set, with its code, name,
 * status code and an ExpandMap. Plain properties with no checks, so all four start null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace transfer.com.solviria.transfer.request.terminology.param
{
    /// <summary>
    /// 术语项目入参
    /// </summary>
    public class ValueSetProjectParam
    {
        /// <summary>
        /// 项目唯一标识
        /// </summary>
        private string valueSetProjectCode;
        /// <summary>
        /// 项目名称
        /// </summary>
        private string valueSetProjectName;
        /// <summary>
        /// 项目状态标识
        /// </summary>
        private string valueSetProjectStatusCode;
        /// <summary>
        /// 扩展 Map 集合
        /// </summary>
        private Dictionary<string, Object> expandMap;

        /// <summary>
        /// Nested counterpart of the flat ValueSetProjectCode on the query input.
        /// </summary>
        public string ValueSetProjectCode { get => valueSetProjectCode; set => valueSetProjectCode = value; }
        public string ValueSetProjectName { get => valueSetProjectName; set => valueSetProjectName = value; }
        /// <summary>
        /// Free text; no allowed values are defined or checked here.
        /// </summary>
        public string ValueSetProjectStatusCode { get => valueSetProjectStatusCode; set => valueSetProjectStatusCode = value; }
        /// <summary>
        /// Holds the dictionary by reference, with Object values that need casting on read.
        /// </summary>
        public Dictionary<string, Object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
