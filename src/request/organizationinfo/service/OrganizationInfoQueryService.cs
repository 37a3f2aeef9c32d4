/*
 * Runs a department query: joins the template base path, the param's Version, a slash constant,
 * the OrganizationInfoQuery service name and a request suffix, lets XmlUtil.transferXML turn that
 * template and the param into request text, and sends it through InvokeService.invoke with
 * Protocol, Version, Url and the action chosen for that Version, returning the reply string
 * unchanged.
 */
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.organizationinfo.param;
using System;

namespace transfer.com.solviria.transfer.request.organizationinfo.service
{
    /// <summary>
    /// 科室信息查询
    /// </summary>
    public class OrganizationInfoQueryService : CommonRequestService<OrganizationInfoQueryParam>
    {
        /// <summary>
        /// 请求数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string Request(OrganizationInfoQueryParam param)
        {
            // A null param fails here with NullReferenceException.
            string path = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OrganizationInfoQuery.ServiceName + TransferConstants._REQUEST;
            string requestData = XmlUtil.transferXML(path, param);
            string result = InvokeService.invoke(
                                                 param.Protocol,
                                                 param.Version,
                                                 param.Url,
                                                 Service.GetActionByVersion(param.Version, Service.OrganizationInfoQuery),
                                                 requestData
                                                );
            return result;
        }

    }
}
