/*
 * Holds one operating-room status entry for an application: when it happened, which doctor acted,
 * which executing department, and a status code with its description, plus an optional extension
 * map. All members are field pass-throughs with no checks.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class OperationCheckStatusParam
    {
        /// <summary>
        ///申请单号     ApplyNo
        /// </summary>
        private String applyNo;

        /// <summary>
        /// 操作日期     OperatingTIme
        /// </summary>
        private String operatingTIme;

        /// <summary>
        /// 操作人员编号     DoctorCode
        /// </summary>
        private String doctorCode;

        /// <summary>
        /// 操作人员姓名  DoctorName
        /// </summary>
        private String doctorName;

        /// <summary>
        /// 执行科室代码  ExecutDeptCode
        /// </summary>
        private String executDeptCode;
        /// <summary>
        ///执行科室名称    ExecutDeptName
        ///（门诊这是执行科室，输血不需要）
        /// </summary>
        private String executDeptName;

        /// <summary>
        /// 操作状态编码	OperationStatsCode
        /// (045.500 术间状态码表（1：手术即将开始、2：手术开始、3：手术结束）)
        /// </summary>
        private String operationStatsCode;

        /// <summary>
        /// 操作状态描述  OperationStatsName
        /// (045.500 术间状态码表（1：手术即将开始、2：手术开始、3：手术结束）)
        /// </summary>
        private String operationStatsName;

        /// <summary>
        ///对外扩展参数
        /// </summary>
        private Dictionary<string, object> expandMap;

        public string ApplyNo { get => applyNo; set => applyNo = value; }
        /// <summary>
        /// OperatingTIme is a string, so the time format is left to the caller.
        /// </summary>
        public string OperatingTIme { get => operatingTIme; set => operatingTIme = value; }
        public string DoctorCode { get => doctorCode; set => doctorCode = value; }
        public string DoctorName { get => doctorName; set => doctorName = value; }
        /// <summary>
        /// Executing department code and name are independent; nothing keeps them in step.
        /// </summary>
        public string ExecutDeptCode { get => executDeptCode; set => executDeptCode = value; }
        public string ExecutDeptName { get => executDeptName; set => executDeptName = value; }
        /// <summary>
        /// OperationStatsCode and OperationStatsName are separate strings; the code table in their
        /// field comments is not enforced, so any value is stored and the name is not derived from
        /// the code.
        /// </summary>
        public string OperationStatsCode { get => operationStatsCode; set => operationStatsCode = value; }
        public string OperationStatsName { get => operationStatsName; set => operationStatsName = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
