/*
 * Sends an order push: builds a template path from the param's Version and the OrderInfoAdd
 * service name, hands the path and param to XmlUtil.transferXML, then passes the resulting text
 * with Protocol, Version, Url and a version-specific action to InvokeService.invoke and returns
 * its string unchanged.
 */
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.order.param;
using System;

namespace transfer.com.solviria.transfer.request.order.service
{
    /// <summary>
    /// 医嘱推送
    /// </summary>
    public class OrderInfoAddService : CommonRequestService<OrderInfoAddParam>
    {
        /// <summary>
        /// 接口名称:order.add
        /// 请求数据。
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string Request(OrderInfoAddParam param)
        {
            // A null param throws NullReferenceException here; a null Version drops the version
            // segment from the path, since C# concatenates null as empty.
            string path = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OrderInfoAdd.ServiceName + TransferConstants._REQUEST;
            string requestData = XmlUtil.transferXML(path, param);
            string result = InvokeService.invoke(
                                                 param.Protocol,
                                                 param.Version,
                                                 param.Url,
                                                 Service.GetActionByVersion(param.Version, Service.OrderInfoAdd),
                                                 requestData
                                                );
            return result;
        }
    }

}
