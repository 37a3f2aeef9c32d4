/*
 * Builds the success response for a check appointment status query. It concatenates the template
 * root, Version, SUCCESS, the service name and _SUCCESS, then returns XmlUtil.transferXML's output
 * for that path and the parameter.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.appointment.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 检查预约状态信息查询成功
    /// </summary>
    public class CheckAppointStatusInfoQuerySuccessService
    {
        public string Response(CheckAppointStatusInfoQuerySuccessParam param)
        {
            // Only Version varies with the caller. Because every piece is plain concatenation, the
            // order of these segments determines the path exactly.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
                + param.Version
                + TransferConstants.SUCCESS
                + Service.CheckAppointStatusInfoQuery.ServiceName
                + TransferConstants._SUCCESS;
            string result = XmlUtil.transferXML(path, param);
            return result;             
        }
    }
}
