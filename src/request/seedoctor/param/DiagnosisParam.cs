/*
 * Holds one diagnosis entry as three strings, a code, a name and a person code, each a plain
 * get/set over a field with no checks.
 */
namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class DiagnosisParam
    {
        private string diagnosisCode;
        private string diagnosisName;
        private string diagnosisPersonCode;
        public string DiagnosisCode { get => diagnosisCode; set => diagnosisCode = value; }
        public string DiagnosisName { get => diagnosisName; set => diagnosisName = value; }
        public string DiagnosisPersonCode { get => diagnosisPersonCode; set => diagnosisPersonCode = value; }
    }
}
