/*
 * Builds the failure response for a check appointment status query. A template path is made from
 * constants and the parameter's version, and XmlUtil.transferXML's result for that path and
 * parameter is returned.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.appointment.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 检查预约状态信息查询失败
    /// </summary>
    public class CheckAppointStatusInfoQueryFailService
    {
        public string Response(CheckAppointStatusInfoQueryFailParam param)
        {
            // The segments join as root, Version, FAIL, service name, _FAIL. A null param throws
            // NullReferenceException, while a null Version becomes empty.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
                + param.Version
                + TransferConstants.FAIL 
                + Service.CheckAppointStatusInfoQuery.ServiceName
                + TransferConstants._FAIL;
            string result = XmlUtil.transferXML(path, param);
            return result;

        }
    }
}
