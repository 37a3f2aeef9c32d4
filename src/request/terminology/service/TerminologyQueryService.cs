/*
 * Sends a terminology query. It builds a template path from the input's version and turns the
 * input into XML through XmlUtil.transferXML. It then calls InvokeService.invoke with the
 * protocol, version, URL, action for that version and XML, and returns the reply string as
 * received.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.terminology.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.terminology.service
{
    /// <summary>
    /// 术语查询入口
    /// </summary>
    public class TerminologyQueryService : CommonRequestService<TerminologyQueryParam>
    {
        /// <summary>
        /// 发送请求
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string Request(TerminologyQueryParam param)
        {
            //拼接参数到xml
            string path = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.TerminologyQuery.ServiceName + TransferConstants._REQUEST;
            // Because the path reads param.Version first, a null param throws before any XML is
            // built.
            string inputXml = XmlUtil.transferXML(path, param);
            //请求实现方法
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.TerminologyQuery), inputXml);
            // No exception is caught, so a failure in building the XML or in the call reaches the
            // caller.
            return result;
        }
    }
}
