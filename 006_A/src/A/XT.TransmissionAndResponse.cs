/*
 * Sends a declaration to a remote service and turns the XML reply into a status line (YH.Text) and
 * an HTML page (QH.DocumentText). A click reaches one of two send paths, chosen by N:
 * SendDeclaration calls a web service proxy, and APIsynch_Request formats a payload, posts it
 * through PostRequest and hands the reply to ShowResponse. ShowResponse sorts the reply into
 * success, error, fast-file, plug-finder or unknown cases and builds HTML with BuildErrorHtml,
 * BuildTransfereeErrorHtml and ReplaceOrAppend. All of them read JIR.O to choose French or English
 * text and, in the reply XML, the language child at index 0 (French) or 1 (English). Finished
 * pages are wrapped in WI and XI, and results are stored into a document through GA, with EU
 * called after some of those writes.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

using Crownwood.Magic.Controls;

namespace A
{
    public partial class XT : UserControl, DIR
    {
        /// <summary>
        /// The document that receives stored values defaults to JIR.QS. A non-empty declarationKey
        /// is compared case-insensitively with S + separator + U of each entry in O, and the first
        /// match switches to JIR.ZS(N). A null or empty key keeps the default, which is the case
        /// for the one caller here. LoadXml throws on malformed text; nothing here catches it, so
        /// the exception goes to the caller.
        /// </summary>
        private void ShowResponse(string responseXml, string declarationKey)
        {
            // isFR picks both the display strings and which language child of a two-child element
            // is read, index 0 when true and 1 otherwise.
            bool isFR = (JIR.O == VFR.French);
            VIR taxRTFFile = JIR.QS;

            if (declarationKey != null)
            {
                if (declarationKey.Length > 0)
                {
                    foreach (WFR frDocumentInfo in O)
                    {
                        if ((frDocumentInfo.S + OZ.R(5954) + frDocumentInfo.U).ToUpper().Equals(declarationKey.ToUpper()))
                        {
                            taxRTFFile = JIR.ZS(frDocumentInfo.N);
                            break;
                        }
                    }
                }
            }

            // get response
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(responseXml);
            // The element holding the declaration ID. When it is absent, the reply is treated as
            // one of the error forms below.
            XmlNodeList nodelist = xml.GetElementsByTagName(OZ.R(356668));

            // error
            if ((nodelist == null) || (nodelist.Count == 0))
            {
                string dCodeErrorMessage;

                // Exactly one error node gives a formatted error page and an early return. Zero
                // nodes, or more than one, fall through to the fast-file check.
                XmlNodeList errorNodes = xml.GetElementsByTagName(OZ.R(356703));
                if (errorNodes != null)
                {
                    if (errorNodes.Count == 1)
                    {

                        dCodeErrorMessage = errorNodes[0].InnerText.TrimEnd();
                        string html = WI;

                        html += isFR ? OZ.R(356771) : OZ.R(356724);

                        // The extra label is added only when the error text is non-empty after
                        // trimming trailing whitespace.
                        if (dCodeErrorMessage.Length > 0)
                        {
                            html += isFR ? OZ.R(356865) : OZ.R(356834);
                        }

                        html = html + dCodeErrorMessage + OZ.R(26864);

                        html += OZ.R(356890);
                        if (isFR)
                            html += OZ.R(356911);
                        else
                            html += OZ.R(357207);

                        html += XI;

                        this.QH.DocumentText = html;

                        return;
                    }
                }

                // Fast-file error elements are rendered through BuildErrorHtml, with the generic
                // error status text in YH.
                nodelist = xml.GetElementsByTagName(OZ.R(357515));
                if ((nodelist != null) && (nodelist.Count != 0))
                {
                    this.YH.Text = isFR ? OZ.R(357599) : OZ.R(357550);
                    this.QH.DocumentText = BuildErrorHtml(nodelist);
                    return;
                }
            }

            // The declaration ID is the text of the first matching element, and its value chooses
            // the branch below.
            string declarationID = nodelist[0].InnerText;


            // Success IDs: six are matched exactly, and two of them also match as prefixes, so an
            // ID that merely begins with either of those counts as success too.
            if (declarationID.Equals(OZ.R(119353)) ||
              declarationID.Equals(OZ.R(357638)) ||
              declarationID.Equals(OZ.R(357645)) ||
              declarationID.StartsWith(OZ.R(119353)) ||
              declarationID.StartsWith(OZ.R(357638)) ||
              declarationID.Equals(OZ.R(357652)) ||
              declarationID.Equals(OZ.R(357659)) ||
              declarationID.Equals(OZ.R(357672)))
            {
                WA.Visible = false;
                NH.Visible = true;
                // The status text is assembled from up to three elements joined by a separator,
                // and missing elements are skipped. If the first is missing, YH.Text keeps its
                // earlier contents and the other parts are appended to it.
                nodelist = xml.GetElementsByTagName(OZ.R(357679));
                if (nodelist != null)
                {
                    if (nodelist.Count > 0)
                    {
                        this.YH.Text = nodelist[0].InnerText;
                    }
                }
                nodelist = xml.GetElementsByTagName(OZ.R(357730));
                if (nodelist != null)
                {
                    if (nodelist.Count > 0)
                    {
                        this.YH.Text = this.YH.Text + OZ.R(17202) + nodelist[0].InnerText;
                    }
                }
                nodelist = xml.GetElementsByTagName(OZ.R(357783));
                if (nodelist != null)
                {
                    if (nodelist.Count > 0)
                    {
                        this.YH.Text = this.YH.Text + OZ.R(17202) + nodelist[0].InnerText;
                    }
                }

                // The status text and, below, the timestamp are written under the same section key
                // of the chosen document, skipped when no document was found.
                if (taxRTFFile != null)
                    taxRTFFile.GA(OZ.R(46280), OZ.R(11428), this.YH.Text);

                DateTime dt = DateTime.Now;
                // The timestamp is the short date, a separator and the short time, both in the
                // current culture's formats.
                String s = dt.ToShortDateString() + OZ.R(5954) + dt.ToShortTimeString();
                if (taxRTFFile != null)
                    taxRTFFile.GA(OZ.R(46280), OZ.R(11453), s);

                string html = (isFR ? OZ.R(357903) : OZ.R(357850))
                    + OZ.R(357952) + declarationID + OZ.R(357965) + this.YH.Text + OZ.R(357982) + s
                    + OZ.R(356890);

                string taxFileNumber = "";
                // A tax file number is read for only one of the success IDs, and only when exactly
                // one element holds it. Leading zeros are stripped, so "000123" becomes "123".
                if (declarationID.Equals(OZ.R(357638)))
                {
                    nodelist = xml.GetElementsByTagName(OZ.R(358001));
                    if ((nodelist != null) && (nodelist.Count == 1))
                    {
                        taxFileNumber = nodelist[0].InnerText.TrimStart('0');
                        if (taxRTFFile != null)
                            taxRTFFile.GA(OZ.R(46280), OZ.R(91975), taxFileNumber);
                    }
                }

                // EU runs once, after every GA write in this branch, including the tax file
                // number.
                if (taxRTFFile != null)
                    taxRTFFile.EU();
                // Any exception from ZE is swallowed, including one from a null taxRTFFile, so
                // rendering continues.
                try
                {
                    taxRTFFile.EI.ZE(this.YH.Text, s);
                }
                catch (Exception) { }

                nodelist = xml.GetElementsByTagName(OZ.R(358038));

                // The barcode block must be a single element with exactly two children, one per
                // language. Inside the chosen language child, child 0 holds the main HTML and
                // later children hold form/barcode pairs.
                if ((nodelist.Count == 1) && (nodelist[0].ChildNodes.Count == 2))
                {
                    taxRTFFile.EI.DE();
                    nodelist = nodelist[0].ChildNodes;
                    nodelist = nodelist[isFR ? 0 : 1].ChildNodes;

                    XmlNodeList barcodefilenodes = nodelist[0].ChildNodes;
                    string html1 = barcodefilenodes[0].InnerText;
                    // When the main text starts with the given prefix, its first six characters
                    // are wrapped in markup. Replace changes every occurrence of those six
                    // characters, not just the first.
                    if (html1.StartsWith(OZ.R(119353)))
                    {
                        string s1 = html1.Substring(0, 6);
                        html1 = html1.Replace(s1, OZ.R(358075) + s1 + OZ.R(358122));
                    }
                    html += html1;
                    html += OZ.R(356890);

                    // For one specific ID with exactly two children, child 1's text is appended as
                    // well. The loop below also processes child 1 as a form/barcode pair if it has
                    // that shape.
                    if ((declarationID.Equals(OZ.R(357645))) && (nodelist.Count == 2))
                    {
                        barcodefilenodes = nodelist[1].ChildNodes;
                        html = html + barcodefilenodes[0].InnerText;
                        html += OZ.R(356890);
                    }

                    // Starts at 1 because child 0 is the main text. A child is used only when it
                    // has two children that each hold exactly one node (form name, then barcode);
                    // the form name in the HTML is then linked or appended.
                    for (int i = 1; i < nodelist.Count; i++)
                    {
                        barcodefilenodes = nodelist[i].ChildNodes;
                        if (barcodefilenodes.Count == 2)
                        {
                            XmlNodeList formnodes = barcodefilenodes[0].ChildNodes;
                            XmlNodeList barcodenodes = barcodefilenodes[1].ChildNodes;

                            if (formnodes.Count == 1)
                            {
                                if (barcodenodes.Count == 1)
                                {
                                    html = ReplaceOrAppend(html, formnodes[0].InnerText, String.Format(OZ.R(358141), barcodenodes[0].InnerText, formnodes[0].InnerText));
                                }
                            }
                        }
                    }

                    // A note is appended according to what the tax file number contains, only when
                    // it has at least two characters. The first matching test wins.
                    if (taxFileNumber.Length >= 2)
                    {
                        if (taxFileNumber.Contains(OZ.R(358216)))
                        {
                            html += isFR ? OZ.R(358653) : OZ.R(358225);
                        }
                        else if (taxFileNumber.Contains(OZ.R(123976)))
                        {
                            html += isFR ? OZ.R(359565) : OZ.R(359047);
                        }
                    }

                    // This setting is read from JIR.QS, not from taxRTFFile. The two language
                    // branches test it in opposite ways: French adds the extra note when the value
                    // contains the token, English adds it when it does not.
                    string fn = JIR.QS.JK(OZ.R(36816), OZ.R(235759));
                    if (isFR)
                    {
                        html += OZ.R(360007);
                        if (fn.Contains(OZ.R(12643)))
                            html += OZ.R(360543);
                    }
                    else
                    {
                        html += OZ.R(361019);

                        if (!fn.Contains(OZ.R(12643)))
                            html += OZ.R(361705);
                    }

                    try
                    {
                        // XE receives the HTML before the WI/XI wrapper is added, and any
                        // exception it throws is ignored.
                        JIR.QS.EI.XE(html, OZ.R(280321));
                    }
                    catch (Exception) { }

                    html = WI + html + XI;

                    this.QH.DocumentText = html;
                }
            }
            else
            {
                // Outside the success IDs, the presence of plug-finder or fast-file elements is
                // detected before the ID lists are checked.
                XmlNodeList plugfindernodes = xml.GetElementsByTagName(OZ.R(362183));
                XmlNodeList fastfilenodes = xml.GetElementsByTagName(OZ.R(357515));

                bool isPlugFinderResponse = (plugfindernodes != null) && (plugfindernodes.Count != 0);
                bool isFastFileResponse = (fastfilenodes != null) && (fastfilenodes.Count != 0);

                // Any of five error IDs, or either element type, selects the error branch. Every
                // other ID goes to the forms rendering in the else branch.
                if (declarationID.Equals(OZ.R(362226)) ||
                  declarationID.Equals(OZ.R(362233)) ||
                  declarationID.Equals(OZ.R(362240)) ||
                  declarationID.Equals(OZ.R(362247)) ||
                  declarationID.Equals(OZ.R(362254)) ||
                  isPlugFinderResponse ||
                  isFastFileResponse)
                {
                    U.DE();
                    this.NH.Visible = true;
                    this.YH.Text = isFR ? OZ.R(357599) : OZ.R(357550);

                    nodelist = xml.GetElementsByTagName(OZ.R(362261));
                    // Continues only when exactly one element of this kind is found. Otherwise the
                    // generic error status is set at the end of this block.
                    if ((nodelist == null) || (nodelist.Count == 1))
                    {
                        XmlNodeList plugfinderTransfereeErrorNodes = xml.GetElementsByTagName(OZ.R(362183));
                        // A plug-finder reply gets a message built from the same three elements as
                        // the success status, plus a timestamp. That message and taxRTFFile go to
                        // BuildTransfereeErrorHtml, which may store a value into the document.
                        if (((nodelist != null) && (nodelist.Count == 1)) && isPlugFinderResponse)
                        {
                            string errorMessage = "";

                            nodelist = xml.GetElementsByTagName(OZ.R(357679));
                            if ((nodelist != null) && (nodelist.Count > 0))
                            {
                                errorMessage = nodelist[0].InnerText;
                            }

                            nodelist = xml.GetElementsByTagName(OZ.R(357730));
                            if (nodelist != null)
                            {
                                if (nodelist.Count > 0)
                                {
                                    errorMessage = errorMessage + OZ.R(17202) + nodelist[0].InnerText;
                                }
                            }

                            nodelist = xml.GetElementsByTagName(OZ.R(357783));
                            if (nodelist != null)
                            {
                                if (nodelist.Count > 0)
                                {
                                    errorMessage = errorMessage + OZ.R(17202) + nodelist[0].InnerText;
                                }
                            }

                            DateTime dts = DateTime.Now;
                            String dates = dts.ToShortDateString() + OZ.R(5954) + dts.ToShortTimeString();
                            errorMessage = errorMessage + OZ.R(357982) + dates;

                            this.QH.DocumentText = BuildTransfereeErrorHtml(plugfinderTransfereeErrorNodes, errorMessage, taxRTFFile);
                            return;
                        }
                        else if (isFastFileResponse)
                        {
                            nodelist = xml.GetElementsByTagName(OZ.R(357515));
                            if ((nodelist != null) && (nodelist.Count != 0))
                            {
                                this.QH.DocumentText = BuildErrorHtml(nodelist);
                                return;
                            }
                        }
                    }

                    // When nothing has been rendered, YH gets an error prefix plus the ID, and
                    // control falls out of the if/else to the unknown-response page at the end,
                    // which shows the raw XML.
                    this.YH.Text = isFR ? OZ.R(362325) : OZ.R(362310);
                    this.YH.Text += declarationID;
                }
                else
                {

                    // Other IDs: the page is built from forms elements in the reply.
                    U.DE();
                    this.WA.Visible = false;
                    this.NH.Visible = true;
                    nodelist = xml.GetElementsByTagName(OZ.R(362261));
                    // When the marker element exists, the language-specific forms elements are
                    // selected. Otherwise fast-file errors, if present, are rendered and the
                    // method returns.
                    if ((nodelist == null) || (nodelist.Count == 1))
                    {
                        this.YH.Text = (isFR ? OZ.R(362352) : OZ.R(362310)) + declarationID;

                        nodelist = xml.GetElementsByTagName(OZ.R(362365));
                        if ((nodelist != null) && (nodelist.Count != 0))
                        {
                            nodelist = isFR ?
                               xml.GetElementsByTagName(OZ.R(362396)) :
                               xml.GetElementsByTagName(OZ.R(362437));
                        }
                        else
                        {
                            nodelist = xml.GetElementsByTagName(OZ.R(357515));
                            if ((nodelist != null) && (nodelist.Count != 0))
                            {
                                this.QH.DocumentText = BuildErrorHtml(nodelist);
                                return;
                            }
                        }
                    }

                    // Fallback: if no forms were selected above, the language-specific forms
                    // elements are looked up anyway.
                    if ((nodelist == null) || (nodelist.Count == 0))
                    {
                        nodelist = isFR ?
                          xml.GetElementsByTagName(OZ.R(362396)) :
                          xml.GetElementsByTagName(OZ.R(362437));
                    }
                    if ((nodelist != null) && (nodelist.Count != 0))
                    {
                        String html = "";
                        // Each forms element's children are read in order. Text children are
                        // appended with a separator, and link children with exactly two nodes
                        // (form, barcode) go through ReplaceOrAppend. Because the replacement only
                        // finds text already appended, a link is matched only against text
                        // children that come before it.
                        foreach (XmlNode formsnode in nodelist)
                        {
                            foreach (XmlNode node in formsnode.ChildNodes)
                            {
                                if (node.Name.Equals(OZ.R(362476)))
                                {
                                    html = html + node.InnerText;
                                    html += OZ.R(362511);
                                }
                                else if (node.Name.Equals(OZ.R(362522)))
                                {
                                    if (node.ChildNodes.Count == 2)
                                    {
                                        XmlNode formnode = node.ChildNodes[0];
                                        XmlNode barcodenode = node.ChildNodes[1];

                                        if (formnode != null)
                                        {
                                            if (barcodenode != null)
                                            {
                                                html = ReplaceOrAppend(html, formnode.InnerText, String.Format(OZ.R(358141), barcodenode.InnerText, formnode.InnerText));
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        try
                        {
                            JIR.QS.EI.XE(html, OZ.R(280321));
                        }
                        catch (Exception) { }

                        html = WI + html + XI;

                        this.QH.DocumentText = html;
                        return;
                    }
                }

                // The default text serves every language except English, which replaces it. The
                // raw reply XML follows a separator so the unrecognised content can be seen.
                string unknownResponse = OZ.R(362553);
                if (JIR.O == VFR.English)
                    unknownResponse = OZ.R(362614);
                this.QH.DocumentText = WI + unknownResponse + OZ.R(362661) + responseXml + XI;
            }
        }




        /// <summary>
        /// error[0] is expected to hold two language children, and the one picked by isFR holds the
        /// form text and form/barcode pairs. Any later children of error[0] hold detail groups. Any
        /// exception falls to the catch, which returns a prefix plus the raw text without the WI/XI
        /// wrapper. The caller checks the list is non-empty, so error[0] exists.
        /// </summary>
        private static string BuildTransfereeErrorHtml(XmlNodeList error, string message, VIR doc)
        {
            bool isFR = (JIR.O == VFR.French);
            string html;

            try
            {
                XmlNodeList innerNodes;
                innerNodes = error[0].ChildNodes;

                // With fewer than two children there is no language split, so the element's full
                // text is passed to XE and shown as is.
                if (innerNodes.Count >= 2)
                    innerNodes = innerNodes[isFR ? 0 : 1].ChildNodes;
                else
                {
                    try
                    {
                        JIR.QS.EI.XE(error[0].InnerText, OZ.R(280321));
                    }
                    catch (Exception) { }

                    html = WI + error[0].InnerText + XI;
                    return html;
                }

                XmlNodeList formNodes;
                formNodes = innerNodes[0].ChildNodes;

                // The message becomes the header, the caller's status text, a separator and the
                // first form text of the language child.
                message = (isFR ? OZ.R(357903) : OZ.R(357850)) + message + OZ.R(356890);
                message += formNodes[0].InnerText;
                message += OZ.R(356890);

                // Same pairing rule as in ShowResponse: each later child with two single-node
                // children links its form name to its barcode inside the message.
                for (int i = 1; i < innerNodes.Count; i++)
                {
                    formNodes = innerNodes[i].ChildNodes;
                    if (formNodes.Count == 2)
                    {
                        XmlNodeList formnodes = formNodes[0].ChildNodes;
                        XmlNodeList barcodenodes = formNodes[1].ChildNodes;

                        if (formnodes.Count == 1)
                        {
                            if (barcodenodes.Count == 1)
                            {
                                message = ReplaceOrAppend(message, formnodes[0].InnerText, String.Format(OZ.R(358141), barcodenodes[0].InnerText, formnodes[0].InnerText));
                            }
                        }
                    }
                }

                XmlNodeList nodes;
                nodes = error[0].ChildNodes;

                // innerNodes is the language child's children, and nodes is error[0]'s children.
                // With fewer than three language children, the detail groups are skipped. The page
                // then shows nodes[0]'s text, the child at the French index, while XE receives
                // error[0]'s full text.
                if (innerNodes.Count < 3)
                {
                    try
                    {
                        JIR.QS.EI.XE(error[0].InnerText, OZ.R(280321));
                    }
                    catch (Exception) { }

                    html = WI + nodes[0].InnerText + XI;
                    return html;
                }
                else
                {
                    // Starts at 2 because children 0 and 1 are the language children, and each
                    // later child holds a list of detail groups.
                    for (int i = 2; i < nodes.Count; i++)
                    {
                        innerNodes = nodes[i].ChildNodes;

                        if ((innerNodes != null) && (innerNodes.Count > 0))
                        {
                            // Groups have three nodes: name at j, French info at j+1, English info
                            // at j+2. With 6 nodes, j is 0 and 3, and both groups are complete.
                            // With 5 nodes, j=3 outputs only the name, because 3+2 is not below 5.
                            for (int j = 0; j < innerNodes.Count; j = j + 3)
                            {
                                XmlNodeList childNodesList = innerNodes[j].ChildNodes;

                                if (childNodesList != null)
                                {
                                    if (childNodesList.Count == 1)
                                    {
                                        XmlNode name = childNodesList[0];
                                        message = message + OZ.R(358075) + name.InnerText + OZ.R(358122);
                                        // When a group's trimmed name equals a specific value,
                                        // JIR.PI is stored in the passed document under the
                                        // section key and EU is called. This is skipped when doc
                                        // is null.
                                        if (name.InnerText.Trim().Equals(OZ.R(362706)))
                                        {
                                            if (doc != null)
                                            {
                                                doc.GA(OZ.R(46280), OZ.R(362711), JIR.PI);
                                                doc.EU();
                                            }
                                        }
                                    }
                                }

                                if ((j + 2) < innerNodes.Count)
                                {
                                    // The info list is picked by language, and each info node with
                                    // exactly one child becomes one entry between the opening and
                                    // closing markup.
                                    XmlNodeList provideInformationNodes = innerNodes[isFR ? j + 1 : j + 2].ChildNodes;

                                    message += OZ.R(362718);

                                    foreach (XmlNode provideInformationNode in provideInformationNodes)
                                    {
                                        XmlNodeList childNodesList1 = provideInformationNode.ChildNodes;
                                        if (childNodesList1 != null)
                                        {
                                            if (childNodesList1.Count == 1)
                                            {
                                                message = message + OZ.R(362743) + childNodesList1[0].InnerText + OZ.R(362750);
                                            }
                                        }
                                    }

                                    message += OZ.R(362759);
                                }
                            }
                        }
                    }

                    try
                    {
                        JIR.QS.EI.XE(message, OZ.R(280321));
                    }
                    catch (Exception) { }

                    message = WI + message + XI;

                    html = message;
                }
            }
            catch (Exception)
            {
                if (isFR)
                    html = OZ.R(362786) + error[0].InnerText;
                else
                    html = OZ.R(362829) + error[0].InnerText;
            }

            return html;
        }

        /// <summary>
        /// Callers pass only non-empty lists, so error[0] exists. With at least two children, the
        /// language child is rendered as in ShowResponse's forms loop. With fewer, a fixed message
        /// page is returned and nothing is passed to XE.
        /// </summary>
        private static string BuildErrorHtml(XmlNodeList error)
        {
            bool isFR = (JIR.O == VFR.French);
            XmlNodeList nodelist;
            nodelist = error[0].ChildNodes;
            if (nodelist.Count >= 2)
                nodelist = nodelist[isFR ? 0 : 1].ChildNodes;
            else
            {
                string html2;
                if (isFR)
                    html2 = WI + OZ.R(362882) + XI;
                else
                    html2 = WI + OZ.R(363486) + XI;

                return html2;
            }

            string html = "";
            foreach (XmlNode child in nodelist)
            {
                if (child.Name.Equals(OZ.R(362476)))
                {
                    html += child.InnerText;
                    html += OZ.R(362511);
                }
                else if (child.Name.Equals(OZ.R(362522)))
                {
                    if (child.ChildNodes.Count == 2)
                    {
                        XmlNode formNode = child.ChildNodes[0];
                        XmlNode barcodeNode = child.ChildNodes[1];

                        if (formNode != null)
                        {
                            if (barcodeNode != null)
                            {
                                // As in ShowResponse, a link can only replace form text appended
                                // by an earlier text child. If the form text is not found, the
                                // link is appended to the end of the page.
                                html = ReplaceOrAppend(html, formNode.InnerText, String.Format(OZ.R(358141), barcodeNode.InnerText, formNode.InnerText));
                            }
                        }
                    }
                }
            }

            try
            {
                JIR.QS.EI.XE(html, OZ.R(280321));
            }
            catch (Exception) { }

            html = WI + html + XI;

            return html;
        }

        /// <summary>
        /// Searches html case-insensitively for the trimmed findWhat as literal text
        /// (Regex.Escape), replacing every occurrence. One token in the replacement is swapped for
        /// another before use. If html comes back unchanged, a separator and the unmodified
        /// replacementString are appended instead. For example, html "See Form A" with findWhat
        /// "form a" becomes "See " followed by the link. A replacement identical to the matched
        /// text also counts as unchanged and is appended.
        /// </summary>
        private static string ReplaceOrAppend(string html, string findWhat, string replacementString)
        {
            string match = Regex.Replace(html, Regex.Escape(findWhat.Trim()), replacementString.Replace(OZ.R(81111), OZ.R(364144)), RegexOptions.IgnoreCase);
            if (match.Equals(html))
            {
                match = match + OZ.R(5954) + replacementString;
            }
            return match;
        }

        private string ExtractFileName(string barcode)
        {
            // Takes the text from the first start marker up to the next end marker, then removes
            // two tokens. A missing start marker makes IndexOf return -1 and Substring throw. A
            // missing end marker makes Substring(0, -1) throw. In APIsynch_Request either case
            // reaches the catch.
            string res = barcode.Substring(barcode.IndexOf(OZ.R(364149)));
            res = res.Substring(0, res.IndexOf(OZ.R(364184)));
            res = res.Replace(OZ.R(364213), "");
            res = res.Replace(OZ.R(364230), "");
            return res;
        }




        /// <summary>
        /// Hides the wizard's Cancel, Next and Back buttons, formats the payload from JI with QT,
        /// MT, KQ(), an option and the extracted file name, posts it, then renders the reply. The
        /// buttons are not restored anywhere in this method. On any failure it tries to show a
        /// language-specific page fetched from a fixed address, and otherwise shows the exception
        /// message and whatever reply text was received.
        /// </summary>
        private void APIsynch_Request()
        {
            string xml = "";
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.CI.ShowCancelButton = WizardControl.Status.No;
                this.CI.ShowNextButton = WizardControl.Status.No;
                this.CI.ShowBackButton = WizardControl.Status.No;

                string cpFilename = ExtractFileName(this.QN);

                string requestFormat = JI;
                string option;
                // The option value depends on whether a stored setting equals a specific value.
                if (!JIR.QS.JK(OZ.R(5918), OZ.R(229465)).Equals(OZ.R(91325)))
                    option = OZ.R(9200);
                else
                    option = OZ.R(12637);
                string payload = string.Format(requestFormat, QT, this.MT, this.KQ(), option, cpFilename);

                // The entry point comes from NM.VS.GI with one token removed.
                string entryPt = NM.VS.GI.Replace(OZ.R(364235), "");

                // fire HttpWebRequest 
                xml = PostRequest(entryPt, payload);

                // read results on DOM
                this.ShowResponse(xml, null);
                // The cursor is reset here and in the catch, so it returns to default whether or
                // not the request succeeds.
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;

                bool showMaintanenceProgress = true;
                try
                {
                    // A second request whose body becomes the page only if it is non-empty. Its
                    // failures are swallowed by the empty catch.
                    Stream stream = System.Net.WebRequest.Create(JIR.O == VFR.English ? OZ.R(364331) : OZ.R(364246)).GetResponse().GetResponseStream();
                    string pageSource = string.Empty;
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        pageSource = sr.ReadToEnd();
                        if (!string.IsNullOrEmpty(pageSource))
                        {
                            this.QH.DocumentText = pageSource;
                            showMaintanenceProgress = false;
                        }
                    }
                }
                catch (Exception)
                {
                    // we tried, we failed;
                }
                finally
                {
                    // The finally block runs after the inner try/catch. The fallback message
                    // therefore appears whenever no page was shown, including when the fetch
                    // itself threw.
                    if (showMaintanenceProgress)
                    {
                        string message1 = OZ.R(364422) + e.Message;
                        if (JIR.O == VFR.English)
                            message1 = OZ.R(364501) + e.Message;

                        // xml is still empty if PostRequest failed. It holds the raw reply if the
                        // failure came later, in ShowResponse.
                        this.QH.DocumentText = WI + message1 + OZ.R(362661) + xml + XI;
                    }
                }
            }
        }

        /// <summary>
        /// Sets TLS 1.2 process-wide, then calls the service proxy with trimmed credentials, a
        /// language code, a version and QN. The confirmation number and error text come back
        /// through ref parameters. Success requires a non-empty confirmation number that is not a
        /// sentinel value and an empty error text. Anything else shows the error text and renders
        /// the raw response as HTML.
        /// </summary>
        private void SendDeclaration()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                this.CI.ShowCancelButton = WizardControl.Status.No;
                this.CI.ShowNextButton = WizardControl.Status.No;
                this.CI.ShowBackButton = WizardControl.Status.No;

                string serviceUrl = ZenleRex.Properties.Settings.Default.ZenleRex_WCFH_ServicesPrep_ServicesPrep;
                ZenleRex.WCFH_ServicesPrep.ServicesPrep service = new ZenleRex.WCFH_ServicesPrep.ServicesPrep();
                service.Q = serviceUrl;
                service.RequestEncoding = Encoding.UTF8;

                string userName = NM.VS.K.TrimEnd();
                string password = NM.VS.M.TrimEnd();
                string language = OZ.R(26254);
                if (JIR.O == VFR.French)
                    language = OZ.R(364566);
                string version = OZ.R(364569);

                string confirmationNumber = "";
                string errorText = "";
                string response = service.TransmettreDeclarationPrepTedi(userName, password, language, version, this.QN, ref confirmationNumber, ref errorText);

                if ((confirmationNumber.Length != 0) && !confirmationNumber.Equals(OZ.R(364578)) && (errorText.Length == 0))
                {
                    this.YH.Text = confirmationNumber;
                    // The confirmation number and timestamp are written into JIR.QS under the same
                    // section key used in ShowResponse, with separate entries.
                    JIR.QS.GA(OZ.R(46280), OZ.R(85022), confirmationNumber);

                    DateTime dt = DateTime.Now;
                    string s = dt.ToShortDateString() + OZ.R(5954) + dt.ToShortTimeString();
                    JIR.QS.GA(OZ.R(46280), OZ.R(91330), s);

                    try
                    {
                        string logText = (JIR.O == VFR.French ? OZ.R(364642) : OZ.R(364593)) + confirmationNumber;
                        // The log name depends on W and on the language, giving four possible
                        // names.
                        string logName = this.W ? OZ.R(364708) : OZ.R(364685);
                        if (JIR.O == VFR.French)
                            logName = this.W ? OZ.R(364766) : OZ.R(364743);

                        JIR.QS.EI.XE(logText, logName);

                        // The receipt dialog opens only when W is set. It is inside the try, so
                        // its exceptions are ignored.
                        if (this.W)
                        {
                            KK receiptDialog = new KK(true);
                            receiptDialog.ShowDialog(this);
                        }
                    }
                    catch (Exception) { }
                }
                else
                {
                    if (JIR.O == VFR.French)
                        this.YH.Text = OZ.R(362352) + errorText;
                    else
                        this.YH.Text = OZ.R(362310) + errorText;

                    try
                    {
                        JIR.QS.EI.XE(response, OZ.R(364685));
                    }
                    catch (Exception) { }

                    this.QH.DocumentText = response;
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure in the call or setup shows a fixed status and the exception message.
                // The wizard buttons stay hidden.
                this.Cursor = Cursors.Default;
                this.YH.Text = OZ.R(364787);
                this.QH.DocumentText = OZ.R(364812) + ex.Message;
            }
        }

        /// <summary>
        /// Sends the selected file once the transmission link is clicked.
        /// </summary>
        /// <param name="sender">Clicked link</param>
        /// <param name="e">Event data</param>
        private void OnTransmitLinkClicked(object sender, EventArgs e)
        {
            // Nothing happens unless the path in XR.Text exists. YA is disabled before sending,
            // and neither send path re-enables it.
            if (!File.Exists(this.XR.Text)) return;

            this.YA.Enabled = false;
            // N chooses the path: SendDeclaration when set, APIsynch_Request otherwise.
            if (N)
            {
                SendDeclaration();
                return;
            }
            this.APIsynch_Request();
        }

        /// <summary>
        /// Performs web requests 
        /// </summary>
        private string PostRequest(string entrypoint, string salt)
        {
            // lock(this) serialises calls on the same control instance. SecurityProtocol is a
            // process-wide setting, switched to TLS or TLS 1.2 according to JIR.VI().
            lock (this)
            {
                if (JIR.VI())
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                else
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // prepare request
                HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(entrypoint);
                ServicePoint sp = ServicePointManager.FindServicePoint(new Uri(entrypoint));

                UTF8Encoding utf8 = new UTF8Encoding();
                // salt is the request body. ContentLength is its UTF-8 byte count, not its
                // character count; "é" counts as two bytes.
                byte[] data = utf8.GetBytes(salt);

                req.Method = OZ.R(364877);
                req.ContentType = OZ.R(364886);
                req.Headers.Add(OZ.R(364933), OZ.R(364954));
                req.AllowAutoRedirect = true;
                req.ContentLength = data.Length;
                // Credentials use NM.VS.A as the user name and MT as the password.
                req.Credentials = new NetworkCredential(NM.VS.A, this.MT);

                // send post request
                Stream sout = req.GetRequestStream();
                sout.Write(data, 0, data.Length);
                sout.Close();

                // get response as stream
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                Stream s = response.GetResponseStream();
                // The read buffer is sized from the Content-Length header and bounded from 8 KB to
                // 64 KB. With 20000 the buffer is 20000, with 100000 it is 65536, and with -1
                // (length unknown) it stays at 8192.
                int r = (int)response.ContentLength;
                int bufferSize = 8 * 1024;
                if (r > bufferSize)
                {
                    bufferSize = r > 64 * 1024 ? 64 * 1024 : r;
                }
                byte[] buffer = new byte[bufferSize];
                StringBuilder dom = new StringBuilder(bufferSize);
                // Reads until Read returns 0, decoding each chunk as UTF-8 and appending it. The
                // response is closed before the text is returned.
                while ((r = s.Read(buffer, 0, buffer.Length)) != 0)
                {
                    dom.Append(Encoding.UTF8.GetString(buffer, 0, r));
                }
                response.Close();
                return dom.ToString();
            }
        }

    }
}
