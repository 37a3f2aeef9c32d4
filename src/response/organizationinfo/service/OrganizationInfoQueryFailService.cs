using transfer.com.solviria.transfer.common;
using static transfer.com.solviria.transfer.common.Service;
using transfer.com.solviria.transfer.response.organizationinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.organizationinfo.service
{
    /// <summary>
    /// 医疗机构信息查询失败应答服务类
    /// </summary>
    public class OrganizationInfoQueryFailService
    {
        /// <summary>
        /// 医疗机构信息查询失败应答服务类
        /// </summary>
        /// <param name="param">医疗机构信息查询失败应答参数</param>
        /// <returns></returns>
        public string Response(OrganizationInfoQueryFailParam param)
        {
            //模板路径
            string templatePath = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version + TransferConstants.FAIL + OrganizationInfoQuery.ServiceName + TransferConstants._FAIL;

            //调用XmlUtil的transferXML方法，替换路径和参数，进行渲染
            string responseXml = XmlUtil.transferXML(templatePath, param);

            //返回结果
            return responseXml;
        }
    }
}
