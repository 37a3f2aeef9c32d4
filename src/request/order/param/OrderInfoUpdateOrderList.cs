/*
 * Describes one order line as plain get/set string properties: its identity, type, content,
 * timing, frequency, drug route, dose, drug details, executing department and remarks.
 * OrderInfoUpdateParam holds a list of these in OrderUpdateLists, so each element is one order
 * within an update. Every value, including doses, day counts and times, is a string, so nothing
 * here parses numbers or dates or checks that related fields are filled together.
 */
namespace transfer.com.solviria.transfer.request.order.param
{
    /// <summary>
    /// No constructor logic: all properties start null, and any the caller skips stay null inside
    /// the list.
    /// </summary>
    public class OrderInfoUpdateOrderList
    {

        /// <summary>
        /// 医嘱编号
        /// 选项;重复
        /// 唯一，在一次住院或者就诊的所有医嘱中唯一。
        /// </summary>
        private string orderNo;

        /// <summary>
        /// 医嘱唯一号
        /// 选项;重复
        /// 本系统的唯一标识通常，可以用组合键生成(病人信息+医嘱编号等)但最好具有时间特性！！
        /// </summary>
        private string orderId;

        /// <summary>
        /// 医嘱类型代码
        /// 选项;重复
        /// 需要结合《具体科室医嘱数据字典》
        /// </summary>
        private string orderItemTypeCode;

        /// <summary>
        /// 医嘱类型名称
        /// 选项;重复
        /// 需要结合《具体科室医嘱数据字典》
        /// </summary>
        private string orderItemTypeName;

        /// <summary>
        /// 医嘱内容
        /// 选项;重复
        /// 著名内容，比如“麻黄碱1支 鼻饲”；需要说明，如果医嘱类型是用药医嘱，则“药品名称、规格、剂型完全体现在本接口定义的药品信息中。
        /// </summary>
        private string orderContent;

        /// <summary>
        /// 开始时间
        /// 选项;重复
        /// 为小于最业务表中默认的长期医嘱无执行开始时间和执行结束时间，但长期停止医嘱有停止执行时间；临时医嘱无执行开始时间和执行结束时间但临时停止医嘱无执行停止时间，（所谓的频次）
        /// </summary>
        private string orderStartTime;

        /// <summary>
        /// 结束时间
        /// 选项;重复
        /// 为小于最业务表中默认的长期医嘱无执行开始时间和执行结束时间，但长期停止医嘱有停止执行时间；临时医嘱无执行开始时间和执行结束时间但临时停止医嘱无执行停止时间，（所谓的频次）
        /// </summary>
        private string orderEndTime;

        /// <summary>
        /// 医嘱频次代码
        /// 选项;重复
        /// ”频次“是医生开具医嘱时、护士执行医嘱时用药时间、方法的约定；而”执行方式“是给住院病人执行医嘱时用药次数和用药时间的表述此处的医嘱频次指执行方式
        /// </summary>
        private string orderFrequencyCode;

        /// <summary>
        /// 医嘱频次名称
        /// 选项;重复
        /// ”频次“是医生开具医嘱时、护士执行医嘱时用药时间、方法的约定；而”执行方式“是给住院病人执行医嘱时用药次数和用药时间的表述此处的医嘱频次指执行方式
        /// </summary>
        private string orderFrequencyName;

        /// <summary>
        /// 用药途径代码
        /// 选项;重复
        /// 西药需要传，中药不需要传；
        /// 如果是中药，用药途径通常包含在中药的名称里；如果西药，医嘱名称和单次剂量组合后不足以描述完整的用药信息则医嘱名称一般不包含用药途径信息，需要传递此参数。
        /// </summary>
        private string drugRouteCode;

        /// <summary>
        /// 用药途径描述
        /// 选项;重复
        /// 西药需要传，中药不需要传；
        /// 如果是中药，用药途径通常包含在中药的名称里；如果西药，医嘱名称和单次剂量组合后不足以描述完整的用药信息则医嘱名称一般不包含用药途径信息，需要传递此参数。
        /// </summary>
        private string drugRouteDesc;

        /// <summary>
        /// 单次剂量
        /// 选项;重复
        /// 医嘱类型为用药类医嘱时需要此字段
        /// </summary>
        private string drugRouteSingleDose;

        /// <summary>
        /// 单次剂量单位
        /// 选项;重复
        /// 医嘱类型为用药类医嘱时需要此字段
        /// </summary>
        private string drugRouteSingleDoseUnit;

        /// <summary>
        /// 总剂量
        /// 选项;重复
        /// 医嘱类型为用药类医嘱时需要此字段
        /// </summary>
        private string drugRouteAllDose;

        /// <summary>
        /// dosageUnit
        /// 总剂量单位
        /// 医嘱类型为用药类医嘱时需要此字段
        /// </summary>
        private string drugRouteAllDoseUnit;

        /// <summary>
        /// 总剂量天数
        /// 选项;重复
        /// 医嘱类型为用药类医嘱时需要此字段
        /// 
        /// “总剂量”体现最小给药/发药/收费单位上的用药总量数值信息，而“总剂量天数”则说明总共使用多少天。“总剂量”和“总剂量天数”均是数值型内容。
        /// </summary>
        private string drugRouteAllDoseDays;

        /// <summary>
        /// 医嘱类别
        /// 选项;重复
        /// 具体参照“药品分类对照表”
        /// </summary>
        private string drugTypeCode;

        /// <summary>
        /// 医嘱类别描述
        /// 选项;重复
        /// 具体参照“药品分类对照表”
        /// </summary>
        private string drugTypeDesc;

        /// <summary>
        /// 医嘱套餐编码
        /// 选项;非重复
        /// 仅包涵在dosageUnit中，非重复数据集，如一次检验中的“套餐组”一类含有多个检验指标的编码
        /// </summary>
        private string drugPackageNo;

        /// <summary>
        /// 药品代码
        /// 选项;重复
        /// 仅包含于医嘱药品信息中，药品集可供药品编码
        /// </summary>
        private string drugCode;

        /// <summary>
        /// 药品名称
        /// 选项;重复
        /// 仅包含于医嘱药品信息中，药品集可供药品编码
        /// </summary>
        private string drugName;

        /// <summary>
        /// 药品规格
        /// 选项;重复
        /// 仅包含于医嘱药品信息中，药品集可供药品编码
        /// </summary>
        private string drugSpecifications;

        /// <summary>
        /// 药品规格单位
        /// 选项;重复
        /// 仅包含于医嘱药品信息中，药品集可供药品编码
        /// 
        /// 当药品规格由“药品数值型规格”和“药品规格单位”组合描述时，上述两个字段才具有完全描述能力。
        /// </summary>
        private string drugSpecificationsUnit;

        /// <summary>
        /// 药品类别
        /// 选项;重复
        /// “药品类别”和“药品剂型”置于医嘱药品信息中，是描述医嘱药品的类型信息
        /// </summary>
        private string drugMedicalTypeCode;

        /// <summary>
        /// 药品名称
        /// 选项;重复
        /// “药品类别”和“药品剂型”置于医嘱药品信息中，是描述医嘱药品的类型信息
        /// </summary>
        private string drugMedicalTypeName;

        /// <summary>
        /// 执行科室代码
        /// 选项;重复
        /// </summary>
        private string implementDeptCode;

        /// <summary>
        /// 执行科室名称
        /// 选项;重复
        /// </summary>
        private string implementDeptName;

        /// <summary>
        /// 父医嘱唯一号
        /// 选项;重复
        /// 组合医嘱
        /// </summary>
        private string parentOrderId;

        /// <summary>
        /// orderTypeCode
        /// 医嘱类型代码
        /// 选项;重复
        /// 长期或临时
        /// </summary>
        private string orderTypeCode;

        /// <summary>
        /// 医嘱类型名称
        /// 选项;重复	
        /// 长期或临时
        /// </summary>
        private string orderTypeName;

        /// <summary>
        /// 医嘱剂量
        /// 选项;重复
        /// 医嘱类型为用药类医嘱时需要此字段
        /// 
        /// 【用药类医嘱一定需要dosageUnit】，通常，由“单次剂量”、“单次剂量单位”、“总剂量”、“总剂量单位”、“总剂量天数”组合描述，但对于特殊用药则并非总是具备这些元素，存在如下情况：
        /// ①仅具有单次剂量和单次剂量单位，而无总剂量和总剂量单位、总剂量天数；
        /// ②具有总剂量和总剂量单位、总剂量天数，但无单次剂量和单次剂量单位；
        /// ③同时具有单次剂量、单次剂量单位、总剂量和总剂量单位，但无总剂量天数；
        /// ④同时具有总剂量和总剂量单位、总剂量天数，但无单次剂量和单次剂量单位；
        /// ⑤同时具有上述6个元素；此时，dosageUnit有如下不同的组合模式：
        /// 例如：输液类；静脉注射类；GDP靶向药类；中药；
        /// ①简易用药类；
        /// ②累积用药类；
        /// ③单次用药类；
        /// ④总量用药类；
        /// ⑤混合用药类；
        /// 
        /// 相关字段注释：
        /// 检查是药剂类医嘱，请提供dosage剂量的描述
        /// 
        /// 类型1：单次用药类
        ///       【单次剂量】+【单次剂量单位】+【用药途径】，如：2片/次，口服
        /// 
        /// 类型2：累积用药类和类型3：总量用药
        ///       【总剂量】+【总剂量单位】+【用药途径】，如：
        ///         累积用药[静脉注射，按（2g/75kg）];
        ///         总量用药[输液,按药品说明书]
        ///         
        /// 类型4：混合用药类
        ///       【单次剂量】+【单次剂量单位】+【总剂量】+【总剂量单位】+【用药途径】，如：
        ///       【静脉滴注，靶向药（爱必妥）】
        ///       【口服，中药1剂】
        ///
        /// 类型5：简易用药类
        /// 简易用药类:以描述为主，括号括起，服法单招牌1人份，以下情况，括号:按儿童用量/按肾功能/如下加药
        /// （例：表柔比星电解质注射液【50 mg，加0.9% 氯化钠注射液100ml,静脉推注）
        /// </summary>
        private string dosage;

        /// <summary>
        /// 执行使用单位
        /// 选项;重复
        /// 医嘱类型为用药类医嘱时需要此字段
        /// </summary>
        private string dosageUnit;

        /// <summary>
        /// 剂量开始日期
        /// 选项;重复
        /// 医嘱类型为用药类医嘱时需要此字段
        /// </summary>
        private string dosageStartTime;

        /// <summary>
        /// 剂量结束日期
        /// 选项;重复
        /// 医嘱类型为用药类医嘱时需要此字段
        /// </summary>
        private string dosageEndTime;

        /// <summary>
        /// 医嘱备注
        /// 选项;重复
        /// </summary>
        private string orderRemarks;

        /// <summary>
        /// 医嘱备注描述
        /// 选项;重复
        /// </summary>
        private string orderRemarksStatus;

        //属性访问
        public string OrderNo
        {
            // Stored as given; uniqueness within a visit is not checked here or across the list.
            get
            {
                return orderNo;
            }

            set
            {
                orderNo = value;
            }
        }

        public string OrderId
        {
            // Not checked for duplicates against other items in the same list.
            get
            {
                return orderId;
            }

            set
            {
                orderId = value;
            }
        }

        /// <summary>
        /// Code half of the order item type; distinct from OrderTypeCode further down, and setting
        /// one does not touch the other.
        /// </summary>
        public string OrderItemTypeCode
        {
            get
            {
                return orderItemTypeCode;
            }

            set
            {
                orderItemTypeCode = value;
            }
        }

        /// <summary>
        /// Display text for OrderItemTypeCode, set independently.
        /// </summary>
        public string OrderItemTypeName
        {
            get
            {
                return orderItemTypeName;
            }

            set
            {
                orderItemTypeName = value;
            }
        }
        /// <summary>
        /// Free text; no length limit applies.
        /// </summary>
        public string OrderContent
        {
            get
            {
                return orderContent;
            }

            set
            {
                orderContent = value;
            }
        }

        /// <summary>
        /// Kept as a string; its format is up to the caller.
        /// </summary>
        public string OrderStartTime
        {
            get
            {
                return orderStartTime;
            }

            set
            {
                orderStartTime = value;
            }
        }

        /// <summary>
        /// No check that it falls after OrderStartTime.
        /// </summary>
        public string OrderEndTime
        {
            get
            {
                return orderEndTime;
            }

            set
            {
                orderEndTime = value;
            }
        }

        /// <summary>
        /// Frequency code, independent of OrderFrequencyName.
        /// </summary>
        public string OrderFrequencyCode
        {
            get
            {
                return orderFrequencyCode;
            }

            set
            {
                orderFrequencyCode = value;
            }
        }

        /// <summary>
        /// Display text, not derived from the code.
        /// </summary>
        public string OrderFrequencyName
        {
            get
            {
                return orderFrequencyName;
            }

            set
            {
                orderFrequencyName = value;
            }
        }

        /// <summary>
        /// Route code; may stay null, since nothing here requires it for any order type.
        /// </summary>
        public string DrugRouteCode
        {
            get
            {
                return drugRouteCode;
            }

            set
            {
                drugRouteCode = value;
            }
        }

        /// <summary>
        /// Text counterpart of DrugRouteCode, stored separately.
        /// </summary>
        public string DrugRouteDesc
        {
            get
            {
                return drugRouteDesc;
            }

            set
            {
                drugRouteDesc = value;
            }
        }

        /// <summary>
        /// A dose such as "2" is held as text alongside its unit in DrugRouteSingleDoseUnit;
        /// nothing joins or converts the two.
        /// </summary>
        public string DrugRouteSingleDose
        {
            get
            {
                return drugRouteSingleDose;
            }

            set
            {
                drugRouteSingleDose = value;
            }
        }

        /// <summary>
        /// Unit for the single dose; not checked against the value.
        /// </summary>
        public string DrugRouteSingleDoseUnit
        {
            get
            {
                return drugRouteSingleDoseUnit;
            }

            set
            {
                drugRouteSingleDoseUnit = value;
            }
        }

        /// <summary>
        /// Total dose as text; no arithmetic links it to the single dose or the day count.
        /// </summary>
        public string DrugRouteAllDose
        {
            get
            {
                return drugRouteAllDose;
            }

            set
            {
                drugRouteAllDose = value;
            }
        }

        /// <summary>
        /// Unit for the total dose, stored independently.
        /// </summary>
        public string DrugRouteAllDoseUnit
        {
            get
            {
                return drugRouteAllDoseUnit;
            }

            set
            {
                drugRouteAllDoseUnit = value;
            }
        }

        /// <summary>
        /// Day count kept as a string, for example "7"; it is not parsed, so non-numeric text is
        /// accepted.
        /// </summary>
        public string DrugRouteAllDoseDays
        {
            get
            {
                return drugRouteAllDoseDays;
            }

            set
            {
                drugRouteAllDoseDays = value;
            }
        }

        /// <summary>
        /// Category code; not checked against any table here.
        /// </summary>
        public string DrugTypeCode
        {
            get
            {
                return drugTypeCode;
            }

            set
            {
                drugTypeCode = value;
            }
        }

        /// <summary>
        /// Display text for DrugTypeCode.
        /// </summary>
        public string DrugTypeDesc
        {
            get
            {
                return drugTypeDesc;
            }

            set
            {
                drugTypeDesc = value;
            }
        }

        /// <summary>
        /// Package code, stored as given.
        /// </summary>
        public string DrugPackageNo
        {
            get
            {
                return drugPackageNo;
            }

            set
            {
                drugPackageNo = value;
            }
        }

        /// <summary>
        /// Drug code, stored independently of DrugName.
        /// </summary>
        public string DrugCode
        {
            get
            {
                return drugCode;
            }

            set
            {
                drugCode = value;
            }
        }

        /// <summary>
        /// Drug name as free text.
        /// </summary>
        public string DrugName
        {
            get
            {
                return drugName;
            }

            set
            {
                drugName = value;
            }
        }

        /// <summary>
        /// Specification value; pairs with DrugSpecificationsUnit, which is stored separately.
        /// </summary>
        public string DrugSpecifications
        {
            get
            {
                return drugSpecifications;
            }

            set
            {
                drugSpecifications = value;
            }
        }

        /// <summary>
        /// Unit string; no combination with DrugSpecifications happens here.
        /// </summary>
        public string DrugSpecificationsUnit
        {
            get
            {
                return drugSpecificationsUnit;
            }

            set
            {
                drugSpecificationsUnit = value;
            }
        }

        /// <summary>
        /// Drug category code, independent of DrugMedicalTypeName.
        /// </summary>
        public string DrugMedicalTypeCode
        {
            get
            {
                return drugMedicalTypeCode;
            }

            set
            {
                drugMedicalTypeCode = value;
            }
        }

        /// <summary>
        /// Name half of the DrugMedicalTypeCode pair; separate from DrugName.
        /// </summary>
        public string DrugMedicalTypeName
        {
            get
            {
                return drugMedicalTypeName;
            }

            set
            {
                drugMedicalTypeName = value;
            }
        }

        /// <summary>
        /// Executing department code, independent of its name.
        /// </summary>
        public string ImplementDeptCode
        {
            get
            {
                return implementDeptCode;
            }

            set
            {
                implementDeptCode = value;
            }
        }

        /// <summary>
        /// Display text for ImplementDeptCode.
        /// </summary>
        public string ImplementDeptName
        {
            get
            {
                return implementDeptName;
            }

            set
            {
                implementDeptName = value;
            }
        }

        /// <summary>
        /// Stored as a plain string; no link to any OrderId in the list is checked.
        /// </summary>
        public string ParentOrderId
        {
            get
            {
                return parentOrderId;
            }

            set
            {
                parentOrderId = value;
            }
        }

        /// <summary>
        /// Order type code, distinct from OrderItemTypeCode above.
        /// </summary>
        public string OrderTypeCode
        {
            get
            {
                return orderTypeCode;
            }

            set
            {
                orderTypeCode = value;
            }
        }

        /// <summary>
        /// Display text for OrderTypeCode.
        /// </summary>
        public string OrderTypeName
        {
            get
            {
                return orderTypeName;
            }

            set
            {
                orderTypeName = value;
            }
        }

        /// <summary>
        /// Free-text dose description; not computed from the single or total dose fields.
        /// </summary>
        public string Dosage
        {
            get
            {
                return dosage;
            }

            set
            {
                dosage = value;
            }
        }

        /// <summary>
        /// Unit text for Dosage, stored separately.
        /// </summary>
        public string DosageUnit
        {
            get
            {
                return dosageUnit;
            }

            set
            {
                dosageUnit = value;
            }
        }

        /// <summary>
        /// Dose start as a string; not compared with DosageEndTime.
        /// </summary>
        public string DosageStartTime
        {
            get
            {
                return dosageStartTime;
            }

            set
            {
                dosageStartTime = value;
            }
        }

        /// <summary>
        /// Dose end as a string; may be null.
        /// </summary>
        public string DosageEndTime
        {
            get
            {
                return dosageEndTime;
            }

            set
            {
                dosageEndTime = value;
            }
        }

        /// <summary>
        /// Free text.
        /// </summary>
        public string OrderRemarks
        {
            get
            {
                return orderRemarks;
            }

            set
            {
                orderRemarks = value;
            }
        }

        /// <summary>
        /// Stored independently of OrderRemarks.
        /// </summary>
        public string OrderRemarksStatus
        {
            get
            {
                return orderRemarksStatus;
            }

            set
            {
                orderRemarksStatus = value;
            }
        }
    }
}
