/*
 * Sends an OutPatientAppointStatusInfoAdd request the same way as the check-appointment services.
 * Only the parameter type and the Service entry used for the template name and action differ.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.appointment.param;
using transfer.com.solviria.transfer.utils;
using System;

namespace transfer.com.solviria.transfer.request.appointment.service
{
    public class OutPatientAppointStatusInfoAddService : CommonRequestService<OutPatientAppointStatusInfoAddParam>
    {
        public String Request(OutPatientAppointStatusInfoAddParam param)
        {
            // 根据版本获取不同模板
            string currentTemplate = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OutPatientAppointStatusInfoAdd.ServiceName + TransferConstants._REQUEST;
            //模板替换生成xml
            String xml = XmlUtil.transferXML(currentTemplate, param);
            // Protocol, Version and Url come straight from the parameter object. A missing Url or
            // Protocol is therefore passed on to InvokeService.invoke as null without a check
            // here.
            String res = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.OutPatientAppointStatusInfoAdd), xml);
            return res;
        }
    }
}
