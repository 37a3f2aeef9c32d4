/*
 * Routes a SOAP call by protocol code: ONE and THREE each send through a new
 * WebserviceInvokeService, using different envelopes, and any other code returns an empty string
 * without sending a request.
 */
using System;
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.invoke
{
    class InvokeService
    {
        public static String invoke(String protocol, String version, String url, String action, String message)
        {
            String response = "";

            // The constant is the receiver of Equals, so a null protocol just fails both matches
            // and yields the empty reply.
            if (TransferConstants.ONE.Equals(protocol))
            {
                /**webservice(soap)调用*/
                WebserviceInvokeService webserviceInvokeService = new WebserviceInvokeService();
                return webserviceInvokeService.execHIPMessageServer(protocol, version, url, action, message);
            }
            else if (TransferConstants.THREE.Equals(protocol))
            {
                /**webservice(智影)调用*/
                WebserviceInvokeService webserviceInvokeService = new WebserviceInvokeService();
                return webserviceInvokeService.ZhiyingHIPMessageServer(protocol, version, url, action, message);
            }
            else
            {
                return response;
            }
        }
    }
}
