/*
 * Sends a terminology registration. The input's version picks a template path and an action; the
 * input is rendered to XML by XmlUtil.transferXML. That XML goes to InvokeService.invoke with the
 * input's protocol and URL, and the reply string is returned unchanged.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.terminology.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.terminology.service
{
    /// <summary>
    /// 术语注册服务
    /// </summary>
    public class TerminologyRegisterService : CommonRequestService<TerminologyRegisterParam>
    {
        /// <summary>
        /// 发送请求
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string Request(TerminologyRegisterParam param)
        {
            //拼接参数到xml
            string path = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.TerminologyRegister.ServiceName + TransferConstants._REQUEST;
            // The XML must exist before the call below, which takes it as its last argument.
            string inputXml = XmlUtil.transferXML(path, param);
            //请求实现方法
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.TerminologyRegister), inputXml);
            // Nothing is caught or wrapped, so exceptions from either step propagate to the
            // caller.
            return result;
        }
    }
}
