using transfer.com.solviria.transfer.common;
using static transfer.com.solviria.transfer.common.Service;
using transfer.com.solviria.transfer.response.patientinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.patientinfo.service
{
    /// <summary>
    /// 病人信息查询失败应答服务类
    /// </summary>
    public class PatientInfoQueryFailService
    {
        /// <summary>
        /// 病人信息查询失败应答服务类
        /// </summary>
        /// <param name="param">病人信息查询失败应答参数</param>
        /// <returns></returns>
        public string Response(PatientInfoQueryFailParam param)
        {
            //模板路径
            string templatePath = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version + TransferConstants.FAIL + PatientInfoQuery.ServiceName + TransferConstants._FAIL;

            //调用XmlUtil的transferXML方法，替换路径和参数，进行渲染
            string responseXml = XmlUtil.transferXML(templatePath, param);

            //返回结果
            return responseXml;
        }
    }
}
