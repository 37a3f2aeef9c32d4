/*
 * Gathers everything one order push request needs: connection settings and credentials, message
 * header fields, prescriber and reviewer details, visit, patient, bed, room, department and ward
 * details, an extension dictionary and the list of order entries. OrderInfoAddService.Request
 * reads Protocol, Version and Url itself and passes the whole object to XmlUtil.transferXML, so
 * every other property affects the request only through that call. Each member is a plain get and
 * set over a private field; there is no constructor or validation, so every string and both
 * collections begin as null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.order.param
{
    /// <summary>
    /// 医嘱推送（对象参数）
    /// </summary>
    public class OrderInfoAddParam
    {
        #region 基本属性
        //访问地址
        private string url;
        /// <summary>
        /// Url goes unchanged to InvokeService.invoke as the address; it plays no part in building
        /// the template path.
        /// </summary>
        public string Url
        {
            get { return url; }
            set { this.url = value; }
        }
        //服务版本（对应于前置机使用的版本，不传使用默认值）
        private string version;
        /// <summary>
        /// Version is used three times by the service: concatenated into the template path, passed
        /// to invoke, and passed to Service.GetActionByVersion. A null Version adds nothing to the
        /// path because C# string concatenation treats null as an empty string.
        /// </summary>
        public string Version
        {
            get { return version; }
            set { this.version = value; }
        }
        //访问协议
        private string protocol;
        /// <summary>
        /// Protocol is passed as the first argument to invoke and plays no part in choosing the
        /// template.
        /// </summary>
        public string Protocol
        {
            get { return protocol; }
            set { this.protocol = value; }
        }


        //访问权限用户名
        private string userName;
        /// <summary>
        /// UserName and PassWord, like the header fields below, are not read by the service itself;
        /// they reach the request only through what transferXML takes from this object.
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { this.userName = value; }
        }


        //访问权限密码
        private string passWord;
        public string PassWord
        {
            get { return passWord; }
            set { this.passWord = value; }
        }

        //[必填]消息ID，可用时间戳
        private string requestId;
        /// <summary>
        /// No default is generated for RequestId or RequestTime; both stay null unless the caller
        /// sets them, whatever the [必填] marks say.
        /// </summary>
        public string RequestId
        {
            get { return requestId; }
            set { this.requestId = value; }
        }

        //[必填]消息请求时间      API项目不可空
        private string requestTime;
        public string RequestTime
        {
            get { return requestTime; }
            set { this.requestTime = value; }
        }

        //[必填]接受方编号
        private string receiverCode;
        public string ReceiverCode
        {
            get { return receiverCode; }
            set { this.receiverCode = value; }
        }

        //[必填]发送方编号
        private string senderCode;
        public string SenderCode
        {
            get { return senderCode; }
            set { this.senderCode = value; }
        }

        #endregion
        #region 数据复制性


        //[必填]医嘱创建时间
        private string orderCreateTime;
        /// <summary>
        /// The creation, creator and department fields describe the whole push; per-drug detail
        /// belongs in the entries of OrderAddLists.
        /// </summary>
        public string OrderCreateTime
        {
            get { return orderCreateTime; }
            set { this.orderCreateTime = value; }
        }

        
        //[可选]医嘱创建者手签
        private string orderCreatorAutograph;
        public string OrderCreatorAutograph
        {
            get { return orderCreatorAutograph; }
            set { this.orderCreatorAutograph = value; }
        }
        
        
        //[必填]医嘱创建者ID
        private string orderCreatorId;
        public string OrderCreatorId
        {
            get { return orderCreatorId; }
            set { this.orderCreatorId = value; }
        }
        
        
        //[必填]医嘱创建者
        private string orderCreator;
        public string OrderCreator
        {
            get { return orderCreator; }
            set { this.orderCreator = value; }
        }
        
        
        //[必填]开方医师科室编码
        private string createDepartmentCode;
        public string CreateDepartmentCode
        {
            get { return createDepartmentCode; }
            set { this.createDepartmentCode = value; }
        }
        
        
        //[必填]开方医师科室名称
        private string createDepartmentName;
        public string CreateDepartmentName
        {
            get { return createDepartmentName; }
            set { this.createDepartmentName = value; }
        }
        
        
        //医嘱审核时间
        private string orderPassTime;
        /// <summary>
        /// Review time, signature, id and name carry no [必填] mark and may stay null.
        /// </summary>
        public string OrderPassTime
        {
            get { return orderPassTime; }
            set { this.orderPassTime = value; }
        }
        
        
        //医嘱审核者手签
        private string orderPassAutograph;
        public string OrderPassAutograph
        {
            get { return orderPassAutograph; }
            set { this.orderPassAutograph = value; }
        }
        
        
        //医嘱审核者ID
        private string orderPasserId;
        public string OrderPasserId
        {
            get { return orderPasserId; }
            set { this.orderPasserId = value; }
        }
        
        
        //医嘱审核者名
        private string orderPasser;
        public string OrderPasser
        {
            get { return orderPasser; }
            set { this.orderPasser = value; }
        }
       
        
        //就诊次数
        private string visitsCount;
        /// <summary>
        /// VisitsCount is text, not a number, so a value such as "3" is stored as written and never
        /// incremented here.
        /// </summary>
        public string VisitsCount
        {
            get { return visitsCount; }
            set { this.visitsCount = value; }
        }
        
        
        //就诊流水号
        private string visitsSerialNo;
        public string VisitsSerialNo
        {
            get { return visitsSerialNo; }
            set { this.visitsSerialNo = value; }
        }
        
        
        //就诊类型编码
        private string visitsTypeCode;
        public string VisitsTypeCode
        {
            get { return visitsTypeCode; }
            set { this.visitsTypeCode = value; }
        }
        
        
        //就诊类型名称 
        private string visitsTypeName;
        public string VisitsTypeName
        {
            get { return visitsTypeName; }
            set { this.visitsTypeName = value; }
        }      
       
        
        //病区ID
        private string fieldId;
        /// <summary>
        /// FieldId and WardId both carry a 病区 comment yet are separate fields; setting one leaves
        /// the other null.
        /// </summary>
        public string FieldId
        {
            get { return fieldId; }
            set { this.fieldId = value; }
        }
        
        
        //门诊号
        private string outPatId;
        /// <summary>
        /// OutPatId, OutPatCode, PatInHosCode and PatInHosId are four independent identifiers; none
        /// is derived from another here.
        /// </summary>
        public string OutPatId
        {
            get { return outPatId; }
            set { this.outPatId = value; }
        }
        
        
        //门诊卡号
        private string outPatCode;
        public string OutPatCode
        {
            get { return outPatCode; }
            set { this.outPatCode = value; }
        }
        
        
        //住院卡号
        private string patInHosCode;
        public string PatInHosCode
        {
            get { return patInHosCode; }
            set { this.patInHosCode = value; }
        }
        
        
        //电话
        private string patientPhone;
        public string PatientPhone
        {
            get { return patientPhone; }
            set { this.patientPhone = value; }
        }

        
        //身份证号
        private string identityCardNo;
        public string IdentityCardNo
        {
            get { return identityCardNo; }
            set { this.identityCardNo = value; }
        }
        
        
        //患者姓名
        private string patientName;
        public string PatientName
        {
            get { return patientName; }
            set { this.patientName = value; }
        }
        
        
        //性别编码
        private string sexCode;
        /// <summary>
        /// SexCode and SexName, like the other code and name pairs, are stored without
        /// cross-checking.
        /// </summary>
        public string SexCode
        {
            get { return sexCode; }
            set { this.sexCode = value; }
        }
        
        
        //性别名称
        private string sexName;
        public string SexName
        {
            get { return sexName; }
            set { this.sexName = value; }
        }
        
        
        //出生时间
        private string birthTime;
        /// <summary>
        /// BirthTime is free text with no date parsing.
        /// </summary>
        public string BirthTime
        {
            get { return birthTime; }
            set { this.birthTime = value; }
        }
        
        
        //医疗记录
        private string healthRecordNo;
        public string HealthRecordNo
        {
            get { return healthRecordNo; }
            set { this.healthRecordNo = value; }
        }
        
        
        //医疗卡
        private string healthCardNo;
        public string HealthCardNo
        {
            get { return healthCardNo; }
            set { this.healthCardNo = value; }
        }
        
        
        //床位ID
        private string bedId;
        /// <summary>
        /// BedId, RoomId and WardId are independent; nothing checks that the bed lies in the room
        /// or ward given.
        /// </summary>
        public string BedId
        {
            get { return bedId; }
            set { this.bedId = value; }
        }
        
        
        //床位名称
        private string bedName;
        public string BedName
        {
            get { return bedName; }
            set { this.bedName = value; }
        }
        
        
        //房间ID
        private string roomId;
        public string RoomId
        {
            get { return roomId; }
            set { this.roomId = value; }
        }
        
        
        //房间名称
        private string roomName;
        public string RoomName
        {
            get { return roomName; }
            set { this.roomName = value; }
        }
        
        
        //科室编码
        private string departmentCode;
        /// <summary>
        /// DepartmentCode and DepartmentName are distinct from CreateDepartmentCode and
        /// CreateDepartmentName above, which belong to the prescriber; each pair is set on its own.
        /// </summary>
        public string DepartmentCode
        {
            get { return departmentCode; }
            set { this.departmentCode = value; }
        }
        
        
        //科室名称
        private string departmentName;
        public string DepartmentName
        {
            get { return departmentName; }
            set { this.departmentName = value; }
        }
        
        
        //病区Id
        private string wardId;
        public string WardId
        {
            get { return wardId; }
            set { this.wardId = value; }
        }
        
        
        //病区名称
        private string wardName;
        public string WardName
        {
            get { return wardName; }
            set { this.wardName = value; }
        }
        
        
        //住院号
        private string patInHosId;
        public string PatInHosId
        {
            get { return patInHosId; }
            set { this.patInHosId = value; }
        }
        
        
        //挂号ID
        private string registerId;
        public string RegisterId
        {
            get { return registerId; }
            set { this.registerId = value; }
        }
        #endregion
        #region demo 用于拓展属性
    
       
        //扩展字段
        private Dictionary<string, object> expandDictionary;
        /// <summary>
        /// ExpandDictionary starts null and its setter just stores the reference; its values are
        /// typed object, so any type can be stored and no type check happens here.
        /// </summary>
        public Dictionary<string, object> ExpandDictionary
        {
            get { return expandDictionary; }
            set { this.expandDictionary = value; }
        }
        
        //[必填]医嘱组套列表
        private List<OrderInfoAddOrderList> orderAddLists;
        /// <summary>
        /// OrderAddLists starts null and nothing here creates it, so a caller must assign a list
        /// before adding entries. The getter returns the same list instance, so entries added
        /// through it after assignment are part of the object passed to transferXML.
        /// </summary>
        public List<OrderInfoAddOrderList> OrderAddLists
        {
            get { return orderAddLists; }
            set { this.orderAddLists = value; }
        }
        #endregion
        
    }
}
