/*
 * Builds the failure response for a resource and schedule query from a version-based template path
 * and the parameter object. Its method is named lowercase response, unlike the success
 * counterpart's Response.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.appointment.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 资源和排班信息查询失败
    /// </summary>
    public class SourceAndScheduleInfoQueryFailService
    {
        public string response(SourceAndScheduleInfoQueryFailParam param)
        {
            // Segments join in a fixed order: root, Version, FAIL, service name, _FAIL. A null
            // Version contributes an empty string.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
               + param.Version
               + TransferConstants.FAIL
               + Service.SourceAndScheduleInfoQuery.ServiceName
               + TransferConstants._FAIL;
            string result = XmlUtil.transferXML(path, param);
            return result;     
        }
    }
}
