/*
 * Sends a SourceAndScheduleInfoUpdate request. Version and the service name choose the template,
 * the parameter object fills it, and InvokeService.invoke delivers it.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.appointment.param;
using transfer.com.solviria.transfer.utils;
using System;

namespace transfer.com.solviria.transfer.request.appointment.service
{
    public class SourceAndScheduleInfoUpdateService : CommonRequestService<SourceAndScheduleInfoUpdateParam>
    {
        public String Request(SourceAndScheduleInfoUpdateParam param)
        {
            // 根据版本获取不同模板
            string currentTemplate = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.SourceAndScheduleInfoUpdate.ServiceName + TransferConstants._REQUEST;

            //模板替换生成xml
            String xml = XmlUtil.transferXML(currentTemplate, param);
            // The string from invoke is returned as it is. An empty or error reply is not told
            // apart from a normal one here.
            String res = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.SourceAndScheduleInfoUpdate), xml);
            return res;
        }
    }
}
