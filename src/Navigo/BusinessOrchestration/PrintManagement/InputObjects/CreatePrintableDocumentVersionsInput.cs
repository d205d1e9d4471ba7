/*
 * Carries printable documents plus two strings, a name generator and an approval role.
 * CreatePrintableDocumentVersionsSync builds a new PrintManagementClient and passes this object to
 * CreatePrintableDocumentVersions, returning that call's output. Neither string is checked here,
 * so null or empty values reach the client as they are.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    public class CreatePrintableDocumentVersionsInput : BaseInput
    {
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        public string NameGenerator { get; set; }
        
        public string ChangeSetItemApprovalRole { get; set; }

        public CreatePrintableDocumentVersionsOutput CreatePrintableDocumentVersionsSync()
        {
          var client = new Torvonix.Proxy.LightweightBusinessObjects.PrintManagementClient();
          return client.CreatePrintableDocumentVersions(this);
        }
    }
}
