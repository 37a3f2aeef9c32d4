/*
 * Builds and sends a CheckAppointStatusInfoQuery request from a CheckAppointStatusInfoQueryParam,
 * then returns whatever text InvokeService.invoke gives back.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.appointment.param;
using transfer.com.solviria.transfer.utils;
using System;

namespace transfer.com.solviria.transfer.request.appointment.service
{
    public class CheckAppointStatusInfoQueryService : CommonRequestService<CheckAppointStatusInfoQueryParam>
    {
        public String Request(CheckAppointStatusInfoQueryParam param)
        {
            // 根据版本获取不同模板
            string currentTemplate = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.CheckAppointStatusInfoQuery.ServiceName + TransferConstants._REQUEST;
            //模板替换生成xml
            String xml = XmlUtil.transferXML(currentTemplate, param);
            // For example, with Version "v2" the template path is REQUEST_TEMPLATE_PATH + "v2" +
            // SLASH + the service name + _REQUEST, and GetActionByVersion receives the same "v2".
            // A null Version concatenates as empty.
            String res = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.CheckAppointStatusInfoQuery), xml);
            return res;
        }
    }
}
