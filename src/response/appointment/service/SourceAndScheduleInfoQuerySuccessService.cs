/*
 * Builds the success response for a resource and schedule query. It passes XmlUtil.transferXML a
 * path built from the template root, the parameter's version, the success constants and the
 * service name, along with the parameter itself.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.appointment.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 资源和排班信息查询成功
    /// </summary>
    public class SourceAndScheduleInfoQuerySuccessService
    {
        public string Response(SourceAndScheduleInfoQuerySuccessParam param)
        {
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
              + param.Version
              + TransferConstants.SUCCESS
              + Service.SourceAndScheduleInfoQuery.ServiceName
              + TransferConstants._SUCCESS;
            // The parameter, including its scheduler list and extension dictionary, goes to
            // transferXML as one object, and the returned string is passed back unchanged.
            string result = XmlUtil.transferXML(path, param);
            return result;
        }
    }
}
