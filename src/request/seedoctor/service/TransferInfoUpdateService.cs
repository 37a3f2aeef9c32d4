/*
 * Renders an update request from a template picked by Version and the update service name, then
 * sends it to Url over Protocol; the same Version chooses both the template path segment and the
 * action, so the two must agree.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.seedoctor.param;
namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class TransferInfoUpdateService : CommonRequestService<TransferInfoUpdateParam>
    {
        public string Request(TransferInfoUpdateParam param)
            {
            string templatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.TransferInfoUpdate.ServiceName + TransferConstants._REQUEST;
            string requestStr = XmlUtil.transferXML(templatePath, param);
            // The reply comes back as raw text and is not parsed here.
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.TransferInfoUpdate), requestStr);
            return result;
        }
    }
}
