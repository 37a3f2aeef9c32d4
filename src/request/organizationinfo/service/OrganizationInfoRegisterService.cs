/*
 * Registers a department: picks a request template from the param's Version and the
 * OrganizationInfoRegister service name, fills it through XmlUtil.transferXML, and sends the text
 * with InvokeService.invoke using Protocol, Version, Url and the matching action, returning the
 * reply as is.
 */
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.organizationinfo.param;
using System;

namespace transfer.com.solviria.transfer.request.organizationinfo.service
{
    /// <summary>
    /// Derives from CommonRequestService with OrganizationInfoRegisterParam as its type argument
    /// and adds only Request.
    /// </summary>
    public class OrganizationInfoRegisterService : CommonRequestService<OrganizationInfoRegisterParam>
    {
        /// <summary>
        /// 请求数据 
        /// 接口服务名：dept.registration
        /// 接口服务描述：多有科室注册
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string Request(OrganizationInfoRegisterParam param)
        {
            // A null param throws NullReferenceException here; a null Version drops the version
            // segment from the path.
            string path = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OrganizationInfoRegister.ServiceName + TransferConstants._REQUEST;
            string requestData = XmlUtil.transferXML(path, param);
            string result = InvokeService.invoke(
                                                 param.Protocol,
                                                 param.Version,
                                                 param.Url,
                                                 Service.GetActionByVersion(param.Version, Service.OrganizationInfoRegister),
                                                 requestData
                                                );
            return result;
        }
    }
}
