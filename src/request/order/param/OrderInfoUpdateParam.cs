/*
 * Holds one order update request as get/set properties over private fields with no validation or
 * defaults. It includes the connection settings and the creating and approving doctors. It also
 * covers visit and patient identifiers, patient demographics and location, and a list of
 * OrderInfoUpdateOrderList items, one per order. Unlike the other parameter classes, the business
 * properties come first and the connection properties last, with OrderUpdateLists at the very end.
 * Every string and collection stays null until the caller assigns it.
 */
using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.order.param
{
    /// <summary>
    /// Mutable holder with no synchronisation. The list and dictionary are held by reference, so
    /// the caller and this object share one collection.
    /// </summary>
    public class OrderInfoUpdateParam
    {

        //基本属性

        /// <summary>
        /// 地址
        /// </summary>
        private string url;

        /// <summary>
        /// 版本
        /// </summary>
        private string version;

        /// <summary>
        /// 调用协议
        /// </summary>
        private string protocol;

        /// <summary>
        /// 用户名
        /// </summary>
        private string userName;

        /// <summary>
        /// 密码
        /// </summary>
        private string passWord;

        /// <summary>
        /// 外部应用软硬件资源的数据请求数据唯一标识
        /// </summary>
        private string requestId;

        /// <summary>
        /// 请求时间
        /// </summary>
        private string requestTime;

        /// <summary>
        /// 数据接收方代码
        /// </summary>
        private string receiverCode;

        /// <summary>
        /// 数据发送方代码
        /// </summary>
        private string senderCode;

        //服务属性

        /// <summary>
        /// 医嘱创建时间
        /// </summary>
        private string orderCreateTime;

        /// <summary>
        /// 医嘱创建医生签名
        /// 医生签名信息
        /// 
        /// 开具医嘱时，可能还未进行数字签名，可能此参数为空值。
        /// </summary>
        private string orderCreatorAutograph;

        /// <summary>
        /// 医嘱开具医生ID
        /// 当事人代码/或证件号码，数字编号
        /// </summary>
        private string orderCreatorId;

        /// <summary>
        /// 医嘱开具医生姓名
        /// 当事人姓名
        /// </summary>
        private string orderCreator;

        /// <summary>
        /// 医嘱开具科室编码
        /// </summary>
        private string createDepartmentCode;

        /// <summary>
        /// 医嘱开具科室名称
        /// </summary>
        private string createDepartmentName;

        /// <summary>
        /// 医嘱审核时间
        /// </summary>
        private string orderPassTime;

        /// <summary>
        /// 医嘱审核医生签名
        /// </summary>
        private string orderPassAutograph;

        /// <summary>
        /// 医嘱审核医生ID
        /// </summary>
        private string orderPasserId;

        /// <summary>
        /// 医嘱审核医生姓名
        /// </summary>
        private string orderPasser;

        /// <summary>
        /// 医嘱集合
        /// </summary>
         private List<OrderInfoUpdateOrderList> orderUpdateLists;

        /// <summary>
        /// 就诊次数
        /// 
        /// “就诊次数”是描述门诊和住院病人的一次就诊次数，以区分一个门诊或住院病人多次就诊，便于垂直交互！
        /// ①门诊是指病人每次到医院就诊，第一次就计数为1，以此类推；
        /// ②住院是指病人每次住院，其住院次数，以次数编号顺序占编，如下所示：病人登记（如首次住院，从1开始）；
        ///        </summary>
        private string visitsCount;

        /// <summary>
        /// 本次住院流水号
        /// 选项
        /// 本次住院的流水序号（住院号）
        /// 用于区分和识别同一病人本次住院中的其它患者信息（如医嘱内容）
        /// 如果是本次门诊流水号，用此字段返回门诊流水序号
        /// </summary>
        private string visitsSerialNo;

        /// <summary>
        /// 病人类型代码
        /// </summary>
        private string visitsTypeCode;

        /// <summary>
        /// 病人类型名称
        /// </summary>
        private string visitsTypeName;

        /// <summary>
        /// 病人标识
        /// 本系统的唯一标识通常，可以用组合键生成(病人信息+医嘱编号等)但最好具有时间特性！！
        /// </summary>
        private string fieldId;

        /// <summary>
        /// 就诊记录编号
        /// </summary>
        private string outPatId;

        /// <summary>
        /// 就诊卡或者挂号单号
        /// </summary>
        private string outPatCode;

        /// <summary>
        /// 患者住院号
        /// </summary>
        private string patInHosCode;

        /// <summary>
        /// 患者联系方式
        /// 由于各种原因，可以没有联系电话，比如来自偏远山区的患者
        /// Line-->Permit:null | + | - | number
        /// 允许为空或者数字直接以"+"或者"-"开头，再没有特殊线索的情况下为了兼容不同地区的电话号码，只保留最必要的读取方式不予格式校验。
        /// </summary>
        private string patientPhone;

        /// <summary>
        /// 就诊者身份证号
        /// 医保为主
        /// </summary>
        private string identityCardNo;

        /// <summary>
        /// 患者姓名
        /// </summary>
        private string patientName;

        /// <summary>
        /// 病人性别代码
        /// 传代码表的状态，建议传中文字符
        /// </summary>
        private string sexCode;

        /// <summary>
        /// 病人性别描述
        /// </summary>
        private string sexName;

        /// <summary>
        /// 病人生日
        /// 病人生日，可以推算用出其年龄段，为一些特殊医护判断提供条件
        /// </summary>
        private string birthTime;

        /// <summary>
        /// 病历号
        /// </summary>
        private string healthRecordNo;

        /// <summary>
        /// 健康卡号
        /// </summary>
        private string healthCardNo;

        /// <summary>
        /// 病床号
        /// 医嘱指向的患者的病床号
        /// </summary>
        private string bedId;

        /// <summary>
        /// 患者床位名称
        /// 传描述信息
        /// </summary>
        private string bedName;

        /// <summary>
        /// 病人房号
        /// 应球医嘱指向患者的病房号
        /// </summary>
        private string roomId;

        /// <summary>
        /// 病人房号名称
        /// </summary>
        private string roomName;

        /// <summary>
        /// 科室代码
        /// </summary>
        private string departmentCode;

        /// <summary>
        /// 科室名称
        /// 传文字描述信息
        /// </summary>
        private string departmentName;

        /// <summary>
        /// 病区、科室ID
        /// 医嘱指向患者的病区ID
        /// </summary>
        private string wardId;

        /// <summary>
        /// （病人）病区、科室名称
        /// </summary>
        private string wardName;

        /// <summary>
        /// 病人住院唯一标识
        /// 本系统的唯一标识通常，可以用组合键生成(病人信息+医嘱编号等)但最好具有时间特性！！
        /// 一次住院，本系统内的唯一标识
        /// </summary>
        private string patInHosId;

        /// <summary>
        /// 病人挂号流水号
        /// 一次门诊，本系统内唯一标识
        /// </summary>
        private string registerId;

        /// <summary>
        /// 扩展字段
        /// </summary>
        private Dictionary<string, object> expandDictionary;

        //属性访问
        public string OrderCreateTime
        {
            // Creation time as a string; nothing parses it.
            get
            {
                return orderCreateTime;
            }

            set
            {
                orderCreateTime = value;
            }
        }

        /// <summary>
        /// The setter accepts null or empty, so an unsigned order can be represented.
        /// </summary>
        public string OrderCreatorAutograph
        {
            get
            {
                return orderCreatorAutograph;
            }

            set
            {
                orderCreatorAutograph = value;
            }
        }

        /// <summary>
        /// Stored as given; not checked against OrderCreator.
        /// </summary>
        public string OrderCreatorId
        {
            get
            {
                return orderCreatorId;
            }

            set
            {
                orderCreatorId = value;
            }
        }

        /// <summary>
        /// Free text, independent of OrderCreatorId.
        /// </summary>
        public string OrderCreator
        {
            get
            {
                return orderCreator;
            }

            set
            {
                orderCreator = value;
            }
        }

        /// <summary>
        /// Creating department code; independent of DepartmentCode further down, which describes
        /// the patient's department.
        /// </summary>
        public string CreateDepartmentCode
        {
            get
            {
                return createDepartmentCode;
            }

            set
            {
                createDepartmentCode = value;
            }
        }

        /// <summary>
        /// Display text for CreateDepartmentCode.
        /// </summary>
        public string CreateDepartmentName
        {
            get
            {
                return createDepartmentName;
            }

            set
            {
                createDepartmentName = value;
            }
        }

        /// <summary>
        /// Approval time as a string; no ordering against OrderCreateTime is checked.
        /// </summary>
        public string OrderPassTime
        {
            get
            {
                return orderPassTime;
            }

            set
            {
                orderPassTime = value;
            }
        }

        /// <summary>
        /// May be null when the order is not yet approved; nothing here requires it.
        /// </summary>
        public string OrderPassAutograph
        {
            get
            {
                return orderPassAutograph;
            }

            set
            {
                orderPassAutograph = value;
            }
        }

        /// <summary>
        /// Approver key, independent of OrderPasser.
        /// </summary>
        public string OrderPasserId
        {
            get
            {
                return orderPasserId;
            }

            set
            {
                orderPasserId = value;
            }
        }

        /// <summary>
        /// Free text.
        /// </summary>
        public string OrderPasser
        {
            get
            {
                return orderPasser;
            }

            set
            {
                orderPasser = value;
            }
        }

        /// <summary>
        /// A count such as "3" for a third visit is kept as text; it is not parsed, so non-numeric
        /// values are accepted.
        /// </summary>
        public string VisitsCount
        {
            get
            {
                return visitsCount;
            }

            set
            {
                visitsCount = value;
            }
        }

        /// <summary>
        /// Serial number of the visit, stored as given.
        /// </summary>
        public string VisitsSerialNo
        {
            get
            {
                return visitsSerialNo;
            }

            set
            {
                visitsSerialNo = value;
            }
        }

        /// <summary>
        /// Code for the visit type, independent of VisitsTypeName.
        /// </summary>
        public string VisitsTypeCode
        {
            get
            {
                return visitsTypeCode;
            }

            set
            {
                visitsTypeCode = value;
            }
        }

        /// <summary>
        /// Display text, not derived from the code.
        /// </summary>
        public string VisitsTypeName
        {
            get
            {
                return visitsTypeName;
            }

            set
            {
                visitsTypeName = value;
            }
        }

        /// <summary>
        /// Patient key; nothing here ties it to the other identifiers.
        /// </summary>
        public string FieldId
        {
            get
            {
                return fieldId;
            }

            set
            {
                fieldId = value;
            }
        }

        /// <summary>
        /// Outpatient record key. Like PatInHosId and RegisterId, it is optional here, and no
        /// consistency among them is enforced.
        /// </summary>
        public string OutPatId
        {
            get
            {
                return outPatId;
            }

            set
            {
                outPatId = value;
            }
        }

        /// <summary>
        /// Card or registration number, stored as given.
        /// </summary>
        public string OutPatCode
        {
            get
            {
                return outPatCode;
            }

            set
            {
                outPatCode = value;
            }
        }

        /// <summary>
        /// Inpatient number, independent of PatInHosId.
        /// </summary>
        public string PatInHosCode
        {
            get
            {
                return patInHosCode;
            }

            set
            {
                patInHosCode = value;
            }
        }

        /// <summary>
        /// The setter stores any string or null; the allowed forms in the field summary are not
        /// enforced here.
        /// </summary>
        public string PatientPhone
        {
            get
            {
                return patientPhone;
            }

            set
            {
                patientPhone = value;
            }
        }

        /// <summary>
        /// Stored without format or checksum checks.
        /// </summary>
        public string IdentityCardNo
        {
            get
            {
                return identityCardNo;
            }

            set
            {
                identityCardNo = value;
            }
        }

        /// <summary>
        /// Free text.
        /// </summary>
        public string PatientName
        {
            get
            {
                return patientName;
            }

            set
            {
                patientName = value;
            }
        }

        /// <summary>
        /// Sex code, stored independently of SexName.
        /// </summary>
        public string SexCode
        {
            get
            {
                return sexCode;
            }

            set
            {
                sexCode = value;
            }
        }

        /// <summary>
        /// Display text, not derived from SexCode.
        /// </summary>
        public string SexName
        {
            get
            {
                return sexName;
            }

            set
            {
                sexName = value;
            }
        }

        /// <summary>
        /// Birth date as a string; no age is computed here.
        /// </summary>
        public string BirthTime
        {
            get
            {
                return birthTime;
            }

            set
            {
                birthTime = value;
            }
        }

        /// <summary>
        /// Record number, stored as given.
        /// </summary>
        public string HealthRecordNo
        {
            get
            {
                return healthRecordNo;
            }

            set
            {
                healthRecordNo = value;
            }
        }

        /// <summary>
        /// Card number, stored as given.
        /// </summary>
        public string HealthCardNo
        {
            get
            {
                return healthCardNo;
            }

            set
            {
                healthCardNo = value;
            }
        }

        /// <summary>
        /// Bed key, independent of BedName.
        /// </summary>
        public string BedId
        {
            get
            {
                return bedId;
            }

            set
            {
                bedId = value;
            }
        }

        /// <summary>
        /// Display text for the bed.
        /// </summary>
        public string BedName
        {
            get
            {
                return bedName;
            }

            set
            {
                bedName = value;
            }
        }

        /// <summary>
        /// Room key, independent of RoomName.
        /// </summary>
        public string RoomId
        {
            get
            {
                return roomId;
            }

            set
            {
                roomId = value;
            }
        }

        /// <summary>
        /// Display text for the room.
        /// </summary>
        public string RoomName
        {
            get
            {
                return roomName;
            }

            set
            {
                roomName = value;
            }
        }

        /// <summary>
        /// Patient department code, separate from CreateDepartmentCode.
        /// </summary>
        public string DepartmentCode
        {
            get
            {
                return departmentCode;
            }

            set
            {
                departmentCode = value;
            }
        }

        /// <summary>
        /// Display text for DepartmentCode.
        /// </summary>
        public string DepartmentName
        {
            get
            {
                return departmentName;
            }

            set
            {
                departmentName = value;
            }
        }

        /// <summary>
        /// Ward key, independent of WardName.
        /// </summary>
        public string WardId
        {
            get
            {
                return wardId;
            }

            set
            {
                wardId = value;
            }
        }

        /// <summary>
        /// Display text for the ward.
        /// </summary>
        public string WardName
        {
            get
            {
                return wardName;
            }

            set
            {
                wardName = value;
            }
        }

        /// <summary>
        /// Inpatient visit key; no check against PatInHosCode.
        /// </summary>
        public string PatInHosId
        {
            get
            {
                return patInHosId;
            }

            set
            {
                patInHosId = value;
            }
        }

        /// <summary>
        /// Outpatient registration key, stored as given.
        /// </summary>
        public string RegisterId
        {
            get
            {
                return registerId;
            }

            set
            {
                registerId = value;
            }
        }

        /// <summary>
        /// The caller's dictionary reference is kept as-is and stays null until assigned.
        /// </summary>
        public Dictionary<string, object> ExpandDictionary
        {
            get
            {
                return expandDictionary;
            }

            set
            {
                expandDictionary = value;
            }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string Url
        {
            // Stored unchanged; nothing here checks the address.
            get
            {
                return url;
            }

            set
            {
                url = value;
            }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version
        {
            // Stored as given; null is not rejected.
            get
            {
                return version;
            }

            set
            {
                version = value;
            }
        }

        /// <summary>
        /// 调用协议
        /// </summary>
        public string Protocol
        {
            // Any string is accepted.
            get
            {
                return protocol;
            }

            set
            {
                protocol = value;
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            // Plain stored value.
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord
        {
            // Held as plain text for the object's lifetime.
            get
            {
                return passWord;
            }

            set
            {
                passWord = value;
            }
        }

        /// <summary>
        /// requestId
        /// 外部应用软硬件资源的数据请求数据唯一标识
        /// 请求人员先以业务角度确定请求id，根据客观情况检测是否重复，如：已经存在重复，需修改id，重试，直到无重复为止。且id中不能存在空格，中文等，只能说不为空的大写字母，小写字母，数字和下划线组成！
        /// </summary>
        public string RequestId
        {
            // The setter keeps any string; the character and uniqueness rules in the summary are
            // left to the caller.
            get
            {
                return requestId;
            }

            set
            {
                requestId = value;
            }
        }

        /// <summary>
        /// 请求时间
        /// </summary>
        public string RequestTime
        {
            // String form only; not parsed.
            get
            {
                return requestTime;
            }

            set
            {
                requestTime = value;
            }
        }

        /// <summary>
        /// 数据接收方代码
        /// </summary>
        public string ReceiverCode
        {
            // Stored verbatim.
            get
            {
                return receiverCode;
            }

            set
            {
                receiverCode = value;
            }
        }

        /// <summary>
        /// 数据发送方代码
        /// </summary>
        public string SenderCode
        {
            // Stored verbatim.
            get
            {
                return senderCode;
            }

            set
            {
                senderCode = value;
            }
        }
        /// <summary>
        /// Returns the stored list itself, so items added through the getter change this object's
        /// contents, and List keeps their insertion order. The list is null until a caller assigns
        /// one, and an empty list is kept as is.
        /// </summary>
        public List<OrderInfoUpdateOrderList> OrderUpdateLists
        {
            get
            {
                return orderUpdateLists;
            }

            set
            {
                orderUpdateLists = value;
            }
        }
    }
}
