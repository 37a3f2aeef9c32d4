/*
 * Renders each reply service's XML from a param filled by reflection and checks the result. Fill
 * walks a param type's public properties, giving each string a numbered value, each List two
 * filled items and each other non-dictionary property a recursively filled object, and records
 * every string it sets. Reply pairs a param type with its service's render method so different
 * services share one array. AssertAllRender gives each pair its filled param, parses the output as
 * XML, and checks that every recorded value appears as a whole element text and that no leaf under
 * the response root is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using transfer.com.solviria.transfer.response.applyinfo.param;
using transfer.com.solviria.transfer.response.applyinfo.service;
using transfer.com.solviria.transfer.response.appointment.param;
using transfer.com.solviria.transfer.response.appointment.service;
using transfer.com.solviria.transfer.response.common;
using transfer.com.solviria.transfer.response.document.param;
using transfer.com.solviria.transfer.response.document.service;
using transfer.com.solviria.transfer.response.medicalstaff.param;
using transfer.com.solviria.transfer.response.medicalstaff.service;
using transfer.com.solviria.transfer.response.order.param;
using transfer.com.solviria.transfer.response.order.service;
using transfer.com.solviria.transfer.response.organizationinfo.param;
using transfer.com.solviria.transfer.response.organizationinfo.service;
using transfer.com.solviria.transfer.response.patientinfo.param;
using transfer.com.solviria.transfer.response.patientinfo.service;
using transfer.com.solviria.transfer.response.seedoctor.param;
using transfer.com.solviria.transfer.response.seedoctor.service;
using transfer.com.solviria.transfer.response.status.param;
using transfer.com.solviria.transfer.response.status.service;
using transfer.com.solviria.transfer.response.terminology.param;
using transfer.com.solviria.transfer.response.terminology.service;
using Xunit;

namespace tests
{
    /// <summary>
    /// Each reply service, called through its own method, renders its v2 template filled with every value
    /// set on its param (two items in every list) as well-formed XML. Services are listed by area.
    /// </summary>
    public class ReplyServiceTests
    {
        /// <summary>
        /// Query success replies for every area. Each list holds two separately filled items with
        /// different numbers, so every list block in a template must be output once per item for
        /// all values to be found.
        /// </summary>
        [Fact]
        public void QuerySuccessRepliesRenderHeaderAndEveryListItem()
        {
            // The render methods are named Response or response depending on the service; each
            // method group converts to Func<T, string> only if it takes that param type and
            // returns a string, so a mismatch stops compilation.
            AssertAllRender(
                Reply<PatientInfoQuerySuccessParam>(new PatientInfoQuerySuccessService().Response),
                Reply<OrganizationInfoQuerySuccessParam>(new OrganizationInfoQuerySuccessService().response),
                Reply<ProviderInfoQuerySuccessParam>(new ProviderInfoQuerySuccessService().Response),
                Reply<TerminologyQuerySuccessParam>(new TerminologyQuerySuccessService().response),
                Reply<DocumentAccessSuccessParam>(new DocumentAccessSuccessService().Response),
                Reply<DocumentRetrieveSuccessParam>(new DocumentRetrieveSuccessService().Response),
                Reply<EncounterCardInfoQuerySuccessParam>(new EncounterCardInfoQuerySuccessService().Response),
                Reply<OutPatientInfoQuerySuccessParam>(new OutPatientInfoQuerySuccessService().Response),
                Reply<InPatientInfoQuerySuccessParam>(new InPatientInfoQuerySuccessService().Response),
                Reply<TransferInfoQuerySuccessParam>(new TransferInfoQuerySuccessService().Response),
                Reply<DischargeInfoQuerySuccessParam>(new DischargeInfoQuerySuccessService().Response),
                Reply<OrderInfoQuerySuccessParam>(new OrderInfoQuerySuccessService().Response),
                Reply<ExamAppInfoQuerySuccessParam>(new ExamAppInfoQuerySuccessService().response),
                Reply<CheckAppInfoQuerySuccessParam>(new CheckAppInfoQuerySuccessService().response),
                Reply<PathologyAppInfoQuerySuccessParam>(new PathologyAppInfoQuerySuccessService().response),
                Reply<BloodTransAppInfoQuerySuccessParam>(new BloodTransAppInfoQuerySuccessService().response),
                Reply<OperationAppInfoQuerySuccessParam>(new OperationAppInfoQuerySuccessService().response),
                Reply<SourceAndScheduleInfoQuerySuccessParam>(new SourceAndScheduleInfoQuerySuccessService().Response),
                Reply<OutPatientAppointStatusInfoQuerySuccessParam>(new OutPatientAppointStatusInfoQuerySuccessService().Response),
                Reply<CheckAppointStatusInfoQuerySuccessParam>(new CheckAppointStatusInfoQuerySuccessService().Response),
                Reply<OrderFillerStatusInfoQuerySuccessParam>(new OrderFillerStatusInfoQuerySuccessService().response),
                Reply<CheckStatusInfoQuerySuccessParam>(new CheckStatusInfoQuerySuccessService().response),
                Reply<ExamStatusInfoQuerySuccessParam>(new ExamStatusInfoQuerySuccessService().response),
                Reply<OperationScheduleInfoQuerySuccessParam>(new OperationScheduleInfoQuerySuccessService().response),
                Reply<OperationStatusInfoQuerySuccessParam>(new OperationStatusInfoQuerySuccessService().response));
        }

        /// <summary>
        /// Query failure replies for the same areas, under the same checks: every string set on a
        /// fail param must reach the output.
        /// </summary>
        [Fact]
        public void QueryFailRepliesRenderHeaderAndFailureFields()
        {
            AssertAllRender(
                Reply<PatientInfoQueryFailParam>(new PatientInfoQueryFailService().Response),
                Reply<OrganizationInfoQueryFailParam>(new OrganizationInfoQueryFailService().Response),
                Reply<ProviderInfoQueryFailParam>(new ProviderInfoQueryFailService().Response),
                Reply<TerminologyQueryFailParam>(new TerminologyQueryFailService().response),
                Reply<DocumentAccessFailParam>(new DocumentAccessFailService().Response),
                Reply<DocumentRetrieveFailParam>(new DocumentRetrieveFailService().Response),
                Reply<EncounterCardInfoQueryFailParam>(new EncounterCardInfoQueryFailService().Response),
                Reply<OutPatientInfoQueryFailParam>(new OutPatientInfoQueryFailService().Response),
                Reply<InPatientInfoQueryFailParam>(new InPatientInfoQueryFailService().Response),
                Reply<TransferInfoQueryFailParam>(new TransferInfoQueryFailService().Response),
                Reply<DischargeInfoQueryFailParam>(new DischargeInfoQueryFailService().Response),
                Reply<OrderInfoQueryFailParam>(new OrderInfoQueryFailService().Response),
                Reply<ExamAppInfoQueryFailParam>(new ExamAppInfoQueryFailService().response),
                Reply<CheckAppInfoQueryFailParam>(new CheckAppInfoQueryFailService().response),
                Reply<PathologyAppInfoQueryFailParam>(new PathologyAppInfoQueryFailService().response),
                Reply<BloodTransAppInfoQueryFailParam>(new BloodTransAppInfoQueryFailService().response),
                Reply<OperationAppInfoQueryFailParam>(new OperationAppInfoQueryFailService().response),
                Reply<SourceAndScheduleInfoQueryFailParam>(new SourceAndScheduleInfoQueryFailService().response),
                Reply<OutPatientAppointStatusInfoQueryFailParam>(new OutPatientAppointStatusInfoQueryFailService().Response),
                Reply<CheckAppointStatusInfoQueryFailParam>(new CheckAppointStatusInfoQueryFailService().Response),
                Reply<OrderFillerStatusInfoQueryFailParam>(new OrderFillerStatusInfoQueryFailService().response),
                Reply<CheckStatusInfoQueryFailParam>(new CheckStatusInfoQueryFailService().response),
                Reply<ExamStatusInfoQueryFailParam>(new ExamStatusInfoQueryFailService().response),
                Reply<OperationScheduleInfoQueryFailParam>(new OperationScheduleInfoQueryFailService().response),
                Reply<OperationStatusInfoQueryFailParam>(new OperationStatusInfoQueryFailService().response));
        }

        /// <summary>
        /// Both services render CommonResponseParam, so the same param type is filled twice, each
        /// time with values numbered from s0000.
        /// </summary>
        [Fact]
        public void AddAndUpdateRepliesRenderTheCommonResult()
        {
            AssertAllRender(
                Reply<CommonResponseParam>(new InPatientInfoAddSuccessService().Response),
                Reply<CommonResponseParam>(new ExamAppInfoUpdateFailService().Response));
        }

        /// <summary>
        /// Pairs a param type with a render delegate that takes object, so services with unrelated
        /// param types fit in one params array. The cast back to T cannot fail when called from
        /// AssertAllRender, which passes an object Fill created from this same typeof(T).
        /// </summary>
        private static Tuple<Type, Func<object, string>> Reply<T>(Func<T, string> reply)
        {
            return Tuple.Create(typeof(T), (Func<object, string>)(param => reply((T)param)));
        }

        private static void AssertAllRender(params Tuple<Type, Func<object, string>>[] replies)
        {
            foreach (var reply in replies)
            {
                // A new list per reply, so numbering restarts at s0000 and only this service's
                // values are checked against its output.
                var values = new List<string>();
                // Fill runs first and records every string it sets, so values is complete before
                // the output is examined.
                string output = reply.Item2(Fill(reply.Item1, values));
                var xml = new XmlDocument();
                // LoadXml throws XmlException on output that is not well-formed, which fails the
                // test before any value is checked.
                xml.LoadXml(output);
                // Wrapping the value in > and < requires it to be an element's whole text; a value
                // found only in an attribute or joined to other text fails.
                foreach (string value in values)
                    Assert.True(output.Contains(">" + value + "<"), reply.Item1.Name + " lacks " + value);
                // Leaves are elements with no child elements under a root named response; as every
                // string was set, an empty leaf is one the template filled from nothing on the
                // param. If the root has another name, the XPath selects nothing and this loop
                // checks no element.
                foreach (XmlNode leaf in xml.SelectNodes("/response//*[not(*)]"))
                    Assert.True(leaf.InnerText != "", reply.Item1.Name + ": " + leaf.Name + " names no property");
            }
        }

        /// <summary>Sets every string to a value of its own ("v2" for Version), every nested object and two items in every list.</summary>
        private static object Fill(Type type, List<string> values)
        {
            // Each type reached needs a public parameterless constructor, or
            // Activator.CreateInstance throws and the test fails.
            object target = Activator.CreateInstance(type);
            foreach (PropertyInfo property in type.GetProperties())
            {
                // The property type picks the branch: strings are recorded, a List<T> gets two
                // filled items, an IDictionary is left as the constructor set it and adds no
                // values, and any other type is filled as a new object by recursion.
                Type t = property.PropertyType;
                if (t == typeof(string))
                {
                    // Version is fixed at v2 and every other string is numbered by how many values
                    // were recorded before it; since v2 is recorded too, properties Version, A and
                    // B in that order get v2, s0001 and s0002.
                    string value = property.Name == "Version" ? "v2" : "s" + values.Count.ToString("D4");
                    values.Add(value);
                    property.SetValue(target, value, null);
                }
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                {
                    // Activator.CreateInstance on the closed List type gives an empty list; each
                    // item is filled separately, so the two carry different numbered strings.
                    var list = (IList)Activator.CreateInstance(t);
                    list.Add(Fill(t.GetGenericArguments()[0], values));
                    list.Add(Fill(t.GetGenericArguments()[0], values));
                    property.SetValue(target, list, null);
                }
                else if (!typeof(IDictionary).IsAssignableFrom(t))
                    property.SetValue(target, Fill(t, values), null);
            }
            return target;
        }
    }
}
