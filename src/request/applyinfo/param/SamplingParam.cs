/*
 * Describes one sampled specimen, used as an element of
 * PathologyAppInfoUpdateParam.SamplingParams: bar code, site, amount and unit, each a string with
 * no validation that starts as null.
 */
namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class SamplingParam
    {
        /// <summary>
        /// SpecimenBarCode is not checked for uniqueness across the list.
        /// </summary>
        private string specimenBarCode;
        public string SpecimenBarCode
        {
            get
            {
                return specimenBarCode;
            }
            set
            {
                specimenBarCode = value;
            }
        }

        private string samplingSite;
        public string SamplingSite
        {
            get
            {
                return samplingSite;
            }
            set
            {
                samplingSite = value;
            }
        }

        /// <summary>
        /// SamplingNum and SamplingNumUnit are stored apart, so readers must pair the amount with
        /// its unit themselves.
        /// </summary>
        private string samplingNum;
        public string SamplingNum
        {
            get
            {
                return samplingNum;
            }
            set
            {
                samplingNum = value;
            }
        }

        private string samplingNumUnit;
        public string SamplingNumUnit
        {
            get
            {
                return samplingNumUnit;
            }
            set
            {
                samplingNumUnit = value;
            }
        }
    }
}
