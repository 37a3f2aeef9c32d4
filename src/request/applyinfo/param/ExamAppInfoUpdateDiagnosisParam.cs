/*
 * One diagnosis entry for ExamAppInfoUpdateParam's ExamDiagnosisLists, holding the same five
 * strings as DiagnosisParam and ExamAppInfoAddDiagnosisList; being its own type, it cannot be
 * assigned from those classes without copying each property.
 */
namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class ExamAppInfoUpdateDiagnosisParam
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
