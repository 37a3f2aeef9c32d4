/*
 * Wraps an action name and a message in a SOAP 1.2 envelope, posts it to a URL with RestSharp and
 * returns the text content of the reply. The two public methods differ only in the namespace of
 * the envelope's elements. Each one fills the placeholders, escapes the message for CDATA, sends,
 * then parses. Any reply that is not well-formed XML becomes an empty string.
 */
using System;
using RestSharp;
using System.Xml;

namespace transfer.com.solviria.transfer.invoke
{
    class WebserviceInvokeService
    {
        /// <summary>
        /// webservice（soap）接口调用
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="version"></param>
        /// <param name="url">接口url</param>
        /// <param name="arr">action 与 message</param>
        /// <returns></returns>
        public String execHIPMessageServer(String protocol,String version, String url, params String[] arr)
        {
            string xmlStr = "<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:urn=\"urn:hl7-org:v3\"><soap:Header/><soap:Body><urn:HIPMessageServer><urn:action>${action}</urn:action><urn:message><![CDATA[${param}]]></urn:message></urn:HIPMessageServer></soap:Body></soap:Envelope>";

            // arr needs at least two items, action then message; fewer throw
            // IndexOutOfRangeException.
            xmlStr = xmlStr.Replace("${action}", arr[0]);
            // Splits any ]]> in the message across two CDATA sections: a]]>b becomes
            // a]]]]><![CDATA[>b, which reads back as a]] plus >b and rejoins to a]]>b.
            xmlStr = xmlStr.Replace("${param}", arr[1].Replace("]]>", "]]]]><![CDATA[>"));

            var client = new RestClient(url);
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/xml");
            request.AddParameter("application/xml", xmlStr, ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);

            string reply;
            try
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, DTD or external references in the reply are not fetched.
                xml.XmlResolver = null;
                xml.LoadXml(response.Content);
                // InnerText joins every text node with no separator, so a body holding
                // <return>OK</return> gives OK.
                reply = xml.InnerText;
            }
            catch (Exception e)
            {
                // A parse failure, including an empty or null Content, yields the same empty
                // string as an empty reply.
                reply = "";
            }

            return reply;
        }

        /// <summary>
        /// 智影的webservice接口调用
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="version"></param>
        /// <param name="url"></param>
        /// <param name="arr"></param>
        /// <returns></returns>
        public String ZhiyingHIPMessageServer(String protocol, String version, String url, params String[] arr)
        {
            // Same steps as execHIPMessageServer; only the v3 prefix and namespace URI differ.
            string xmlStr = "<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:v3=\"http://www.telvalia.com/hiip/csb/v3\"><soap:Header/><soap:Body><v3:HIPMessageServer><v3:action>${action}</v3:action><v3:message><![CDATA[${param}]]></v3:message></v3:HIPMessageServer></soap:Body></soap:Envelope>";

            xmlStr = xmlStr.Replace("${action}", arr[0]);
            xmlStr = xmlStr.Replace("${param}", arr[1].Replace("]]>", "]]]]><![CDATA[>"));

            var client = new RestClient(url);
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/xml");
            request.AddParameter("application/xml", xmlStr, ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);

            string reply;
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.LoadXml(response.Content);
                reply = xml.InnerText;
            }
            catch (Exception e)
            {
                reply = "";
            }

            return reply;
        }
    }
}
