/*
 * Builds the success response for an outpatient appointment status query. The template path joins
 * the root, the parameter's version, the success constants and the service name, and
 * XmlUtil.transferXML receives it with the parameter.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.appointment.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 门诊预约状态信息查询成功
    /// </summary>
    public class OutPatientAppointStatusInfoQuerySuccessService
    {
        public string Response(OutPatientAppointStatusInfoQuerySuccessParam param)
        {
            // The SUCCESS and _SUCCESS pair brackets the service name here, as FAIL and _FAIL do
            // in the failure service.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
               + param.Version
               + TransferConstants.SUCCESS
               + Service.OutPatientAppointStatusInfoQuery.ServiceName
               + TransferConstants._SUCCESS;
            string result = XmlUtil.transferXML(path, param);
            return result;     
        }
    }
}
