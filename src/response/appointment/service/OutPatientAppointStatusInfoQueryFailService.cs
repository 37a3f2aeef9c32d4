/*
 * Builds the failure response for an outpatient appointment status query. It forms a
 * version-specific template path from constants and passes it with the parameter to
 * XmlUtil.transferXML, returning that string.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.appointment.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 门诊预约状态信息查询失败
    /// </summary>
    public class OutPatientAppointStatusInfoQueryFailService
    {
        public string Response (OutPatientAppointStatusInfoQueryFailParam param)
        {
            // A null Version concatenates as an empty string. A null param throws
            // NullReferenceException on this line before any XML work.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
                +param.Version
                +TransferConstants.FAIL
                +Service.OutPatientAppointStatusInfoQuery.ServiceName
                +TransferConstants._FAIL;
            string result = XmlUtil.transferXML(path, param);
            return result;     
        }
    }
}
