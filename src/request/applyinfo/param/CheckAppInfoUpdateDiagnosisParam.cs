/*
 * Holds one diagnosis entry for an examination application update, with its type as a code and a
 * name, the diagnosis time, and the disease as a code and a name.
 */
using System;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// Its members match CheckAppInfoAddDiagnosisList exactly, but the two are distinct types with
    /// no conversion between them.
    /// </summary>
    public class CheckAppInfoUpdateDiagnosisParam
    {
        /// <summary>
        /// 诊断类型编码
        /// </summary>
        private String diagnosisTypeCode;

        /// <summary>
        /// 诊断类型名称
        /// </summary>
        private String diagnosisTypeName;

        /// <summary>
        /// 诊断时间
        /// </summary>
        private String diagnosisTime;

        /// <summary>
        /// 诊断编码
        /// </summary>
        private String diseaseCode;

        /// <summary>
        /// 诊断名称
        /// </summary>
        private String diseaseName;

        /// <summary>
        /// 诊断类型编码
        /// </summary>
        public String DiagnosisTypeCode
        {
            get { return diagnosisTypeCode; }
            set { diagnosisTypeCode = value; }
        }

        /// <summary>
        /// 诊断类型名称
        /// </summary>
        public String DiagnosisTypeName
        {
            get { return diagnosisTypeName; }
            set { diagnosisTypeName = value; }
        }

        /// <summary>
        /// 诊断时间
        /// </summary>
        public String DiagnosisTime
        {
            // DiagnosisTime is text, so no date parsing or format check happens here.
            get { return diagnosisTime; }
            set { diagnosisTime = value; }
        }

        /// <summary>
        /// 诊断编码
        /// </summary>
        public String DiseaseCode
        {
            get { return diseaseCode; }
            set { diseaseCode = value; }
        }

        /// <summary>
        /// 诊断名称
        /// </summary>
        public String DiseaseName
        {
            get { return diseaseName; }
            set { diseaseName = value; }
        }
    }
}
