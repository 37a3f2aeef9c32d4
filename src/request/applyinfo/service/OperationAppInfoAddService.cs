/*
 * Follows the shared applyinfo flow for OperationAppInfoAdd: the template path comes from version
 * and service name, the XML is filled from the parameter object, and one InvokeService call is
 * made with the version-chosen action.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	/// <summary>
	/// Sends an operation application add request.
	/// </summary>
	public class OperationAppInfoAddService : CommonRequestService<OperationAppInfoAddParam>
	{
		public string Request(OperationAppInfoAddParam param)
		{
			// A null Version concatenates as empty, so the template would be looked up without a
			// version folder.
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OperationAppInfoAdd.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.OperationAppInfoAdd), xml);
			// The reply is passed back unparsed.
			return invoke;
		}

		public OperationAppInfoAddService()
		{
		}
	}
}
