/*
 * Sends an order update: the OrderInfoUpdate service name and the param's Version pick the request
 * template, XmlUtil.transferXML fills it from the param, and InvokeService.invoke sends the text
 * using Protocol, Url and the action chosen for that Version, returning the reply unchanged.
 */
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.order.param;
using System;

namespace transfer.com.solviria.transfer.request.order.service
{
    /// <summary>
    /// 医嘱信息修改
    /// </summary>
    public class OrderInfoUpdateService : CommonRequestService<OrderInfoUpdateParam>
    {
        /// <summary>
        /// 请求数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string Request(OrderInfoUpdateParam param)
        {
            // The path depends on Version, so a param with a null Version resolves a path with no
            // version segment; a null param throws NullReferenceException here.
            string path = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OrderInfoUpdate.ServiceName + TransferConstants._REQUEST;
            string requestData = XmlUtil.transferXML(path, param);
            string result = InvokeService.invoke(
                                                 param.Protocol,
                                                 param.Version,
                                                 param.Url,
                                                 Service.GetActionByVersion(param.Version, Service.OrderInfoUpdate),
                                                 requestData
                                                );
            return result;
        }
    }
}
