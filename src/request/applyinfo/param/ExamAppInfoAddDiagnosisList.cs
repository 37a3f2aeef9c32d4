/*
 * One diagnosis entry for ExamAppInfoAddParam's ExamDiagnosisLists, with the same five string
 * members as DiagnosisParam and ExamAppInfoUpdateDiagnosisParam; because it is a separate type,
 * values must be copied property by property to or from those classes.
 */
namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class ExamAppInfoAddDiagnosisList
    {
        private string diagnosisTypeCode;
        private string diagnosisTypeName;
        private string diagnosisTime;
        private string diseaseCode;
        private string diseaseName;

        public string DiagnosisTypeCode { get => diagnosisTypeCode; set => diagnosisTypeCode = value; }
        public string DiagnosisTypeName { get => diagnosisTypeName; set => diagnosisTypeName = value; }
        public string DiagnosisTime { get => diagnosisTime; set => diagnosisTime = value; }
        public string DiseaseCode { get => diseaseCode; set => diseaseCode = value; }
        public string DiseaseName { get => diseaseName; set => diseaseName = value; }
    }
}
