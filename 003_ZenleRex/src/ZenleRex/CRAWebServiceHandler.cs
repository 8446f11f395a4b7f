/*
 * Talks to the tax agency's NETFILE SOAP service: it fetches the terms-and-conditions text, files
 * a T1 return or a T1135 statement, and turns each XML reply into an HTML message for display.
 * TransmitReturn and TransmitT1135 read the SIN and birth date from the current engine manager.
 * They fill a request template with those values and a slice of the prepared return XML, then post
 * it through SendSOAPContent. HandleReturnStream parses the reply: a ConfirmationCode is stored in
 * the engine data and produces the success text in _craMessage, while error replies mostly fill
 * _trsmError. Callers read Confirmation, CraMessage, TransmissionException and IsError16 after a
 * transmit call returns.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Xml;
using System.Security;
using System.Text.RegularExpressions;

using ZenleRex.TaxEngine;
namespace ZenleRex
{
    /// <summary>
    /// Each instance keeps the outcome of its latest request in private fields; the transmit
    /// methods clear the code and error text before sending.
    /// </summary>
    public class CRAWebServiceHandler
    {
        /// <summary>
        /// Complete envelope with no format items, posted unchanged by RequestTermAndCondition.
        /// </summary>
        public static string TermsAndConditionsRequest = "<soapenv:Envelope xmlns=\"http://www.cra-arc.gc.ca/xmlns/t1rq/request/1-0-0\" " +
                                                                             "xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
                                                                             "xmlns:t1rq=\"http://www.cra-arc.gc.ca/xmlns/t1rq/request/1-0-0\"> " +
                                                                             "<soapenv:Body> <t1rq:TermsAndConditionsRequest/> </soapenv:Body> </soapenv:Envelope>";

        /// <summary>
        /// Filled by string.Format with {0} SIN, {1} birth date as yyyy-mm-dd, {2} tax year, {3}
        /// payment indicator "1" or "0" and {4} the compacted return body. NAC_CHECK_TAG is a plain
        /// marker, not a format item, so callers must replace or remove it after formatting.
        /// TransmitT1135 reuses this template by renaming the T1Return element. Because the text
        /// goes through string.Format, any literal brace added here would have to be doubled.
        /// </summary>
        public static string FileReturnRequest = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"> " +
                                                                      "<soapenv:Body> " +
                                                                      "<t1rq:FileReturnRequest xmlns:t1rq=\"http://www.cra-arc.gc.ca/xmlns/t1rq/request/1-0-0\" xmlns:tp=\"http://www.cra-arc.gc.ca/xmlns/tp/2021/1-0-0\" xmlns:comm=\"http://www.cra-arc.gc.ca/xmlns/comm/2021/1-0-0\" xmlns:t1=\"http://www.cra-arc.gc.ca/xmlns/t1/2021/1-0-0\" xmlns:sfd=\"http://www.cra-arc.gc.ca/xmlns/sfd/2021/1-0-0\" xmlns:ccms=\"http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0\" xmlns:t1135=\"http://www.cra-arc.gc.ca/xmlns/t1135/2021/1-0-0\" xmlns:t1134=\"http://www.cra-arc.gc.ca/xmlns/t1134/2021/1-0-0\"> " +
                                                                      "<tp:TaxpayerSocialInsuranceNumber>{0}</tp:TaxpayerSocialInsuranceNumber> " +
                                                                      "<tp:TaxpayerBirthDate>{1}</tp:TaxpayerBirthDate> " +
                                                                      "<tp:TaxYear>{2}</tp:TaxYear> " +
                                                                      "<t1rq:PaymentIndicator>{3}</t1rq:PaymentIndicator> " +
                                                                      "<t1rq:AgreementIndicator>1</t1rq:AgreementIndicator> " +
                                                                      "<comm:FirstTimeFilerIndicator>0</comm:FirstTimeFilerIndicator> " +
                                                                      "<comm:OriginatingIP>0.0.0.0</comm:OriginatingIP> " +
                                                                      "NAC_CHECK_TAG " +
                                                                      "<t1rq:TaxReturnForm> <t1:T1Return>{4}</t1:T1Return> </t1rq:TaxReturnForm> <comm:GivenName/> <t1rq:SecondName/> <comm:FamilyName/> </t1rq:FileReturnRequest> </soapenv:Body> </soapenv:Envelope>";

        /// <summary>
        /// First-time filer variant: FirstTimeFilerIndicator is 1, there is no NAC marker, and {5},
        /// {6} and {7} take the given, second and family names, which the caller escapes for XML.
        /// </summary>
        public static string FileReturnRequestFirstTimeFiler = "<soapenv:Envelope xmlns=\"http://www.cra-arc.gc.ca/xmlns/t1rq/request/1-0-0\" " +
                                                                                  "xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
                                                                                  "xmlns:t1rq=\"http://www.cra-arc.gc.ca/xmlns/t1rq/request/1-0-0\" xmlns:tp=\"http://www.cra-arc.gc.ca/xmlns/tp/2021/1-0-0\" xmlns:comm=\"http://www.cra-arc.gc.ca/xmlns/comm/2021/1-0-0\" xmlns:t1=\"http://www.cra-arc.gc.ca/xmlns/t1/2021/1-0-0\" xmlns:sfd=\"http://www.cra-arc.gc.ca/xmlns/sfd/2021/1-0-0\" > " +
                                                                                  "<soapenv:Body> " +
                                                                                  "<t1rq:FileReturnRequest xmlns:t1rq=\"http://www.cra-arc.gc.ca/xmlns/t1rq/request/1-0-0\"> " +
                                                                                  "<tp:TaxpayerSocialInsuranceNumber>{0}</tp:TaxpayerSocialInsuranceNumber> " +
                                                                                  "<tp:TaxpayerBirthDate>{1}</tp:TaxpayerBirthDate> " +
                                                                                  "<tp:TaxYear>{2}</tp:TaxYear> " +
                                                                                  "<t1rq:PaymentIndicator>{3}</t1rq:PaymentIndicator> " +
                                                                                  "<t1rq:AgreementIndicator>1</t1rq:AgreementIndicator> " +
                                                                                  "<comm:FirstTimeFilerIndicator>1</comm:FirstTimeFilerIndicator> " +
                                                                                  "<comm:OriginatingIP>0.0.0.0</comm:OriginatingIP> " +
                                                                                  "<t1rq:TaxReturnForm> <t1:T1Return>{4}</t1:T1Return> </t1rq:TaxReturnForm> " +
                                                                                  "<comm:GivenName>{5}</comm:GivenName> " +
                                                                                  "<t1rq:SecondName>{6}</t1rq:SecondName> " +
                                                                                  "<comm:FamilyName>{7}</comm:FamilyName> " +
                                                                                  "</t1rq:FileReturnRequest> </soapenv:Body> </soapenv:Envelope>";


        /// <summary>
        /// Opens an HTML page and a paragraph styled style2; the builders use style1, style4 and
        /// style5 inside messages, and every finished message is placed between this header and
        /// HTMLmessageTail.
        /// </summary>
        public static string HTMLmessageHeader = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"><head>" +
                                                 "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=ISO-8859-1\" />" +
                                                 "<title>Untitled Document</title>" +
                                                 "<style type=\"text/css\"><!--.style1 {font-size: 14px;font-weight: bold;color: #0000CC;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                                                                                                                            ".style2 {font-size: 14px;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                                                                                                                            ".style3 {font-size: 16px;font-weight: bold;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                                                                                                                            ".style4 {font-size: 16px;font-weight: bold;color: #21007F;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                                                                                                                            ".style5 {font-size: 12px;font-weight: bold;color: #000000;font-family: Verdana, Arial, Helvetica, sans-serif;}" +
                                                                                                                                            "--></style></head>" +
                                                "<body><p class=\"style2\">";

        /// <summary>
        /// Closes the paragraph and page opened by HTMLmessageHeader.
        /// </summary>
        public static string HTMLmessageTail = "</p></body></html>";

        /// <summary>
        /// Set by TransmitT1135 and cleared by the constructor; it picks the label passed to
        /// SaveFilingMessage and stops BuildConfirmationMessage from adding the owe/refund hints.
        /// </summary>
        private bool _isT1135 = false;

        /// <summary>
        /// Cleared by TransmitReturn and rewritten for every ErrorCodeDescription in
        /// BuildProcessingError, so the last description seen decides its value.
        /// </summary>
        private bool _isError16 = false;

        /// <summary>
        /// Endpoint for T1 filings, read from application storage; when IsForCRAEnabled is true the
        /// NetfileTestServer key is used instead of NetfileServer.
        /// </summary>
        public string Server
        {
            get
            {
                if (IsForCRAEnabled)
                {
                    return ApplicationStorage.GetStringValue("NetfileTestServer");
                }
                else
                {
                    return ApplicationStorage.GetStringValue("NetfileServer");
                }
            }
        }

        /// <summary>
        /// Passes through ElbeNor.Utilities.IsForCRA; both Server and TransmitT1135 use it to
        /// choose the test storage key.
        /// </summary>
        public static bool IsForCRAEnabled
        {
            get
            {
                return ElbeNor.Utilities.IsForCRA;
            }
        }

        /// <summary>
        /// Set from the terms reply by TermsAndConditionsStream; empty until that runs.
        /// </summary>
        private string _termAndConditionLabel = "";
        private string _termAndConditionLinkTitle = "";
        /// <summary>
        /// Empty until TermsAndConditionsStream copies a link from the reply or the property getter
        /// fills in the language default.
        /// </summary>
        private string _termAndConditionLinkHTTP = "";

        /// <summary>
        /// Cleared at the start of each transmission and of HandleReturnStream, so it is empty
        /// after any failed filing.
        /// </summary>
        private String _confirmCode = "";
        /// <summary>
        /// Holds the full HTML success page from BuildConfirmationMessage, or the
        /// service-unavailable page from BuildSystemMessage.
        /// </summary>
        private string _craMessage = "";
        /// <summary>
        /// Usually an HTML page; the catch blocks of the transmit methods store plain text without
        /// the header and tail.
        /// </summary>
        private string _trsmError = "";
        private string _fileName = "";


        /// <summary>
        /// Applies process-wide settings: except where TaxFormProcessor.IsMAC is true, TLS 1.0, 1.1
        /// and 1.2 are enabled on ServicePointManager, which affects every later HttpWebRequest in
        /// the process, not just this instance. Exceptions from this setup are swallowed, so
        /// construction does not fail because of it.
        /// </summary>
        public CRAWebServiceHandler()
        {
            try
            {
                if (!TaxFormProcessor.IsMAC)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                }
                _isT1135 = false;
            }
            catch (System.Exception) { }
        }

        // Send HTTP/SOAP Request and receive the response
        public string SendSOAPContent(string server, string content)
        {
            // Serializes calls on this instance so request and response of two calls on the same
            // handler do not interleave; separate instances are not serialized against each other.
            lock (this)
            {
                string addr = server;
                HttpWebRequest hwr = (HttpWebRequest)WebRequest.Create(addr);
                ServicePointManager.FindServicePoint(new Uri(server));

                // Encode to ISO-8859-1. Some receiving ends of the XML don't accept utf-8
                byte[] buffer = Encoding.GetEncoding("ISO-8859-1").GetBytes(content);

                // A POST with a SOAPAction header carrying the request namespace; redirects are
                // followed automatically.
                hwr.Method = "POST";
                hwr.ContentType = "text/xml; charset=ISO-8859-1";
                hwr.Headers.Add("SOAPAction", "http://www.cra-arc.gc.ca/xmlns/t1rq/request/1-0-0");
                hwr.AllowAutoRedirect = true;
                // ISO-8859-1 is single-byte, so this equals content.Length; characters outside
                // Latin-1 are replaced by the encoder's fallback rather than raising.
                hwr.ContentLength = buffer.LongLength;

                // The body must be written and the stream closed before GetResponse, otherwise the
                // request is not sent complete.
                Stream myWriter = hwr.GetRequestStream();
                myWriter.Write(buffer, 0, buffer.Length);
                myWriter.Close();

                // GetResponse throws WebException on a non-success status or a network failure.
                // The exception propagates to the caller: the transmit methods catch it, while
                // RequestTermAndCondition does not.
                HttpWebResponse hwrsp = (HttpWebResponse)hwr.GetResponse();

                // extract the content
                Stream responseStream = hwrsp.GetResponseStream();
                StringBuilder sb;
                int count;
                // ContentLength is -1 when the server omits the header; the clamp below then turns
                // it into the 8K minimum.
                int size = (int)hwrsp.ContentLength;

                // Make buffer at least 8K and large enough for the file, but never larger than 64K. 
                int bufferSize = (size > (8192)) ? ((size > (65536)) ? (65536) : size) : 8192;
                // Sizes by example: -1 or 5000 gives 8192, 20000 gives 20000, and 100000 gives
                // 65536; the size only affects the read chunk, not how much is read.
                buffer = new byte[bufferSize];

                sb = new StringBuilder(bufferSize);
                // Reads until Read returns 0, so the whole body is collected regardless of the
                // buffer size chosen.
                while ((count = responseStream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    // Each chunk is decoded as UTF-8 and appended, whatever charset the reply
                    // declares.
                    sb.Append(UTF8Encoding.UTF8.GetString(buffer, 0, count));
                }

                // Closing the response releases the connection and its stream; only the collected
                // string is used afterwards.
                hwrsp.Close();

                return sb.ToString();
            }
        }

        public string TermAndConditionLabel
        {
            get
            {
                return _termAndConditionLabel;
            }
        }

        public string TermAndConditionLinkTitle
        {
            get
            {
                return _termAndConditionLinkTitle;
            }
        }

        /// <summary>
        /// Falls back to the language's default terms page when no usable link came from the reply.
        /// The value is cached after the first read, so a later change of
        /// TaxApplication.taxFormLanguage keeps the first language's link.
        /// </summary>
        public string TermAndConditionLinkHTTP
        {
            get
            {
                if (_termAndConditionLinkHTTP.Length == 0)
                {
                    _termAndConditionLinkHTTP = (TaxApplication.taxFormLanguage == TaxFormLanguage.English) ? "https://www.canada.ca/en/revenue-agency/services/e-services/e-services-individuals/netfile-overview/netfile-terms-conditions-privacy-notice.html" : 
                                                                                                              "https://www.canada.ca/fr/agence-revenu/services/services-electroniques/services-electroniques-particuliers/impotnet-apercu/conditions-avis-confidentialite-impotnet.html";
                }
                return _termAndConditionLinkHTTP;
            }
        }


        /// <summary>
        /// Parses the terms reply. The first English or French message element supplies the label
        /// from its first child; its last child supplies the link title from its first child and
        /// the URL from its last child. GetElementsByTagName matches the qualified name, so the
        /// reply must use the t1rsp prefix literally. Exceptions from loading or navigating the XML
        /// propagate to the caller.
        /// </summary>
        public void TermsAndConditionsStream(String xmlStream)
        {
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities referenced by the
            // server's reply.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xmlStream);

            XmlNodeList nodeList;
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
            {
                nodeList = xmldoc.GetElementsByTagName("t1rsp:EnglishMessage");
            }
            else
            {
                nodeList = xmldoc.GetElementsByTagName("t1rsp:FrenchMessage");
            }
            if (nodeList == null) return;

            // Item(0) returns null when no message element matched, and the next line then throws
            // a NullReferenceException out of this method.
            XmlNode list1 = nodeList.Item(0);
            XmlNode list2 = list1.LastChild;

            _termAndConditionLabel = list1.FirstChild.InnerText;
            _termAndConditionLinkTitle = list2.FirstChild.InnerText;
            // A URL containing netfile.gc or impotnet.gc is not copied, so the getter's language
            // default is used instead.
            if (!list2.LastChild.InnerText.Contains("netfile.gc") && !list2.LastChild.InnerText.Contains("impotnet.gc"))
            {
                _termAndConditionLinkHTTP = list2.LastChild.InnerText;
            }
        }

        /// <summary>
        /// Full round trip for the terms text; network and XML exceptions are not caught here.
        /// </summary>
        public void RequestTermAndCondition()
        {
            TermsAndConditionsStream(SendSOAPContent(this.Server, TermsAndConditionsRequest));
        }

        /// <summary>
        /// Builds the success page. The text starts with the result code and filing time. Each
        /// MessageText of the chosen language is added HTML-encoded, and any Hyperlink turns
        /// matching text into an anchor. The confirmation code is then bolded, extra children of
        /// the first message element are read by position, and a My Account, Pay now or
        /// direct-deposit hint is added. greetMsg keeps the text without those hints for
        /// SaveFilingMessage. Any exception discards the partial text and uses a fixed English
        /// thank-you with the code.
        /// </summary>
        private void BuildConfirmationMessage(XmlDocument xmldoc, String date, String resCode)
        {
            bool bEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.English;
            TaxEngineManager engineManager = TaxApplication.CurrentEngineManager;
            try
            {
                string greetMsg = "";
                XmlNodeList nodeList;
                if (bEnglish)
                {
                    nodeList = xmldoc.GetElementsByTagName("t1rsp:EnglishMessage");
                }
                else
                {
                    nodeList = xmldoc.GetElementsByTagName("t1rsp:FrenchMessage");
                }

                _craMessage = (bEnglish ? "Result code: " : "Code du résultat :") + resCode + "<br/>";
                _craMessage = _craMessage + (bEnglish ? "Filing date and time: " : "Date et heure du dépôt :") + date + "<br/>";

                foreach (XmlNode node1 in nodeList)
                {
                    foreach (XmlNode node in node1.ChildNodes)
                    {
                        if (node.Name.Equals("t1rsp:MessageText"))
                        {
                            // Text is HTML-encoded before it is appended, so markup in the reply
                            // shows as text; only the anchors and tags added here are live HTML.
                            _craMessage += WebUtility.HtmlEncode(node.InnerText);
                            _craMessage += "<br/><br/>";
                        }
                        else if (node.Name.Equals("t1rsp:Hyperlink") && node.ChildNodes.Count == 2)
                        {
                            XmlNode hrefText = node.ChildNodes[0];
                            XmlNode href = node.ChildNodes[1];
                            if (hrefText != null && href != null)
                            {
                                // A link replaces every case-insensitive match of its encoded text
                                // in what was appended so far, so a Hyperlink placed before its
                                // MessageText finds nothing. For example, the text "see My Account
                                // here" with hyperlink text "my account" becomes an anchor
                                // labelled "my account", because the label takes the hyperlink's
                                // casing.
                                _craMessage = ReplaceIgnoreCase(_craMessage, WebUtility.HtmlEncode(hrefText.InnerText), string.Format("<a href=\"{0}\" target=\"_blank\">{1}</a>", WebUtility.HtmlEncode(href.InnerText), WebUtility.HtmlEncode(hrefText.InnerText)));
                            }
                        }
                    }
                }

                // From here the first message element is read by position: child 3 is extra text
                // and child 4 a payment link pair. If no message element was found, nodeList[0] is
                // null and this line throws, which leads to the fallback in the catch.
                XmlNodeList childNodeCount = nodeList[0].ChildNodes;
                #region Format the text for CRA Message
                string confirmCodeHtml = WebUtility.HtmlEncode(_confirmCode);
                // Only exact matches of the encoded code are bolded. The literal English phrase
                // "Please keep" gets two line breaks before it; French text changes only if it
                // contains that phrase.
                _craMessage = _craMessage.Replace(confirmCodeHtml, string.Format("<strong class=\"style4\">{0}</strong>", confirmCodeHtml)).Replace("Please keep", "<br/><br/>Please keep");

                // Snapshot saved for the filing record; the email and owe/refund hints added below
                // are not part of it, though the child-3 text is appended to both.
                greetMsg = _craMessage;

                string email = engineManager.GetString("UserInfo", "Email");
                double line485 = engineManager.GetValue("UserTaxResult", "Line485");
                double line484 = engineManager.GetValue("UserTaxResult", "Line484");

                // More than four characters counts as an address being present; an empty value
                // adds no prompt.
                if (email.Length > 4)
                {
                    if (bEnglish)
                    {
                        _craMessage += "<strong class=\"style5\">You provided your email address. Don’t forget to sign up for <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/e-services-individuals/account-individuals.html\" target=\"_blank\">My Account</a></strong><br/><br/>";
                    }
                    else
                    {
                        _craMessage += "<strong class=\"style5\">Vous avez fourni votre adresse de courriel. N'oubliez pas de vous inscrire à <a href=\"https://www.canada.ca/fr/agence-revenu/services/services-electroniques/services-electroniques-particuliers/dossier-particuliers.html\" target=\"_blank\">Mon dossier</a></strong><br/><br/>";
                    }
                }

                if (childNodeCount.Count > 3)
                {
                    _craMessage += "<br/><br/>";
                    _craMessage += WebUtility.HtmlEncode(childNodeCount[3].InnerText);

                    greetMsg = greetMsg + "<br/><br/>" + WebUtility.HtmlEncode(childNodeCount[3].InnerText);
                }

                // A fifth child with at least two children gives a link whose first child is the
                // label and whose second is the URL. It replaces the literal "Pay Now" or "Payer
                // Maintenant" with case-sensitive matching, unlike ReplaceIgnoreCase.
                if (childNodeCount.Count > 4)
                {
                    XmlNodeList childNodeCount1 = childNodeCount[4].ChildNodes;
                    if (childNodeCount1.Count > 1)
                    {
                        _craMessage = _craMessage.Replace(bEnglish ? "Pay Now" : "Payer Maintenant", string.Format("<a href=\"{0}\" target=\"_blank\">{1}</a>", WebUtility.HtmlEncode(childNodeCount1[1].InnerText), WebUtility.HtmlEncode(childNodeCount1[0].InnerText)));
                    }
                }
                else if (!_isT1135)
                {
                    // Used only when the reply had no fifth child and the filing is a T1. A
                    // balance owing (Line485) above 2.0 takes precedence over a refund (Line484)
                    // above 2.0, and amounts of 2 or less add nothing. Example: Line485 = 0 and
                    // Line484 = 150.5 give the direct-deposit hint.
                    if (line485 > 2.0)
                    {
                        if (bEnglish)
                        {
                            _craMessage += "<strong class=\"style5\">Owe money? <a href=\"https://www.canada.ca/en/revenue-agency/services/make-a-payment-canada-revenue-agency.html\" target=\"_blank\">Pay now</a> or <a href=\"http://www.cra-arc.gc.ca/tx/ndvdls/tpcs/ncm-tx/pymnts/rngmnts-eng.html\" target=\"_blank\">arrange to pay</a> it later.<br/></strong>";
                        }
                        else
                        {
                            _craMessage += "<strong class=\"style5\">Vous devez de l'argent? <a href=\"https://www.canada.ca/fr/agence-revenu/services/faire-paiement-a-agence-revenu-canada.html\" target=\"_blank\">Payer maintenant</a> ou <a href=\"http://www.cra-arc.gc.ca/tx/ndvdls/tpcs/ncm-tx/pymnts/rngmnts-fra.html\" target=\"_blank\">prenez des arrangements</a> pour payer plus tard.<br/></strong>";
                        }
                    }
                    else if (line484 > 2.0)
                    {
                        if (bEnglish)
                        {
                            _craMessage += "<strong class=\"style5\">Want to get your refund faster? Sign up for <a href=\"https://www.canada.ca/en/revenue-agency/services/about-canada-revenue-agency-cra/direct-deposit.html\" target=\"_blank\">direct deposit</a>.<br/></strong>";
                        }
                        else
                        {
                            _craMessage += "<strong class=\"style5\">Voulez-vous obtenir votre remboursement plus rapidement? Inscrivez-vous au <a href=\"https://www.canada.ca/fr/agence-revenu/services/a-propos-agence-revenu-canada-arc/depot-direct.html\" target=\"_blank\">dépôt direct</a>.<br/></strong>";
                        }
                    }
                }
                #endregion

                // Only _craMessage becomes a full HTML page; greetMsg is stored without the header
                // and tail.
                _craMessage = HTMLmessageHeader + _craMessage + HTMLmessageTail;
                try
                {
                    // Storage failures are swallowed so that they cannot replace the confirmation
                    // the user sees.
                    engineManager.NetfileEfileHandler.SaveFilingMessage(greetMsg, _isT1135 ? "T1135" : "T1 NETFILE");
                }
                catch (Exception) { }
            }
            catch (Exception)
            {
                // Reached on any exception above, such as a missing message element or a failed
                // engine lookup; the code is still shown, HTML-encoded.
                _craMessage = HTMLmessageHeader + "Thank you for using NETFILE. The Canada Revenue Agency has successfully received your 2020 tax return.<br/> <br/>";
                _craMessage = _craMessage + "Please keep this confirmation number for your records: <strong class=\"style4\">" + WebUtility.HtmlEncode(_confirmCode) + "</strong>";
                _craMessage += HTMLmessageTail;
            }
        }

        /// <summary>
        /// Replaces every occurrence literally and case-insensitively. Regex.Escape makes 'from'
        /// match as plain text, and doubling $ stops 'to' from being read as a substitution group.
        /// Example: from "a.b" and to "x$1" on "A.B aXb" gives "x$1 aXb". An empty 'from' matches
        /// at every position and inserts 'to' between every character.
        /// </summary>
        public string ReplaceIgnoreCase(string str, string from, string to)
        {
            return Regex.Replace(str, Regex.Escape(from), to.Replace("$", "$$"), RegexOptions.IgnoreCase);
        }


        // Handle message with ErrorCode in <t1rsp:ProcessingError> 
        private void BuildProcessingError(XmlDocument xmldoc, String date, String resCode)
        {
            // Builds _trsmError for a ProcessingError reply. It starts with header lines for the
            // result code, time and the user's first and last name. The language's message texts
            // follow with hyperlinks applied, then one code block per ErrorCodeDescription.
            bool bEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.English;
            try
            {
                XmlNodeList nodeList;
                if (bEnglish)
                {
                    nodeList = xmldoc.GetElementsByTagName("t1rsp:EnglishMessage");
                }
                else
                {
                    nodeList = xmldoc.GetElementsByTagName("t1rsp:FrenchMessage");
                }

                _trsmError = (bEnglish ? "Result code: " : "Code du résultat :") + resCode + "<br/>";
                _trsmError = _trsmError + (bEnglish ? "Date and time: " : "Date et heure :") + date + "<br/>";
                _trsmError = _trsmError + (bEnglish ? "Name: " : "Nom :") + ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.GetString("UserInfo", "FirstName") + " " +
                                                                              ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.GetString("UserInfo", "LastName") + "<br/>";

                foreach (XmlNode node1 in nodeList)
                {
                    foreach (XmlNode node in node1.ChildNodes)
                    {
                        if (node.Name.Equals("t1rsp:MessageText"))
                        {
                            _trsmError += WebUtility.HtmlEncode(node.InnerText);
                            _trsmError += "<br/><br/>";
                        }
                        else if (node.Name.Equals("t1rsp:Hyperlink") && node.ChildNodes.Count == 2)
                        {
                            XmlNode hrefText = node.ChildNodes[0];
                            XmlNode href = node.ChildNodes[1];
                            if (hrefText != null && href != null)
                            {
                                _trsmError = ReplaceIgnoreCase(_trsmError, WebUtility.HtmlEncode(hrefText.InnerText), string.Format("<a href=\"{0}\" target=\"_blank\">{1}</a>", WebUtility.HtmlEncode(href.InnerText), WebUtility.HtmlEncode(hrefText.InnerText)));
                            }
                        }
                    }
                }

                _trsmError += "<br/><br/>";

                nodeList = xmldoc.GetElementsByTagName("t1rsp:ErrorCodeDescription");
                if (nodeList != null && nodeList.Count > 0)
                {
                    foreach (XmlNode node in nodeList)
                    {
                        XmlNodeList childNodeCount = node.ChildNodes;
                        // A description needs at least three children: the code, the English lines
                        // and the French lines. The language picks child 1 or child 2, and each
                        // child of that node becomes one encoded line inside a blockquote.
                        if (childNodeCount != null && childNodeCount.Count > 2)
                        {
                            // TrimEnd lets a code such as "16 " with trailing spaces still count.
                            _isError16 = childNodeCount[0].InnerText.TrimEnd().Equals("16");
                            _trsmError = _trsmError + "<strong class=\"style1\">" + WebUtility.HtmlEncode(childNodeCount[0].InnerText) + ":</strong>";
                            XmlNodeList childNodeCount1;
                            if (bEnglish)
                            {
                                childNodeCount1 = childNodeCount[1].ChildNodes;
                            }
                            else
                            {
                                childNodeCount1 = childNodeCount[2].ChildNodes;
                            }
                            _trsmError = _trsmError + "<blockquote>";
                            String newline = "</br>";
                            foreach (XmlNode node1 in childNodeCount1)
                            {
                                _trsmError = _trsmError + WebUtility.HtmlEncode(node1.InnerText) + newline;
                            }
                            _trsmError = _trsmError + "</blockquote>";
                        }
                    }
                }
                try
                {
                    // Saved before wrapping, so the stored record lacks the HTML header while the
                    // displayed copy has it; storage failures are ignored.
                    ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(_trsmError, _isT1135 ? "T1135" : "T1 NETFILE");
                }
                catch (Exception) { }
                _trsmError = HTMLmessageHeader + _trsmError + HTMLmessageTail;
            }
            catch (Exception)
            {
                // Any failure while reading the reply or the engine data replaces the partial text
                // with a generic retry-or-paper notice.
                if (bEnglish)
                {
                    _trsmError = "Transmission failed. Please try again or file a paper return.";
                }
                else
                {
                    _trsmError = "La transmission a échoué. Essayer de nouveau ou déposez une déclaration sur papier.";
                }
                _trsmError = HTMLmessageHeader + _trsmError + HTMLmessageTail;
            }
        }

        /// <summary>
        /// Uses the same header lines and message-text layout as BuildProcessingError, but has no
        /// error-code blocks and no catch. Exceptions from the engine lookups or the XML propagate
        /// through HandleReturnStream to the catch in the transmit method.
        /// </summary>
        private void BuildSystemMessage(XmlDocument xmldoc, String date, String resCode)
        {

            bool bEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.English;
            XmlNodeList nodeList = xmldoc.GetElementsByTagName("t1rsp:SystemError");
            if (bEnglish)
            {
                nodeList = xmldoc.GetElementsByTagName("t1rsp:EnglishMessage");
            }
            else
            {
                nodeList = xmldoc.GetElementsByTagName("t1rsp:FrenchMessage");
            }

            _trsmError = (bEnglish ? "Result code: " : "Code du résultat :") + resCode + "<br/>";
            _trsmError = _trsmError + (bEnglish ? "Date and time: " : "Date et heure :") + date + "<br/>";
            _trsmError = _trsmError + (bEnglish ? "Name: " : "Nom :") + ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.GetString("UserInfo", "FirstName") + " " +
                                                                              ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.GetString("UserInfo", "LastName") + "<br/>";
            // Hyperlinks apply only to text already appended, so their order in the reply matters
            // here as in the other builders.
            foreach (XmlNode node1 in nodeList)
            {
                foreach (XmlNode node in node1.ChildNodes)
                {
                    if (node.Name.Equals("t1rsp:MessageText"))
                    {
                        _trsmError += WebUtility.HtmlEncode(node.InnerText);
                        _trsmError += "<br/><br/>";
                    }
                    else if (node.Name.Equals("t1rsp:Hyperlink") && node.ChildNodes.Count == 2)
                    {
                        XmlNode hrefText = node.ChildNodes[0];
                        XmlNode href = node.ChildNodes[1];
                        if (hrefText != null && href != null)
                        {
                            _trsmError = ReplaceIgnoreCase(_trsmError, WebUtility.HtmlEncode(hrefText.InnerText), string.Format("<a href=\"{0}\" target=\"_blank\">{1}</a>", WebUtility.HtmlEncode(href.InnerText), WebUtility.HtmlEncode(hrefText.InnerText)));
                        }
                    }
                }
            }

            if (_trsmError.Length != 0)
            {
                try
                {
                    // Storage failures are swallowed; the message is then wrapped for display.
                    ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(_trsmError, _isT1135 ? "T1135" : "T1 NETFILE");
                }
                catch (Exception) { }
                _trsmError = HTMLmessageHeader + _trsmError + HTMLmessageTail;
            }
            else
            {
                // This notice is written to _craMessage, which callers read through CraMessage,
                // not to _trsmError.
                _craMessage = HTMLmessageHeader;
                if (bEnglish)
                {
                    _craMessage += "Canada Revenue Agency is unable to process your transmission at ";
                    _craMessage += "this time. Please try again later or check the <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/e-services-individuals/netfile-overview.html\" target=\"_blank\">News</a> page on ";
                    _craMessage += "the NETFILE website for further details. The transmission website may be closed for scheduled maintenance.";
                }
                else
                {
                    _craMessage += "L'agence du revenu du Canada ne peut pas traiter votre déclaration en ce moment. ";
                    _craMessage += "Essayez de nouveau plus tard ou consultez les <a href=\"https://www.canada.ca/fr/agence-revenu/services/services-electroniques/services-electroniques-particuliers/impotnet-apercu.html\" target=\"_blank\">Nouvelles</a> ";
                    _craMessage += "sur le site web pour en savoir plus. Le site Web de transmission est peut-être fermé pour un entretien de routine.";
                }
                _craMessage += HTMLmessageTail;
            }
        }

        /// <summary>
        /// Returns true only when a ConfirmationCode element exists. Otherwise it checks, in order,
        /// for ProcessingError, SystemError, Rejection and a SOAP fault, with a generic failure
        /// text as the last case, so a reply holding several of these is reported as the first
        /// match. On success, the code and timestamp go to the engine data, a snapshot is saved for
        /// T1 returns, the data is saved, and the confirmation page is built.
        /// </summary>
        private bool HandleReturnStream(String xmlStream, bool isT1135)
        {
            DateTime curr = DateTime.Now;
            // Local short date plus 24-hour HH:mm; this one string is both shown in the messages
            // and stored as the filing time.
            String date = curr.ToShortDateString() + " " + curr.ToString("HH:mm");

            XmlDocument xmldoc = new XmlDocument();
            // No resolver, so external DTDs or entities in the reply are not fetched while
            // loading.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xmlStream);

            _confirmCode = "";
            //Check whether the transmission is accepted by the CRA or not
            String resCode = "";

            bool bEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.English;
            XmlNodeList nodeList = xmldoc.GetElementsByTagName("t1rsp:ResultCode");
            // Exactly one ResultCode is required; zero or several leave resCode empty. It is
            // encoded here because every builder splices it straight into HTML.
            if (nodeList != null && nodeList.Count == 1)
            {
                resCode = WebUtility.HtmlEncode(nodeList[0].InnerText);
            }

            nodeList = xmldoc.GetElementsByTagName("t1rsp:ConfirmationCode");
            // Without a confirmation code the filing counts as failed, and every path inside this
            // block returns false.
            if (nodeList == null || nodeList.Count == 0)
            {
                nodeList = xmldoc.GetElementsByTagName("t1rsp:ProcessingError");
                if (nodeList != null && nodeList.Count != 0)
                {
                    BuildProcessingError(xmldoc, date, resCode);
                    return false;
                }

                nodeList = xmldoc.GetElementsByTagName("t1rsp:SystemError");
                if (nodeList != null && nodeList.Count != 0)
                {
                    BuildSystemMessage(xmldoc, date, resCode);
                    return false;
                }

                nodeList = xmldoc.GetElementsByTagName("t1rsp:Rejection");
                if (nodeList != null && nodeList.Count != 0)
                {
                    if (bEnglish)
                    {
                        nodeList = xmldoc.GetElementsByTagName("t1rsp:EnglishMessage");
                    }
                    else
                    {
                        nodeList = xmldoc.GetElementsByTagName("t1rsp:FrenchMessage");
                    }

                    // The Rejection text is built inline with the same header and message-text
                    // layout as the builder methods.
                    _trsmError = (bEnglish ? "Result code: " : "Code du résultat :") + resCode + "<br/>";
                    _trsmError = _trsmError + (bEnglish ? "Date and time: " : "Date et heure :") + date + "<br/>";
                    _trsmError = _trsmError + (bEnglish ? "Name: " : "Nom :") + ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.GetString("UserInfo", "FirstName") + " " +
                                                                                  ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.GetString("UserInfo", "LastName") + "<br/>";

                    foreach (XmlNode node1 in nodeList)
                    {
                        foreach (XmlNode node in node1.ChildNodes)
                        {
                            if (node.Name.Equals("t1rsp:MessageText"))
                            {
                                _trsmError += WebUtility.HtmlEncode(node.InnerText);
                                _trsmError += "<br/><br/>";
                            }
                            else if (node.Name.Equals("t1rsp:Hyperlink") && node.ChildNodes.Count == 2)
                            {
                                XmlNode hrefText = node.ChildNodes[0];
                                XmlNode href = node.ChildNodes[1];
                                if (hrefText != null && href != null)
                                {
                                    _trsmError = ReplaceIgnoreCase(_trsmError, WebUtility.HtmlEncode(hrefText.InnerText), string.Format("<a href=\"{0}\" target=\"_blank\">{1}</a>", WebUtility.HtmlEncode(href.InnerText), WebUtility.HtmlEncode(hrefText.InnerText)));
                                }
                            }
                        }
                    }
                }
                else
                {
                    nodeList = xmldoc.GetElementsByTagName("soapenv:Fault");
                    if (nodeList != null && nodeList.Count != 0)
                    {
                        // The fault's whole InnerText, which joins the text of all its child
                        // elements, becomes the message without any header lines.
                        _trsmError = WebUtility.HtmlEncode(nodeList[0].InnerText);
                    }
                    else
                    {
                        if (bEnglish)
                        {
                            _trsmError = "Transmission failed. ";
                        }
                        else
                        {
                            _trsmError = "La transmission a échoué. ";
                        }
                    }
                }
                try
                {
                    ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(_trsmError, _isT1135 ? "T1135" : "T1 NETFILE");
                }
                catch (Exception) { }
                // The record is saved without the HTML header; only the displayed copy gets the
                // header and tail.
                _trsmError = HTMLmessageHeader + _trsmError + HTMLmessageTail;
                return false;
            }


            // If several confirmation codes are present the first is used; it is stored raw and
            // HTML-encoded only when displayed.
            _confirmCode = nodeList[0].InnerText;

            string section = "UserInfo";
            string strName = "FileTmDt";

            // Statements record to the T1135 section under FileTime; T1 returns use UserInfo under
            // FileTmDt.
            if (isT1135)
            {
                section = "T1135";
                strName = "FileTime";
                // An amend value of exactly "Yes" also sets ConfAmend to 1 in the T1135 section.
                if (ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.GetString("T1135", "amend").Equals("Yes"))
                {
                    ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.SetData(section, "ConfAmend", 1);
                }
            }
            else
            {
                // For a T1 filing the NETFILE DTchg value is emptied.
                ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.SetData("NETFILE", "DTchg", "");
            }

            ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.SetData(section, "Confirmation", _confirmCode);
            ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.SetData(section, strName, date);

            if (!isT1135)
            {
                try
                {
                    // A failed snapshot is ignored; saving and the confirmation page still go
                    // ahead.
                    ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveSnapShot(_confirmCode, date);
                }
                catch (Exception) { }
            }

            // Saving happens before the message is built, so the code is kept even if
            // BuildConfirmationMessage falls back to its fixed text.
            ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.Save();
            BuildConfirmationMessage(xmldoc, date, resCode);
            return true;
        }

        public string Confirmation
        {
            get
            {
                return _confirmCode;
            }
        }

        public string CraMessage
        {
            get
            {
                return _craMessage;
            }
        }

        /// <summary>
        /// Cuts the prepared return from the opening comm:SoftwareID tag up to, but not including,
        /// the closing T1Return tag. It then removes runs of eight spaces and CRLF pairs for the
        /// template's {4} slot. A missing start or end tag makes IndexOf return -1 and Substring
        /// throw. A run of twelve spaces leaves four, because only whole groups of eight are
        /// removed.
        /// </summary>
        private string TaxFileContent(string strFichierEdi)
        {
            string text1 = strFichierEdi.Substring(strFichierEdi.IndexOf("<comm:SoftwareID>"));
            text1 = text1.Substring(0, text1.IndexOf("</t1:T1Return>"));
            text1 = text1.Replace("        ", "");
            text1 = text1.Replace("\r\n", "");
            return text1;
        }
        public string TaxFileName
        {
            set { this._fileName = value; }
        }
        public string TransmissionException
        {
            get
            {
                return _trsmError;
            }
        }
        public bool IsError16
        {
            get
            {
                return _isError16;
            }
        }

        /// <summary>
        /// Files a T1 return. It clears the previous result, prepares the SIN and birth date, and
        /// fills the first-time or regular template. It then sends the request to Server and lets
        /// HandleReturnStream record the outcome. Any exception, from engine lookups, missing tags,
        /// the network or parsing, is caught, stored as plain text in _trsmError, and makes the
        /// method return false. The English text adds an antivirus hint; the French text gives only
        /// the reason.
        /// </summary>
        public bool TransmitReturn(String xmlStream, bool payment, bool firstTimeFiler, String fname, String sname, String lname)
        {
            var engineManager = ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager;

            _trsmError = "";
            _confirmCode = "";
            _isError16 = false;
            try
            {
                // The SIN comes from an integer, so a leading zero is lost. An eight-digit value
                // starting with 1 or 3 gets a 0 prepended: 12345678 becomes 012345678, while
                // 52345678 stays eight digits.
                string sin = System.Convert.ToString(engineManager.GetInt("UserInfo", "SIN")).TrimEnd();
                string birthDate = engineManager.GetString("UserInfo", "DateOfBirth").TrimEnd();
                if (sin.Length == 8)
                {
                    if (sin.StartsWith("1") || sin.StartsWith("3"))
                    {
                        sin = "0" + sin;
                    }
                }

                // Expects yyyymmdd. Inserting at index 6 first keeps index 4 valid, giving
                // yyyymm-dd and then yyyy-mm-dd; a value shorter than six characters throws.
                birthDate = birthDate.Insert(6, "-");
                birthDate = birthDate.Insert(4, "-");
                String pay = payment ? "1" : "0";
                String strToSend;

                if (firstTimeFiler)
                {
                    // Names are escaped for XML with SecurityElement.Escape, and an empty second
                    // name is sent as "X".
                    strToSend = string.Format(FileReturnRequestFirstTimeFiler, sin, birthDate, "2020", pay, TaxFileContent(xmlStream), SecurityElement.Escape(fname), SecurityElement.Escape(sname.Length == 0 ? "X" : sname), SecurityElement.Escape(lname));
                }
                else // not first time filers
                {
                    strToSend = string.Format(FileReturnRequest, sin, birthDate, "2020", pay, TaxFileContent(xmlStream));
                    // Spaces are removed, and the access-code element is inserted only when
                    // exactly eight characters remain. For example, "AB12 CD34" becomes "AB12CD34"
                    // and is sent, while any other length simply removes the marker.
                    string nac = engineManager.GetString("NETFILE", "NAC").Replace(" ", "");
                    if (nac.Length == 8)
                    {
                        string nac_check = " <t1rq:NetfileAccessCode>{0}</t1rq:NetfileAccessCode>";
                        strToSend = strToSend.Replace("NAC_CHECK_TAG", string.Format(nac_check, SecurityElement.Escape(nac)));
                    }
                    else
                    {
                        strToSend = strToSend.Replace("NAC_CHECK_TAG", "");
                    }
                }

                // Passing false makes HandleReturnStream record under UserInfo and save a
                // snapshot.
                return HandleReturnStream(SendSOAPContent(Server, strToSend), false);
            }
            catch (Exception ex)
            {
                _trsmError = "Failed to transmit the return. Reason: " + ex.Message + " The antivirus tool may be preventing ZenleRex from accessing the CRA server. Add ZenleRex to the trusted application list or stop the antivirus tool until you file the return.";
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                {
                    _trsmError = "Erreur de transmission. Raison: " + ex.Message;
                }
                return false;
            }

        }

        /// <summary>
        /// Files a T1135 statement through the T1 envelope. The T1Return element is renamed, both
        /// marker strings are removed, and the payment indicator is fixed at 0. The body runs from
        /// the t1135:SoftwareID tag up to the statement's closing tag, compacted as in
        /// TaxFileContent. The request goes to the T1135 server key, or its test key when
        /// IsForCRAEnabled is true. Exceptions become a plain-text retry-or-paper message and make
        /// the method return false.
        /// </summary>
        public bool TransmitT1135(String T1135Content)
        {
            TaxEngineManager engineManager = ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager;
            _trsmError = "";
            _confirmCode = "";
            // Remains set on this instance after the call, so later message building on the same
            // handler uses the T1135 label and skips the owe/refund hints.
            _isT1135 = true;
            try
            {
                string sin = System.Convert.ToString(engineManager.GetInt("UserInfo", "SIN")).TrimEnd();
                string birthDate = engineManager.GetString("UserInfo", "DateOfBirth").TrimEnd();
                if (sin.Length == 8)
                {
                    if (sin.StartsWith("1") || sin.StartsWith("3"))
                    {
                        sin = "0" + sin;
                    }
                }

                birthDate = birthDate.Insert(6, "-");
                birthDate = birthDate.Insert(4, "-");
                String pay = "0";

                string strT1135Content = T1135Content.Substring(T1135Content.IndexOf("<t1135:SoftwareID>"));
                strT1135Content = strT1135Content.Substring(0, strT1135Content.IndexOf("</t1135:ForeignIncomeVerificationStatement>"));
                strT1135Content = strT1135Content.Replace("        ", "");
                strT1135Content = strT1135Content.Replace("\r\n", "");

                // Renaming happens before string.Format, so both the opening and closing tags
                // around {4} change; the template's namespace list already declares the t1135
                // prefix.
                string strToSend = FileReturnRequest.Replace("t1:T1Return", "t1135:ForeignIncomeVerificationStatement");
                strToSend = strToSend.Replace("CERT_CHECK_TAG", "");
                strToSend = strToSend.Replace("NAC_CHECK_TAG", "");
                strToSend = string.Format(strToSend, sin, birthDate, "2020", pay, strT1135Content);

                string serverURL = ApplicationStorage.GetStringValue("T1135Server");
                if (IsForCRAEnabled)
                {
                    serverURL = ApplicationStorage.GetStringValue("T1135TestServer");
                }

                // Passing true stores the code and time in the T1135 section and skips the
                // snapshot.
                return HandleReturnStream(SendSOAPContent(serverURL, strToSend), true);

            }
            catch (Exception ex)
            {
                _trsmError = "Failed to transmit the return. Please try again or file a paper form. Reason: " + ex.Message; 
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                {
                    _trsmError = "Erreur de transmission. S.V.P essayez encore ou deposez le formulaire en papier. Raison: " + ex.Message;
                }
                return false;
            }

        }
    }
}
