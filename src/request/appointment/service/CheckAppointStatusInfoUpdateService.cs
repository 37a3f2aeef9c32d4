/*
 * Sends a CheckAppointStatusInfoUpdate request. A version-specific template is filled from
 * CheckAppointStatusInfoUpdateParam, and the resulting XML goes to InvokeService.invoke.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.appointment.param;
using transfer.com.solviria.transfer.utils;
using System;

namespace transfer.com.solviria.transfer.request.appointment.service
{
    public class CheckAppointStatusInfoUpdateService : CommonRequestService<CheckAppointStatusInfoUpdateParam>
    {
        public String Request(CheckAppointStatusInfoUpdateParam param)
        {
            // 根据版本获取不同模板
            string currentTemplate = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.CheckAppointStatusInfoUpdate.ServiceName + TransferConstants._REQUEST;

            //模板替换生成xml
            String xml = XmlUtil.transferXML(currentTemplate, param);
            // A null param fails with NullReferenceException at the first read of param.Version,
            // before any template or invoke work starts. A successful response is returned as
            // received.
            String res = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.CheckAppointStatusInfoUpdate), xml);
            return res;
        }
    }
}
