/*
 * Describes one exam item inside an ExamAppInfoAddParam's ExamAppLists: order id, item and method
 * codes with names, frequency time and department, plus an open map; properties only read and
 * write their fields, and all start as null.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class ExamAppInfoAddAppList
    {
        private string orderId;
        private string examItemCode;
        private string examItemName;
        private string examMethodCode;
        private string examMethodName;
        private string frequencyTime;
        private string frequencyDeptCode;
        private string frequencyDeptName;
        /// <summary>
        /// Per-item extension map, separate from the request-level ExpandMap; it is null until set
        /// and keeps the reference the caller passes.
        /// </summary>
        private Dictionary<string, object> expandMap;

        public string OrderId { get => orderId; set => orderId = value; }
        public string ExamItemCode { get => examItemCode; set => examItemCode = value; }
        public string ExamItemName { get => examItemName; set => examItemName = value; }
        public string ExamMethodCode { get => examMethodCode; set => examMethodCode = value; }
        public string ExamMethodName { get => examMethodName; set => examMethodName = value; }
        public string FrequencyTime { get => frequencyTime; set => frequencyTime = value; }
        public string FrequencyDeptCode { get => frequencyDeptCode; set => frequencyDeptCode = value; }
        public string FrequencyDeptName { get => frequencyDeptName; set => frequencyDeptName = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
