/*
 * Runs an order query by the same three steps as the push: a template path from Version and the
 * OrderInfoQuery service name, XmlUtil.transferXML over that path and the param, then
 * InvokeService.invoke with Protocol, Version, Url and the action for that Version, whose reply is
 * returned as is.
 */
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.order.param;
using System;

namespace transfer.com.solviria.transfer.request.order.service
{
    /// <summary>
    /// 医嘱信息查询
    /// </summary>
    public class OrderInfoQueryService : CommonRequestService<OrderInfoQueryParam>
    {
        /// <summary>
        /// 请求数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string Request(OrderInfoQueryParam param)
        {
            // A null param fails here with NullReferenceException, before any template or network
            // work; a null Version leaves an empty version segment in the path.
            string path = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OrderInfoQuery.ServiceName + TransferConstants._REQUEST;
            string requestData = XmlUtil.transferXML(path, param);
            string result = InvokeService.invoke(
                                                 param.Protocol,
                                                 param.Version,
                                                 param.Url,
                                                 Service.GetActionByVersion(param.Version, Service.OrderInfoQuery),
                                                 requestData
                                                );
            return result;
        }
    }
}
