/*
 * Sends an OperationAppInfoUpdate request by filling its versioned template from the parameter
 * object and passing the XML to InvokeService, then returns whatever string comes back.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class OperationAppInfoUpdateService : CommonRequestService<OperationAppInfoUpdateParam>
	{
		public string Request(OperationAppInfoUpdateParam param)
		{
			// A null Version contributes nothing to the path, so the service name then follows the
			// slash directly.
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OperationAppInfoUpdate.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.OperationAppInfoUpdate), xml);
			return invoke;
		}

		public OperationAppInfoUpdateService()
		{
		}
	}
}
