/*
 * Runs transfer.Program.Main with the console redirected: standard input supplies one empty line,
 * and the output is parsed as XML to check the request id, the receiver code and the first
 * hospitalization entry.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartPrintsTheInpatientReplyFilledWithItsValues()
        {
            var output = new StringWriter();
            TextWriter stdout = Console.Out;
            TextReader stdin = Console.In;
            Console.SetOut(output);
            // One newline lets a line read by Main return at once.
            Console.SetIn(new StringReader("\n"));
            // The finally block restores the console even when Main throws.
            try { transfer.Program.Main(new string[0]); }
            finally { Console.SetOut(stdout); Console.SetIn(stdin); }

            var xml = new XmlDocument();
            xml.LoadXml(output.ToString());
            Assert.Equal("llll", xml.SelectSingleNode("/response/RequestId").InnerText);
            Assert.Equal("ZYJCPT", xml.SelectSingleNode("/response/ReceiverCode").InnerText);
            XmlNode patient = xml.SelectSingleNode("/response/HospitalizationList/Hospitalization");
            Assert.Equal("hhhhhhhh", patient.SelectSingleNode("PatInHosCode").InnerText);
            Assert.Equal("fshfhkjdsahkjfhsakjhfkjdshj", patient.SelectSingleNode("PatientName").InnerText);
        }
    }
}
