/*
 * Describes one entry in the order list of an order push: identifiers, type, content, start and
 * end time, frequency, route, single and total dose with units and days, drug form, package, code,
 * name, specification, insurance class, executing department, parent link, dosage, dosage period
 * and remarks. Each value is a string behind a private field with a plain getter and setter, so
 * nothing is parsed, converted or checked, and every field is null until set. OrderInfoAddParam
 * holds these entries in its OrderAddLists property, and the add service hands that whole param to
 * XmlUtil.transferXML to build the request text.
 */
namespace transfer.com.solviria.transfer.request.order.param
{
    /// <summary>
    /// There is no constructor and no validation, so a new entry carries no defaults and any
    /// property the caller leaves unset stays null; the two [可选] marks near the end are comments
    /// only, and nothing checks that the other fields are present.
    /// </summary>
    public class OrderInfoAddOrderList
    {
        #region 数据赋值性
        
        
        //医嘱流水号,医嘱处方唯一标识
        private string orderNo;
        /// <summary>
        /// OrderNo and OrderId are independent strings; nothing here ties one to the other or
        /// checks that either is unique across the entries of one list.
        /// </summary>
        public string OrderNo
        {
            get { return orderNo; }
            set { this.orderNo = value; }
        }
        
        
        //医嘱组套ID
        private string orderId;
        public string OrderId
        {
            get { return orderId; }
            set { this.orderId = value; }
        }
        
        
        //医嘱类型代码
        private string orderItemTypeCode;
        /// <summary>
        /// OrderItemTypeCode and OrderItemTypeName are a separate pair from OrderTypeCode and
        /// OrderTypeName further down, although their comments match; setting one pair leaves the
        /// other null.
        /// </summary>
        public string OrderItemTypeCode
        {
            get { return orderItemTypeCode; }
            set { this.orderItemTypeCode = value; }
        }
        
        
        //医嘱类型名称
        private string orderItemTypeName;
        public string OrderItemTypeName
        {
            get { return orderItemTypeName; }
            set { this.orderItemTypeName = value; }
        }
        
        
        //医嘱项目内容
        private string orderContent;
        public string OrderContent
        {
            get { return orderContent; }
            set { this.orderContent = value; }
        }
        
        
        //开方医嘱开始时间
        private string orderStartTime;
        /// <summary>
        /// Start and end times are stored as given text: no date parsing takes place and no
        /// start-before-end check is made, so an end earlier than the start passes through
        /// unchanged.
        /// </summary>
        public string OrderStartTime
        {
            get { return orderStartTime; }
            set { this.orderStartTime = value; }
        }
        
        
        //开方医嘱终止时间
        private string orderEndTime;
        public string OrderEndTime
        {
            get { return orderEndTime; }
            set { this.orderEndTime = value; }
        }
        
        
        //医嘱频次代码
        private string orderFrequencyCode;
        /// <summary>
        /// Frequency code and name are stored side by side and never compared, so a code can be
        /// sent with a missing or mismatched name; the same holds for each code and name pair in
        /// this class.
        /// </summary>
        public string OrderFrequencyCode
        {
            get { return orderFrequencyCode; }
            set { this.orderFrequencyCode = value; }
        }
        
        
        //医嘱频次名称
        private string orderFrequencyName;
        public string OrderFrequencyName
        {
            get { return orderFrequencyName; }
            set { this.orderFrequencyName = value; }
        }
        
        
        //医嘱用药途径代码
        private string drugRouteCode;
        public string DrugRouteCode
        {
            get { return drugRouteCode; }
            set { this.drugRouteCode = value; }
        }
        
        
        //医嘱用药途径名称
        private string drugRouteDesc;
        public string DrugRouteDesc
        {
            get { return drugRouteDesc; }
            set { this.drugRouteDesc = value; }
        }
        
        
        //医嘱执行单量
        private string drugRouteSingleDose;
        /// <summary>
        /// Single dose, total dose and days are strings rather than numbers: "2.5" is kept exactly
        /// as written, an empty string is accepted, and no relation such as 2 per dose times 3 per
        /// day times 5 days giving 30 is computed or checked.
        /// </summary>
        public string DrugRouteSingleDose
        {
            get { return drugRouteSingleDose; }
            set { this.drugRouteSingleDose = value; }
        }
        
        
        //医嘱执行单量单位
        private string drugRouteSingleDoseUnit;
        public string DrugRouteSingleDoseUnit
        {
            get { return drugRouteSingleDoseUnit; }
            set { this.drugRouteSingleDoseUnit = value; }
        }
        
        
        //医嘱执行总量
        private string drugRouteAllDose;
        public string DrugRouteAllDose
        {
            get { return drugRouteAllDose; }
            set { this.drugRouteAllDose = value; }
        }
        
        
        //医嘱执行总量单位
        private string drugRouteAllDoseUnit;
        public string DrugRouteAllDoseUnit
        {
            get { return drugRouteAllDoseUnit; }
            set { this.drugRouteAllDoseUnit = value; }
        }
        
        
        //医嘱执行天数
        private string drugRouteAllDoseDays;
        public string DrugRouteAllDoseDays
        {
            get { return drugRouteAllDoseDays; }
            set { this.drugRouteAllDoseDays = value; }
        }
        
        
        //药品剂型代码
        private string drugTypeCode;
        /// <summary>
        /// The drug form pair is independent of DrugSpecifications and DrugSpecificationsUnit; each
        /// unit travels as its own string, with no unit conversion anywhere in this class.
        /// </summary>
        public string DrugTypeCode
        {
            get { return drugTypeCode; }
            set { this.drugTypeCode = value; }
        }
        
        
        //药品剂型名称
        private string drugTypeDesc;
        public string DrugTypeDesc
        {
            get { return drugTypeDesc; }
            set { this.drugTypeDesc = value; }
        }
        
        
        //中西药包号
        private string drugPackageNo;
        public string DrugPackageNo
        {
            get { return drugPackageNo; }
            set { this.drugPackageNo = value; }
        }
        
        
        //药品编码
        private string drugCode;
        public string DrugCode
        {
            get { return drugCode; }
            set { this.drugCode = value; }
        }
        
        
        //药品名称
        private string drugName;
        public string DrugName
        {
            get { return drugName; }
            set { this.drugName = value; }
        }
        
        
        //药品规格
        private string drugSpecifications;
        public string DrugSpecifications
        {
            get { return drugSpecifications; }
            set { this.drugSpecifications = value; }
        }
        
        
        //规格单位
        private string drugSpecificationsUnit;
        public string DrugSpecificationsUnit
        {
            get { return drugSpecificationsUnit; }
            set { this.drugSpecificationsUnit = value; }
        }
        
        
        //药品医保类别编码
        private string drugMedicalTypeCode;
        public string DrugMedicalTypeCode
        {
            get { return drugMedicalTypeCode; }
            set { this.drugMedicalTypeCode = value; }
        }
        
        
        //药品医保类别名称
        private string drugMedicalTypeName;
        public string DrugMedicalTypeName
        {
            get { return drugMedicalTypeName; }
            set { this.drugMedicalTypeName = value; }
        }
        
        
        //执行科室代码
        private string implementDeptCode;
        public string ImplementDeptCode
        {
            get { return implementDeptCode; }
            set { this.implementDeptCode = value; }
        }
        
        
        //执行科室名称
        private string implementDeptName;
        public string ImplementDeptName
        {
            get { return implementDeptName; }
            set { this.implementDeptName = value; }
        }
        
        
        //父医嘱ID
        private string parentOrderId;
        /// <summary>
        /// ParentOrderId is plain text; nothing checks that it matches the OrderId of another entry
        /// in the same list, or that it differs from this entry's own OrderId.
        /// </summary>
        public string ParentOrderId
        {
            get { return parentOrderId; }
            set { this.parentOrderId = value; }
        }
        
        
        //医嘱类型代码
        private string orderTypeCode;
        public string OrderTypeCode
        {
            get { return orderTypeCode; }
            set { this.orderTypeCode = value; }
        }
        
        
        //医嘱类型名称
        private string orderTypeName;
        public string OrderTypeName
        {
            get { return orderTypeName; }
            set { this.orderTypeName = value; }
        }
        
        
        //药物剂量
        private string dosage;
        /// <summary>
        /// Dosage and DosageUnit are kept apart from DrugRouteSingleDose and its unit; the class
        /// never copies one into the other, so each must be filled on its own if the request needs
        /// both.
        /// </summary>
        public string Dosage
        {
            get { return dosage; }
            set { this.dosage = value; }
        }
        
        
        //药物剂量单位
        private string dosageUnit;
        public string DosageUnit
        {
            get { return dosageUnit; }
            set { this.dosageUnit = value; }
        }
        
        
        //服用用药开始时间
        private string dosageStartTime;
        /// <summary>
        /// The dosage period is stored separately from OrderStartTime and OrderEndTime, and no rule
        /// here keeps it inside the order's own period.
        /// </summary>
        public string DosageStartTime
        {
            get { return dosageStartTime; }
            set { this.dosageStartTime = value; }
        }
        
        
        //服用用药结束时间
        private string dosageEndTime;
        public string DosageEndTime
        {
            get { return dosageEndTime; }
            set { this.dosageEndTime = value; }
        }
        
        
        //医嘱备注
        private string orderRemarks;
        public string OrderRemarks
        {
            get { return orderRemarks; }
            set { this.orderRemarks = value; }
        }
        
        
        //医嘱备注状态
        private string orderRemarksStatus;
        /// <summary>
        /// Remarks and their status are free text; no set of allowed status values exists in this
        /// class.
        /// </summary>
        public string OrderRemarksStatus
        {
            get { return orderRemarksStatus; }
            set { this.orderRemarksStatus = value; }
        }
        
        
        //[可选]医嘱用药频次
        private string medicationFrequency;
        /// <summary>
        /// MedicationFrequency and its unit sit beside OrderFrequencyCode and OrderFrequencyName
        /// with no link, so leaving them null does not affect the frequency pair.
        /// </summary>
        public string MedicationFrequency
        {
            get { return medicationFrequency; }
            set { this.medicationFrequency = value; }
        }
        
        
        //[可选]医嘱用药频次单位
        private string medicationFrequencyUnit;
        public string MedicationFrequencyUnit
        {
            get { return medicationFrequencyUnit; }
            set { this.medicationFrequencyUnit = value; }
        }
        #endregion
        
    }
}
