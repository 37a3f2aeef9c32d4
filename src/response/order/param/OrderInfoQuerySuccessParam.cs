/*
 * Carries a successful order query response: the envelope strings with ResponseStatus, the order's
 * creation and review details, a list of order entries of the request-side OrderInfoAddOrderList
 * type, visit, patient, bed, room, department and ward data, the query conditions, and an
 * extension dictionary. Every property is a direct get and set over its private field, so strings,
 * the list, the condition object and the dictionary are null until assigned, and reference values
 * are stored without copying. OrderInfoQuerySuccessService.Response uses Version to build the
 * template path and passes the whole object to XmlUtil.transferXML.
 */
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.order.param;

namespace transfer.com.solviria.transfer.response.order.param
{
    public class OrderInfoQuerySuccessParam
    {
        /**
         *版本号
         */
        private string version;
        /**
         * 响应流水号
         */
        private string responseId;
        /**
         * 响应时间
         */
        private string responseTime;
        /**
         * 接收方编码
         */
        private string receiverCode;
        /**
         * 发送方编码
         */
        private string senderCode;
        /**
         * 响应状态编码
         * 1：响应成功
         * 0：响应失败
         */
        private string responseStatus;
        /**
         * 关联响应流水号
         */
        private string requestId;
        /**
         * 接口名称编码
         */
        private string resultsName;

        /**
         * 医嘱创建时间
         */
        private string orderCreateTime;
        /**
         * 医嘱创建医生签名
         */
        private string orderCreatorAutograph;
        /**
         * 医嘱创建医生ID
         */
        private string orderCreatorId;
        /**
         * 医嘱创建医生
         */
        private string orderCreator;
        /**
         * 创建科室编码
         */
        private string createDepartmentCode;
        /**
         * 创建科室名称
         */
        private string createDepartmentName;
        /**
         * 医嘱审核时间
         */
        private string orderPassTime;
        /**
         * 医嘱审核医生签名
         */
        private string orderPassAutograph;
        /**
         * 医嘱审核医生ID
         */
        private string orderPasserId;
        /**
         * 医嘱审核医生
         */
        private string orderPasser;
        /**
         * 医嘱信息
         */
        private List<OrderInfoAddOrderList> orderAddLists;
        /**
         * 就诊次数
         */
        private string visitsCount;
        /**
         * 就诊序号
         */
        private string visitsSerialNo;
        /**
         * 就诊类型编码
         */
        private string visitsTypeCode;
        /**
         * 就诊类型名称
         */
        private string visitsTypeName;
        /**
         * 区域ID
         */
        private string fieldId;
        /**
         * 门诊号
         */
        private string outPatId;
        /**
         * 本地门诊号
         */
        private string outPatCode;
        /**
         * 住院号
         */
        private string patInHosCode;
        /**
         * 患者手机号码
         */
        private string patientPhone;
        /**
         * 证件号
         */
        private string identityCardNo;
        /**
         * 姓名
         */
        private string patientName;
        /**
         * 性别编码
         */
        private string sexCode;
        /**
         * 性别名称
         */
        private string sexName;
        /**
         * 出生日期
         */
        private string birthTime;
        /**
         * 病历号
         */
        private string healthRecordNo;
        /**
         * 健康卡号
         */
        private string healthCardNo;
        /**
         * 床位ID
         */
        private string bedId;
        /**
         * 床位名称
         */
        private string bedName;
        /**
         * 房间ID
         */
        private string roomId;
        /**
         * 房间名称
         */
        private string roomName;
        /**
         * 科室编码、医疗机构科室代码
         */
        private string departmentCode;
        /**
         * 科室名称
         */
        private string departmentName;
        /**
         * 病区ID
         */
        private string wardId;
        /**
         * 病区名称
         */
        private string wardName;
        /**
         * 住院次数
         */
        private string patInHosId;
        /**
         * 就诊唯一标识
         */
        private string registerId;
        /**
         * 查询条件参数
         */
        private OrderInfoQueryConditionParam orderInfoQueryConditionParam;
        /**
         * 拓展信息
         */
        private Dictionary<string, object> expandDictionary;

        /// <summary>
        /// For a Version of "V", OrderInfoQuerySuccessService.Response builds
        /// RESPONSE_TEMPLATE_PATH, "V", SUCCESS, the OrderInfoQuery service name and _SUCCESS, in
        /// that order.
        /// </summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string ResponseId
        {
            get { return responseId; }
            set { responseId = value; }
        }

        public string ResponseTime
        {
            get { return responseTime; }
            set { responseTime = value; }
        }

        public string ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }

        public string SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }

        /// <summary>
        /// Not set to a success code by this class or by OrderInfoQuerySuccessService; the caller
        /// must assign it, and any string is accepted.
        /// </summary>
        public string ResponseStatus
        {
            get { return responseStatus; }
            set { responseStatus = value; }
        }

        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        public string ResultsName
        {
            get { return resultsName; }
            set { resultsName = value; }
        }

        /// <summary>
        /// Text, not a DateTime, so the format is the caller's.
        /// </summary>
        public string OrderCreateTime
        {
            get { return orderCreateTime; }
            set { orderCreateTime = value; }
        }

        /// <summary>
        /// Stored as a plain string; the class neither produces nor verifies a signature.
        /// </summary>
        public string OrderCreatorAutograph
        {
            get { return orderCreatorAutograph; }
            set { orderCreatorAutograph = value; }
        }

        /// <summary>
        /// Creator ID and creator name are set separately, and no code ties one to the other.
        /// </summary>
        public string OrderCreatorId
        {
            get { return orderCreatorId; }
            set { orderCreatorId = value; }
        }

        public string OrderCreator
        {
            get { return orderCreator; }
            set { orderCreator = value; }
        }

        public string CreateDepartmentCode
        {
            get { return createDepartmentCode; }
            set { createDepartmentCode = value; }
        }

        public string CreateDepartmentName
        {
            get { return createDepartmentName; }
            set { createDepartmentName = value; }
        }

        /// <summary>
        /// The review block mirrors the creation block with time, signature, ID and name. Each is
        /// set separately, and all may stay null.
        /// </summary>
        public string OrderPassTime
        {
            get { return orderPassTime; }
            set { orderPassTime = value; }
        }

        public string OrderPassAutograph
        {
            get { return orderPassAutograph; }
            set { orderPassAutograph = value; }
        }

        public string OrderPasserId
        {
            get { return orderPasserId; }
            set { orderPasserId = value; }
        }

        public string OrderPasser
        {
            get { return orderPasser; }
            set { orderPasser = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, so changes made through it affect this
        /// response. It stays null, not empty, until a list is assigned.
        /// </summary>
        public List<OrderInfoAddOrderList> OrderAddLists
        {
            get { return orderAddLists; }
            set { orderAddLists = value; }
        }

        /// <summary>
        /// Count-like values such as VisitsCount and VisitsSerialNo are strings, so no parsing,
        /// range check or overflow can occur here.
        /// </summary>
        public string VisitsCount
        {
            get { return visitsCount; }
            set { visitsCount = value; }
        }

        public string VisitsSerialNo
        {
            get { return visitsSerialNo; }
            set { visitsSerialNo = value; }
        }

        /// <summary>
        /// Visit type code and name are independent fields.
        /// </summary>
        public string VisitsTypeCode
        {
            get { return visitsTypeCode; }
            set { visitsTypeCode = value; }
        }

        public string VisitsTypeName
        {
            get { return visitsTypeName; }
            set { visitsTypeName = value; }
        }

        /// <summary>
        /// Plain string, with no validation.
        /// </summary>
        public string FieldId
        {
            get { return fieldId; }
            set { fieldId = value; }
        }

        /// <summary>
        /// OutPatId, OutPatCode and PatInHosCode are independent identifiers, and any of them may
        /// be null.
        /// </summary>
        public string OutPatId
        {
            get { return outPatId; }
            set { outPatId = value; }
        }

        public string OutPatCode
        {
            get { return outPatCode; }
            set { outPatCode = value; }
        }

        public string PatInHosCode
        {
            get { return patInHosCode; }
            set { patInHosCode = value; }
        }

        /// <summary>
        /// No format check is made; the number is stored exactly as given.
        /// </summary>
        public string PatientPhone
        {
            get { return patientPhone; }
            set { patientPhone = value; }
        }

        /// <summary>
        /// Stored without masking or validation.
        /// </summary>
        public string IdentityCardNo
        {
            get { return identityCardNo; }
            set { identityCardNo = value; }
        }

        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }

        /// <summary>
        /// SexCode and SexName are set separately, with no mapping enforced.
        /// </summary>
        public string SexCode
        {
            get { return sexCode; }
            set { sexCode = value; }
        }

        public string SexName
        {
            get { return sexName; }
            set { sexName = value; }
        }

        /// <summary>
        /// Text only, so no date parsing happens.
        /// </summary>
        public string BirthTime
        {
            get { return birthTime; }
            set { birthTime = value; }
        }

        /// <summary>
        /// HealthRecordNo and HealthCardNo are distinct identifiers assigned independently.
        /// </summary>
        public string HealthRecordNo
        {
            get { return healthRecordNo; }
            set { healthRecordNo = value; }
        }

        public string HealthCardNo
        {
            get { return healthCardNo; }
            set { healthCardNo = value; }
        }

        /// <summary>
        /// Bed and room each have an ID and a name set separately; nothing checks that the bed
        /// belongs to the room.
        /// </summary>
        public string BedId
        {
            get { return bedId; }
            set { bedId = value; }
        }

        public string BedName
        {
            get { return bedName; }
            set { bedName = value; }
        }

        public string RoomId
        {
            get { return roomId; }
            set { roomId = value; }
        }

        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }

        /// <summary>
        /// Separate from CreateDepartmentCode, and nothing requires the two to match.
        /// </summary>
        public string DepartmentCode
        {
            get { return departmentCode; }
            set { departmentCode = value; }
        }

        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }

        /// <summary>
        /// Ward ID and name are independent strings.
        /// </summary>
        public string WardId
        {
            get { return wardId; }
            set { wardId = value; }
        }

        public string WardName
        {
            get { return wardName; }
            set { wardName = value; }
        }

        /// <summary>
        /// Held as a string like the other counts, so it is never parsed as a number.
        /// </summary>
        public string PatInHosId
        {
            get { return patInHosId; }
            set { patInHosId = value; }
        }

        /// <summary>
        /// Plain string, with no format or uniqueness check.
        /// </summary>
        public string RegisterId
        {
            get { return registerId; }
            set { registerId = value; }
        }

        /// <summary>
        /// Values are typed object and the dictionary is kept by reference, so later changes to it
        /// show through this property.
        /// </summary>
        public Dictionary<string, object> ExpandDictionary
        {
            get { return expandDictionary; }
            set { expandDictionary = value; }
        }

        /// <summary>
        /// The property shares its type's name, which C# permits. The object is stored by reference
        /// and is null until a caller sets it.
        /// </summary>
        public OrderInfoQueryConditionParam OrderInfoQueryConditionParam
        {
            get { return orderInfoQueryConditionParam; }
            set { orderInfoQueryConditionParam = value; }
        }
    }
}
