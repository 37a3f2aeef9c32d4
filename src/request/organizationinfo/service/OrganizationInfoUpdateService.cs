/*
 * Updates a department: the OrganizationInfoUpdate service name and the param's Version select the
 * request template, XmlUtil.transferXML fills it from the param, and InvokeService.invoke sends
 * the result using Protocol, Url and the action for that Version, returning the reply unchanged.
 */
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.organizationinfo.param;
using System;

namespace transfer.com.solviria.transfer.request.organizationinfo.service
{
    /// <summary>
    /// Derives from CommonRequestService with OrganizationInfoUpdateParam as its type argument and
    /// adds only Request.
    /// </summary>
    public class OrganizationInfoUpdateService : CommonRequestService<OrganizationInfoUpdateParam>
    {
        /// <summary>
        /// 请求数据
        /// 接口服务名：dept.update
        /// 接口服务描述：修改科室信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string Request(OrganizationInfoUpdateParam param)
        {
            // A null param throws NullReferenceException here; a null Version leaves an empty
            // version segment in the path.
            string path = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OrganizationInfoUpdate.ServiceName + TransferConstants._REQUEST;
            string requestData = XmlUtil.transferXML(path, param);
            string result = InvokeService.invoke(
                                                 param.Protocol,
                                                 param.Version,
                                                 param.Url,
                                                 Service.GetActionByVersion(param.Version, Service.OrganizationInfoUpdate),
                                                 requestData
                                                );
            return result;
        }

    }
}
