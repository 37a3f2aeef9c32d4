/*
 * Turns a CheckAppointStatusInfoAddParam into a request. Version and the service name select a
 * template, XmlUtil.transferXML fills it from the object, and InvokeService.invoke sends the
 * result using Protocol and Url.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.appointment.param;
using transfer.com.solviria.transfer.utils;
using System;

namespace transfer.com.solviria.transfer.request.appointment.service
{
    public class CheckAppointStatusInfoAddService : CommonRequestService<CheckAppointStatusInfoAddParam>
    {
        public String Request(CheckAppointStatusInfoAddParam param)
        {
            // 根据版本获取不同模板
            string currentTemplate = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.CheckAppointStatusInfoAdd.ServiceName + TransferConstants._REQUEST;
            //模板替换生成xml
            String xml = XmlUtil.transferXML(currentTemplate, param);
            // Version is read a second time to pick the action, so the template and the action
            // follow the same version. The raw response string is returned without parsing.
            String res = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.CheckAppointStatusInfoAdd), xml);
            return res;
        }
    }
}
