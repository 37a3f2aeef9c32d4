/*
 * Carries one check-status entry for an application number: who acted, when, in which executing
 * department, and the resulting status code and text. CheckStatusInfoUpdateParam holds a list of
 * these, so one update message can report several entries.
 */
using System;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class CheckStatusInfoParam
    {
        /// <summary>
        /// 申请单号
        /// </summary>
        private String applyNo;
        /// <summary>
        /// 操作日期
        /// </summary>
        private String operationDate;
        /// <summary>
        /// 操作人员编号
        /// </summary>
        private String operatorNumber;
        /// <summary>
        /// 操作人员姓名
        /// </summary>
        private String operatorName;
        /// <summary>
        /// 执行科室代码	FrequencyDeptCode	是
        ///（门诊这是执行科室，输血不需要）
        /// </summary>
        private String frequencyDeptCode;
        /// <summary>
        /// 执行科室名称(门诊这是执行科室，输血不需要)
        /// </summary>
        private String frequencyDeptName;
        /// <summary>
        /// 核查状态编码
        /// </summary>
        private String checkStatusCode;
        /// <summary>
        /// 核查状态描述
        /// </summary>
        private String checkStatusName;
        /// <summary>
        /// Every property is a plain pass-through to its field with no parsing or validation;
        /// OperationDate stays a string, so its format is whatever the caller supplies, and unset
        /// fields remain null.
        /// </summary>
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public string OperationDate { get => operationDate; set => operationDate = value; }
        public string OperatorNumber { get => operatorNumber; set => operatorNumber = value; }
        public string OperatorName { get => operatorName; set => operatorName = value; }
        /// <summary>
        /// Department code and name are set separately; nothing here keeps them consistent.
        /// </summary>
        public string FrequencyDeptCode { get => frequencyDeptCode; set => frequencyDeptCode = value; }
        public string FrequencyDeptName { get => frequencyDeptName; set => frequencyDeptName = value; }
        public string CheckStatusCode { get => checkStatusCode; set => checkStatusCode = value; }
        public string CheckStatusName { get => checkStatusName; set => checkStatusName = value; }
    }
}
