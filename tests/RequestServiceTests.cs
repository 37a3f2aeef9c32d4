/*
 * Calls each request service with a param filled by reflection and checks both what the service
 * returns and what reaches the message bus. The constructor starts a Bus on a free loopback port,
 * and every param's Url points at it. Param and Filled build the params, setting each string to
 * its property name and then overwriting the transport fields. Sends calls one service, parses its
 * reply and checks the last message the bus received, so calls must run one at a time. Other tests
 * probe protocol and version handling, and they invoke InvokeService directly through reflection
 * with an empty action.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Xml.Linq;
using MessageBus;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.request.applyinfo.service;
using transfer.com.solviria.transfer.request.appointment.param;
using transfer.com.solviria.transfer.request.appointment.service;
using transfer.com.solviria.transfer.request.document.param;
using transfer.com.solviria.transfer.request.document.service;
using transfer.com.solviria.transfer.request.medicalstaff.param;
using transfer.com.solviria.transfer.request.medicalstaff.service;
using transfer.com.solviria.transfer.request.order.param;
using transfer.com.solviria.transfer.request.order.service;
using transfer.com.solviria.transfer.request.organizationinfo.param;
using transfer.com.solviria.transfer.request.organizationinfo.service;
using transfer.com.solviria.transfer.request.patientinfo.param;
using transfer.com.solviria.transfer.request.patientinfo.service;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.request.seedoctor.service;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.request.status.service;
using transfer.com.solviria.transfer.request.terminology.param;
using transfer.com.solviria.transfer.request.terminology.service;
using transfer.com.solviria.transfer.utils;
using Xunit;

namespace tests
{
    /// <summary>
    /// Each request service fills its v2 template and posts it through InvokeService to the message
    /// bus stand-in (stubs/MessageBus), started here on a free loopback port.
    /// </summary>
    public class RequestServiceTests : IDisposable
    {
        /// <summary>
        /// Base address of this test's bus; Param writes it into every param's Url so services post
        /// there.
        /// </summary>
        private readonly string url;
        /// <summary>
        /// Created by the constructor and disposed in Dispose; its Received list keeps every
        /// message in arrival order, which Sends and the protocol test read.
        /// </summary>
        private readonly Bus bus;

        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own port and bus.
        /// Listening on port 0 lets the OS choose a free loopback port; the probe is stopped right
        /// after reading it so that Bus can bind the same port.
        /// </summary>
        public RequestServiceTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + port + "/";
            bus = new Bus(port);
        }

        /// <summary>
        /// xUnit calls this once after each test, for the bus this instance created.
        /// </summary>
        public void Dispose()
        {
            bus.Dispose();
        }

        /// <summary>
        /// Every Sends here uses protocol 1 and version v2, so each message must reach the bus in
        /// the HL7 v3 namespace and the reply must echo the action, the request id and success.
        /// </summary>
        [Fact]
        public void PatientIndexServicesSendTheirMessagesAndReturnTheBusReply()
        {
            // The calls run one after another, so in each Sends the bus's last message is the one
            // this call produced.
            Sends("PatientInfoRegister", id => new PatientInfoRegisterService().Request(Param<PatientInfoRegisterParam>(id)));
            Sends("PatientInfoUpdate", id => new PatientInfoUpdateService().Request(Param<PatientInfoUpdateParam>(id)));
            Sends("PatientInfoMerge", id => new PatientInfoMergeService().Request(Param<PatientInfoMergeParam>(id)));
            Sends("PatientInfoQuery", id => new PatientInfoQueryService().Request(Param<PatientInfoQueryParam>(id)));
        }

        [Fact]
        public void OrganisationProviderAndTerminologyServicesSendTheirMessagesAndReturnTheBusReply()
        {
            Sends("OrganizationInfoRegister", id => new OrganizationInfoRegisterService().Request(Param<OrganizationInfoRegisterParam>(id)));
            Sends("OrganizationInfoUpdate", id => new OrganizationInfoUpdateService().Request(Param<OrganizationInfoUpdateParam>(id)));
            Sends("OrganizationInfoQuery", id => new OrganizationInfoQueryService().Request(Param<OrganizationInfoQueryParam>(id)));
            Sends("ProviderInfoRegister", id => new ProviderInfoRegisterService().Request(Param<ProviderInfoRegisterParam>(id)));
            Sends("ProviderInfoUpdate", id => new ProviderInfoUpdateService().Request(Param<ProviderInfoUpdateParam>(id)));
            Sends("ProviderInfoQuery", id => new ProviderInfoQueryService().Request(Param<ProviderInfoQueryParam>(id)));
            Sends("TerminologyRegister", id => new TerminologyRegisterService().Request(Param<TerminologyRegisterParam>(id)));
            Sends("TerminologyUpdate", id => new TerminologyUpdateService().Request(Param<TerminologyUpdateParam>(id)));
            Sends("TerminologyQuery", id => new TerminologyQueryService().Request(Param<TerminologyQueryParam>(id)));
        }

        [Fact]
        public void DocumentServicesSendTheirMessagesAndReturnTheBusReply()
        {
            Sends("DocumentRegister", id => new DocumentRegisterService().Request(Param<DocumentRegisterParam>(id)));
            Sends("DocumentAccess", id => new DocumentAccessService().Request(Param<DocumentAccessParam>(id)));
            Sends("DocumentRetrieve", id => new DocumentRetrieveService().Request(Param<DocumentRetrieveParam>(id)));
        }

        [Fact]
        public void EncounterServicesSendTheirMessagesAndReturnTheBusReply()
        {
            Sends("EncounterCardInfoAdd", id => new EncounterCardInfoAddService().Request(Param<EncounterCardInfoAddParam>(id)));
            Sends("EncounterCardInfoUpdate", id => new EncounterCardInfoUpdateService().Request(Param<EncounterCardInfoUpdateParam>(id)));
            Sends("EncounterCardInfoQuery", id => new EncounterCardInfoQueryService().Request(Param<EncounterCardInfoQueryParam>(id)));
            Sends("OutPatientInfoAdd", id => new OutPatientInfoAddService().Request(Param<OutPatientInfoAddParam>(id)));
            Sends("OutPatientInfoUpdate", id => new OutPatientInfoUpdateService().Request(Param<OutPatientInfoUpdateParam>(id)));
            Sends("OutPatientInfoQuery", id => new OutPatientInfoQueryService().Request(Param<OutPatientInfoQueryParam>(id)));
            Sends("InPatientInfoAdd", id => new InPatientInfoAddService().Request(Param<InPatientInfoAddParam>(id)));
            Sends("InPatientInfoUpdate", id => new InPatientInfoUpdateService().Request(Param<InPatientInfoUpdateParam>(id)));
            Sends("InPatientInfoQuery", id => new InPatientInfoQueryService().Request(Param<InPatientInfoQueryParam>(id)));
            Sends("TransferInfoAdd", id => new TransferInfoAddService().Request(Param<TransferInfoAddParam>(id)));
            Sends("TransferInfoUpdate", id => new TransferInfoUpdateService().Request(Param<TransferInfoUpdateParam>(id)));
            Sends("TransferInfoQuery", id => new TransferInfoQueryService().Request(Param<TransferInfoQueryParam>(id)));
            Sends("DischargeInfoAdd", id => new DischargeInfoAddService().Request(Param<DischargeInfoAddParam>(id)));
            Sends("DischargeInfoUpdate", id => new DischargeInfoUpdateService().Request(Param<DischargeInfoUpdateParam>(id)));
            Sends("DischargeInfoQuery", id => new DischargeInfoQueryService().Request(Param<DischargeInfoQueryParam>(id)));
        }

        [Fact]
        public void OrderServicesSendTheirMessagesAndReturnTheBusReply()
        {
            Sends("OrderInfoAdd", id => new OrderInfoAddService().Request(Param<OrderInfoAddParam>(id)));
            Sends("OrderInfoUpdate", id => new OrderInfoUpdateService().Request(Param<OrderInfoUpdateParam>(id)));
            Sends("OrderInfoQuery", id => new OrderInfoQueryService().Request(Param<OrderInfoQueryParam>(id)));
        }

        [Fact]
        public void ApplicationServicesSendTheirMessagesAndReturnTheBusReply()
        {
            Sends("ExamAppInfoAdd", id => new ExamAppInfoAddService().Request(Param<ExamAppInfoAddParam>(id)));
            Sends("ExamAppInfoUpdate", id => new ExamAppInfoUpdateService().Request(Param<ExamAppInfoUpdateParam>(id)));
            Sends("ExamAppInfoQuery", id => new ExamAppInfoQueryService().Request(Param<ExamAppInfoQueryParam>(id)));
            Sends("CheckAppInfoAdd", id => new CheckAppInfoAddService().Request(Param<CheckAppInfoAddParam>(id)));
            Sends("CheckAppInfoUpdate", id => new CheckAppInfoUpdateService().Request(Param<CheckAppInfoUpdateParam>(id)));
            Sends("CheckAppInfoQuery", id => new CheckAppInfoQueryService().Request(Param<CheckAppInfoQueryParam>(id)));
            Sends("PathologyAppInfoAdd", id => new PathologyAppInfoAddService().Request(Param<PathologyAppInfoAddParam>(id)));
            Sends("PathologyAppInfoUpdate", id => new PathologyAppInfoUpdateService().Request(Param<PathologyAppInfoUpdateParam>(id)));
            Sends("PathologyAppInfoQuery", id => new PathologyAppInfoQueryService().Request(Param<PathologyAppInfoQueryParam>(id)));
            Sends("BloodTransAppInfoAdd", id => new BloodTransAppInfoAddService().Request(Param<BloodTransAppInfoAddParam>(id)));
            Sends("BloodTransAppInfoUpdate", id => new BloodTransAppInfoUpdateService().Request(Param<BloodTransAppInfoUpdateParam>(id)));
            Sends("BloodTransAppInfoQuery", id => new BloodTransAppInfoQueryService().Request(Param<BloodTransAppInfoQueryParam>(id)));
            Sends("OperationAppInfoAdd", id => new OperationAppInfoAddService().Request(Param<OperationAppInfoAddParam>(id)));
            Sends("OperationAppInfoUpdate", id => new OperationAppInfoUpdateService().Request(Param<OperationAppInfoUpdateParam>(id)));
            Sends("OperationAppInfoQuery", id => new OperationAppInfoQueryService().Request(Param<OperationAppInfoQueryParam>(id)));
        }

        [Fact]
        public void AppointmentAndScheduleServicesSendTheirMessagesAndReturnTheBusReply()
        {
            Sends("SourceAndScheduleInfoAdd", id => new SourceAndScheduleInfoAddService().Request(Param<SourceAndScheduleInfoAddParam>(id)));
            Sends("SourceAndScheduleInfoUpdate", id => new SourceAndScheduleInfoUpdateService().Request(Param<SourceAndScheduleInfoUpdateParam>(id)));
            Sends("SourceAndScheduleInfoQuery", id => new SourceAndScheduleInfoQueryService().Request(Param<SourceAndScheduleInfoQueryParam>(id)));
            Sends("OutPatientAppointStatusInfoAdd", id => new OutPatientAppointStatusInfoAddService().Request(Param<OutPatientAppointStatusInfoAddParam>(id)));
            Sends("OutPatientAppointStatusInfoUpdate", id => new OutPatientAppointStatusInfoUpdateService().Request(Param<OutPatientAppointStatusInfoUpdateParam>(id)));
            Sends("OutPatientAppointStatusInfoQuery", id => new OutPatientAppointStatusInfoQueryService().Request(Param<OutPatientAppointStatusInfoQueryParam>(id)));
            Sends("CheckAppointStatusInfoAdd", id => new CheckAppointStatusInfoAddService().Request(Param<CheckAppointStatusInfoAddParam>(id)));
            Sends("CheckAppointStatusInfoUpdate", id => new CheckAppointStatusInfoUpdateService().Request(Param<CheckAppointStatusInfoUpdateParam>(id)));
            Sends("CheckAppointStatusInfoQuery", id => new CheckAppointStatusInfoQueryService().Request(Param<CheckAppointStatusInfoQueryParam>(id)));
        }

        [Fact]
        public void StatusServicesSendTheirMessagesAndReturnTheBusReply()
        {
            Sends("OrderFillerStatusInfoUpdate", id => new OrderFillerStatusInfoUpdateService().Request(Param<OrderFillerStatusInfoUpdateParam>(id)));
            Sends("OrderFillerStatusInfoQuery", id => new OrderFillerStatusInfoQueryService().Request(Param<OrderFillerStatusInfoQueryParam>(id)));
            Sends("CheckStatusInfoUpdate", id => new CheckStatusInfoUpdateService().Request(Param<CheckStatusInfoUpdateParam>(id)));
            Sends("CheckStatusInfoQuery", id => new CheckStatusInfoQueryService().Request(Param<CheckStatusInfoQueryParam>(id)));
            Sends("ExamStatusInfoUpdate", id => new ExamStatusInfoUpdateService().Request(Param<ExamStatusInfoUpdateParam>(id)));
            Sends("ExamStatusInfoQuery", id => new ExamStatusInfoQueryService().Request(Param<ExamStatusInfoQueryParam>(id)));
            Sends("OperationScheduleInfoAdd", id => new OperationScheduleInfoAddService().Request(Param<OperationScheduleInfoAddParam>(id)));
            Sends("OperationScheduleInfoUpdate", id => new OperationScheduleInfoUpdateService().Request(Param<OperationScheduleInfoUpdateParam>(id)));
            Sends("OperationScheduleInfoQuery", id => new OperationScheduleInfoQueryService().Request(Param<OperationScheduleInfoQueryParam>(id)));
            Sends("OperationStatusInfoUpdate", id => new OperationStatusInfoUpdateService().Request(Param<OperationStatusInfoUpdateParam>(id)));
            Sends("OperationStatusInfoQuery", id => new OperationStatusInfoQueryService().Request(Param<OperationStatusInfoQueryParam>(id)));
        }

        /// <summary>
        /// Protocol selects how and whether a message is sent, while the version selects the action
        /// name through the service catalogue.
        /// </summary>
        [Fact]
        public void ProtocolPicksTheBusVariantAndVersionPicksTheAction()
        {
            var service = new PatientInfoQueryService();
            // Protocol 3 still returns a reply naming the action, but the bus records its message
            // in a namespace other than the one Sends expects for protocol 1.
            XElement reply = XElement.Parse(service.Request(Param<PatientInfoQueryParam>("q-3", "3")));
            Assert.Equal("PatientInfoQuery", (string)reply.Element("Action"));
            // Single also proves this is the first message the bus received in this test.
            Assert.Equal("http://www.telvalia.com/hiip/csb/v3", bus.Received.Single().Namespace);

            // Protocol 2 makes Request return an empty string, and the bus still holds one
            // message, so nothing was posted.
            Assert.Equal("", service.Request(Param<PatientInfoQueryParam>("q-2", "2")));
            Assert.Single(bus.Received);

            // The catalogue type is looked up by name and read through reflection; its static
            // PatientInfoQuery property is the entry that GetActionByVersion maps to an action
            // name.
            Type catalogue = typeof(PatientInfoQueryService).Assembly.GetType("transfer.com.solviria.transfer.common.Service");
            object entry = catalogue.GetProperty("PatientInfoQuery").GetValue(null);
            MethodInfo action = catalogue.GetMethod("GetActionByVersion");
            // The same entry yields, for v2, the action the reply reported and, for v1, another
            // name, so the version string alone changes the action.
            Assert.Equal("PatientInfoQuery", action.Invoke(null, new[] { "v2", entry }));
            Assert.Equal("PatientRegistryFindCandidatesQuery", action.Invoke(null, new[] { "v1", entry }));
        }

        /// <summary>
        /// Calls InvokeService directly, as a v1 merge request would, to show that an empty action
        /// is answered with a failure reply that still carries the request id.
        /// </summary>
        [Fact]
        public void AnEmptyActionGetsAFailureReply()
        {
            // PatientInfoMerge has no v1 code, so a v1 call would send this empty action.
            string message = XmlUtil.transferXML("transfer.template.request.v2.个人信息合并服务_request.xml", Param<PatientInfoMergeParam>("m-1"));
            // invoke is static and called with a null target; the empty fourth argument is the
            // action, and the message was rendered beforehand from the v2 template with the
            // param's fields.
            MethodInfo invoke = typeof(PatientInfoMergeService).Assembly.GetType("transfer.com.solviria.transfer.invoke.InvokeService").GetMethod("invoke");
            XElement reply = XElement.Parse((string)invoke.Invoke(null, new object[] { "1", "v2", url, "", message }));
            // No request id is passed apart from the message, so the m-1 in the failure reply was
            // read out of it.
            Assert.Equal("m-1", (string)reply.Element("RequestId"));
            Assert.Equal("failure", (string)reply.Element("ResponseStatus"));
            Assert.Equal("action is empty", (string)reply.Element("Reason"));
        }

        /// <summary>Calls one service and checks the reply it returns and the message the bus got.</summary>
        private void Sends(string action, Func<string, string> request)
        {
            // Deriving the id from the action gives each call in a test a distinct id, so a reply
            // carrying another call's id fails here.
            string requestId = "id-" + action;
            // XElement.Parse throws on anything but XML, such as the empty string protocol 2
            // returns, which fails the test.
            XElement reply = XElement.Parse(request(requestId));
            Assert.Equal(action, (string)reply.Element("Action"));
            Assert.Equal(requestId, (string)reply.Element("RequestId"));
            Assert.Equal("success", (string)reply.Element("ResponseStatus"));
            // Last rather than Single, as a test calls Sends many times and the bus keeps every
            // message.
            Received received = bus.Received.Last();
            // Protocol 1 messages are expected in the HL7 v3 namespace; protocol 3 uses another,
            // as the protocol test shows.
            Assert.Equal("urn:hl7-org:v3", received.Namespace);
            // Every field was set, so an empty element is a template reference that names no property.
            XElement message = XDocument.Parse(received.Message).Root;
            // Descendants leaves out the root, so only elements below it are checked; a leaf is
            // any element without child elements, whatever attributes it has.
            Assert.All(message.Descendants().Where(e => !e.HasElements), e => Assert.NotEqual("", e.Value));
        }

        /// <summary>A param with every field set to its own name, lists holding one such item, and the transport set.</summary>
        private T Param<T>(string requestId, string protocol = "1")
        {
            // Filled sets the whole tree first; the four transport properties are then
            // overwritten, so they hold the test's values and not their own names. T must have all
            // four: GetProperty returns null for a missing one and SetValue then throws
            // NullReferenceException.
            var param = (T)Filled(typeof(T));
            typeof(T).GetProperty("Url").SetValue(param, url);
            // Protocol is the only transport value a caller can change; it defaults to 1, the one
            // whose messages Sends checks.
            typeof(T).GetProperty("Protocol").SetValue(param, protocol);
            // Every param here is sent as v2; the version's effect on the action is checked
            // through the catalogue instead.
            typeof(T).GetProperty("Version").SetValue(param, "v2");
            typeof(T).GetProperty("RequestId").SetValue(param, requestId);
            return param;
        }

        private static object Filled(Type type)
        {
            // A string holds its own property name, for example a property PatientName holds
            // PatientName, so every leaf of the sent message is non-empty if the template takes
            // its value from the param.
            object value = Activator.CreateInstance(type);
            foreach (PropertyInfo property in type.GetProperties())
            {
                // Each property must be a string, a List<> or a generic type a Dictionary<string,
                // object> can be assigned to: any other non-generic type makes
                // GetGenericTypeDefinition throw InvalidOperationException, and an unassignable
                // type makes SetValue throw ArgumentException.
                Type kind = property.PropertyType;
                if (kind == typeof(string))
                    property.SetValue(value, property.Name);
                else if (kind.GetGenericTypeDefinition() == typeof(List<>))
                {
                    var list = (IList)Activator.CreateInstance(kind);
                    // One item per list, filled by recursion under the same rules; the reply tests
                    // use two.
                    list.Add(Filled(kind.GetGenericArguments()[0]));
                    property.SetValue(value, list);
                }
                else
                    property.SetValue(value, new Dictionary<string, object> { { "key", "value" } });
            }
            return value;
        }
    }
}
