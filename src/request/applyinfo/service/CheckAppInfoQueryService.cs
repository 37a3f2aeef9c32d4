/*
 * Sends a CheckAppInfoQuery call: the template named by version and service name is filled from
 * the parameter object, and the XML goes out over param.Protocol to param.Url.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class CheckAppInfoQueryService : CommonRequestService<CheckAppInfoQueryParam>
	{
		public string Request(CheckAppInfoQueryParam param)
		{
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.CheckAppInfoQuery.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.CheckAppInfoQuery), xml);
			// The reply string is returned as received; no status inside it is checked here.
			return invoke;
		}

		public CheckAppInfoQueryService()
		{
		}
	}
}
