/*
 * Builds one sample in-patient query success reply in memory and writes to the console the text
 * that InPatientInfoQuerySuccessService.Response returns for it. A single HospitalizationParam
 * goes into a list, and that list becomes HospitalizationList of the reply, alongside its request
 * id, version and sender and receiver codes.
 */
using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.response.seedoctor.param;
using transfer.com.solviria.transfer.response.seedoctor.service;

namespace transfer
{
    public class Program
    {
        public static void Main(string[] args)

        {
            List<HospitalizationParam> hospitalizationParams = new List<HospitalizationParam>();
            HospitalizationParam hospitalizationParam = new HospitalizationParam();
            hospitalizationParam.PatInHosCode = "hhhhhhhh";
            hospitalizationParam.PatientName = "fshfhkjdsahkjfhsakjhfkjdshj";
            hospitalizationParams.Add(hospitalizationParam);

            InPatientInfoQuerySuccessParam inPatientInfoQuerySuccessParam = new InPatientInfoQuerySuccessParam()
            {
                RequestId = "llll",
                Version = "v2",
                ReceiverCode = "ZYJCPT",
                SenderCode = "ZYYIXIN",
                HospitalizationList = hospitalizationParams

            };
            InPatientInfoQuerySuccessService service = new InPatientInfoQuerySuccessService();
            Console.WriteLine(service.Response(inPatientInfoQuerySuccessParam));
            // Blocks until a line is entered so the printed reply stays on screen.
            Console.ReadLine();
        }
    }
}
