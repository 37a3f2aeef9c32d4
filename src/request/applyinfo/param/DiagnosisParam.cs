/*
 * Holds one diagnosis as five strings (type code and name, time, disease code and name), each a
 * plain field behind a pass-through property that starts as null.
 */
namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class DiagnosisParam
    {
        private string diagnosisTypeCode;
        private string diagnosisTypeName;
        /// <summary>
        /// The time is text, so no date format is checked when it is set.
        /// </summary>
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
