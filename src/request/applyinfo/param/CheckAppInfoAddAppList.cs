/*
 * Describes one examination item in an examination application: the order id; the item, method,
 * type and body part, each as a code and a name; and the frequency with its department. It is the
 * element type of CheckAppInfoAddParam.CheckAppLists, and each property only stores and returns a
 * string that is null until set.
 */
using System;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// Code and name pairs are stored independently, so setting CheckItemCode does not fill in
    /// CheckItemName.
    /// </summary>
    public class CheckAppInfoAddAppList
    {
        /// <summary>
        /// 医嘱Id
        /// </summary>
        private String orderId;

        /// <summary>
        /// 检查项目编码
        /// </summary>
        private String checkItemCode;

        /// <summary>
        /// 检查项目名称
        /// </summary>
        private String checkItemName;

        /// <summary>
        /// 检查方法编码
        /// </summary>
        private String checkMethodCode;

        /// <summary>
        /// 检查方法名称
        /// </summary>
        private String checkMethodName;

        /// <summary>
        /// 检查类型编码
        /// </summary>
        private String checkTypeCode;

        /// <summary>
        /// 检查类型名称
        /// </summary>
        private String checkTypeName;

        /// <summary>
        /// 检查部位编码
        /// </summary>
        private String checkPartCode;

        /// <summary>
        /// 检查部位名称
        /// </summary>
        private String checkPartName;

        /// <summary>
        /// 频次
        /// </summary>
        private String frequencyTime;

        /// <summary>
        /// 频次科室编码
        /// </summary>
        private String frequencyDeptCode;

        /// <summary>
        /// 频次科室名称
        /// </summary>
        private String frequencyDeptName;

        /// <summary>
        /// OrderId is not checked for uniqueness, so two items in one list may carry the same order
        /// id.
        /// </summary>
        public String OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public String CheckItemCode
        {
            get { return checkItemCode; }
            set { checkItemCode = value; }
        }

        public String CheckItemName
        {
            get { return checkItemName; }
            set { checkItemName = value; }
        }

        public String CheckMethodCode
        {
            get { return checkMethodCode; }
            set { checkMethodCode = value; }
        }

        public String CheckMethodName
        {
            get { return checkMethodName; }
            set { checkMethodName = value; }
        }

        public String CheckTypeCode
        {
            get { return checkTypeCode; }
            set { checkTypeCode = value; }
        }

        public String CheckTypeName
        {
            get { return checkTypeName; }
            set { checkTypeName = value; }
        }

        public String CheckPartCode
        {
            get { return checkPartCode; }
            set { checkPartCode = value; }
        }

        public String CheckPartName
        {
            get { return checkPartName; }
            set { checkPartName = value; }
        }

        /// <summary>
        /// FrequencyTime is text rather than a number, and FrequencyDeptCode and FrequencyDeptName
        /// are set separately from it.
        /// </summary>
        public String FrequencyTime
        {
            get { return frequencyTime; }
            set { frequencyTime = value; }
        }

        public String FrequencyDeptCode
        {
            get { return frequencyDeptCode; }
            set { frequencyDeptCode = value; }
        }

        public String FrequencyDeptName
        {
            get { return frequencyDeptName; }
            set { frequencyDeptName = value; }
        }
    }
}
