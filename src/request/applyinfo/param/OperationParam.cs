/*
 * Describes one planned operation inside an operation application: its code and name, grade,
 * scheduled time, operating doctor and performing department. Instances go into the
 * OperationParams list of the add request or the OperationParam list of the update request. All
 * nine values are strings that start as null and are stored without checks.
 */
namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class OperationParam
    {
        string operationCode;//手术编码
        string operationName;//手术名称

        string operationGradeCode;//手术等级编码

        string operationGradeName;//手术等级名称

        /// <summary>
        /// Kept as text, so the time format is whatever the caller writes; nothing here parses or
        /// compares it.
        /// </summary>
        string scheduledOperationTime;//预定手术时间

        string operationCreatorId;//手术医生ID

        string operationCreatorName;//手术医生姓名

        string implementDeptCode;//手术科室编码

        string implementDeptName;//手术科室名称

        public string OperationCode { get => operationCode; set => operationCode = value; }
        public string OperationName { get => operationName; set => operationName = value; }
        public string OperationGradeCode { get => operationGradeCode; set => operationGradeCode = value; }
        public string OperationGradeName { get => operationGradeName; set => operationGradeName = value; }
        public string ScheduledOperationTime { get => scheduledOperationTime; set => scheduledOperationTime = value; }
        public string OperationCreatorId { get => operationCreatorId; set => operationCreatorId = value; }
        public string OperationCreatorName { get => operationCreatorName; set => operationCreatorName = value; }
        public string ImplementDeptCode { get => implementDeptCode; set => implementDeptCode = value; }
        public string ImplementDeptName { get => implementDeptName; set => implementDeptName = value; }
    }
}
