/*
 * Builds the CheckAppInfoAdd request XML from the versioned template and the parameter object,
 * sends it through InvokeService, and returns the reply string without parsing it.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class CheckAppInfoAddService : CommonRequestService<CheckAppInfoAddParam>
	{
		public string Request(CheckAppInfoAddParam param)
		{
			// Both this template folder and the action passed to invoke come from param.Version,
			// so one setting governs the pair.
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.CheckAppInfoAdd.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.CheckAppInfoAdd), xml);
			return invoke;
		}

		public CheckAppInfoAddService()
		{
		}
	}
}
