using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace ZenleRex.WCFH_ServicesPrep {
    /// <summary>
    /// Client of Revenu Québec's ServicesPrep web service (the program's web reference; its proxy was not in the first commit):
    /// document/literal SOAP. The address is the application setting (app.config), Q under the program's name.
    /// </summary>
    [WebServiceBinding(Name = "BasicHttpBinding_IServicesPrep", Namespace = Ns)]
    public class ServicesPrep : SoapHttpClientProtocol {
        const string Ns = "http://tempuri.org/";

        public ServicesPrep() {
            Url = Properties.Settings.Default.ZenleRex_WCFH_ServicesPrep_ServicesPrep;
        }

        public string Q { get => Url; set => Url = value; }

        /// <summary>Sends a TP-1D declaration; the answer page, with the confirmation number or the error text.</summary>
        [SoapDocumentMethod(Ns + "IServicesPrep/TransmettreDeclarationPrepTedi", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string TransmettreDeclarationPrepTedi(string userName, string password, string language, string version, string declaration, ref string confirmationNumber, ref string errorText) {
            object[] r = Invoke(nameof(TransmettreDeclarationPrepTedi), new object[] { userName, password, language, version, declaration, confirmationNumber, errorText });
            confirmationNumber = (string)r[1];
            errorText = (string)r[2];
            return (string)r[0];
        }
    }
}
