/*
 * Builds an XML request from stored values, posts it over HTTP with basic credentials, and turns
 * the XML reply into a display string; the rest handles events for a wizard page. SQ calls UQ for
 * one block, cuts a fragment out of the caller's data, formats the body from JI, sends it, reads
 * the reply in chunks and loads it into an XmlDocument. The reply is tested against tag names in a
 * fixed order (error block, receipt, CN list, failure), and the first match decides the return
 * value. KQ builds a second block from the first EfileInfo row and the same store. Most UI
 * handlers either call LT or recompute the Next button state through FW, whose getter also changes
 * control state.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Crownwood.Magic.Controls;

namespace A
{

    public partial class XT : System.Windows.Forms.UserControl, DIR
    {
        /// <summary>
        /// Result is WI + text + XI on the missing-PIN, error-block and fallback paths; the receipt
        /// and CN paths return whatever YN or CN produce. Network and XML exceptions are not caught
        /// here and reach the caller.
        /// </summary>
        public static string SQ(string data)
        {
            // place holders
            string myUserid = NM.VS.A;
            // An empty or null PIN ends the call before any request is built or sent.
            string myPIN = NM.VS.T;

            // check for missing password
            if (string.IsNullOrEmpty(myPIN))
            {
                string err = WI;
                // The message text depends only on whether JIR.O is Production; every other value
                // takes the else branch.
                if (JIR.O == VFR.Production)
                {
                    err += OZ.R(365033);
                }
                else
                {
                    err += OZ.R(365325);
                }
                err += XI;
                return err;
            }

            string password = myPIN;
            // The same URL string creates the request and looks up its service point.
            string _url = OZ.R(365609);
            string body = null;
            string fragment = null;
            int sContentLength;
            int size;
            byte[] buffers;
            StringBuilder builder = null;
            XmlDocument doc = null;

            // now, need to build up the data
            string s;
            string err1;
            bool isprod;
            XmlNodeList list;

            // s first holds UQ's formatted block, the third format argument below; later it is
            // reused for the reply text.
            s = UQ(password);

            // extract the fragment for substitution
            fragment = data.Substring(data.IndexOf(OZ.R(365751)));
            fragment = fragment.Substring(0, fragment.IndexOf(OZ.R(365788)));
            fragment = fragment.Replace(OZ.R(364213), "");
            fragment = fragment.Replace(OZ.R(364230), "");
            // JI is edited with Replace before formatting. Arguments 0 to 4 are user id, password,
            // UQ's block, the OZ.R(9200) value and the fragment.
            body = string.Format(JI.Replace(OZ.R(365875), OZ.R(365898)), NM.VS.A, password, s, OZ.R(9200), fragment);

            // This removal runs after formatting, so it also strips matching text inside the
            // substituted values.
            body = body.Replace(OZ.R(365979), "");

            // force proper security model
            if(JIR.VI())
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
            else
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }
            var request = (HttpWebRequest)WebRequest.Create(_url);
            var servicePoint = ServicePointManager.FindServicePoint(new Uri(_url));

            byte[] bytes;
            // ContentLength below is the UTF-8 byte count, not the character count, so non-ASCII
            // characters in the body each add more than one.
            bytes = new System.Text.UTF8Encoding().GetBytes(body);
            request.Method = OZ.R(364877);
            request.ContentType = OZ.R(364886);
            request.Headers.Add(OZ.R(364933), OZ.R(364954));
            request.AllowAutoRedirect = true;
            request.ContentLength = bytes.Length;
            request.Credentials = new NetworkCredential(NM.VS.A, password);

            // The request stream is written and closed before GetResponse, so the full body is
            // sent and its length matches ContentLength exactly.
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            requestStream.Close();

            // get response
            using (var response = request.GetResponse() as HttpWebResponse)
            {
                // get some details of the response
                Stream streamResponse = response.GetResponseStream();

                // ContentLength is -1 when the server sends no length. In that case the buffer
                // stays at 8 KB.
                sContentLength = (int)response.ContentLength;

                // optimize the internet block size

                size = (8 * 1024);
                if (sContentLength > size)
                {
                    // The buffer is clamped between 8 KB and 64 KB. For example, a length of 20000
                    // gives a 20000-byte buffer, 100000 gives 65536, and 5000 keeps 8192.
                    size = ((sContentLength > (64 * 1024)) ? (64 * 1024) : sContentLength);
                }

                buffers = new byte[size];
                builder = new StringBuilder(size);
                // Read the response in chunks until the entire response has been read

                while ((sContentLength = streamResponse.Read(buffers, 0, buffers.Length)) != 0)
                {
                    builder.Append(Encoding.UTF8.GetString(buffers, 0, sContentLength));
                }
                streamResponse.Close();
            }

            // get the result string
            doc = new XmlDocument();

            s = builder.ToString();
            // LoadXml throws XmlException on a reply that is not well-formed, and that exception
            // propagates out of SQ.
            doc.LoadXml(s);
            isprod = JIR.O == VFR.Production;

            // this is a tax error
            list = doc.GetElementsByTagName(OZ.R(358038));
            if (list != null)
            {
                if (list.Count == 1)
                {
                    if (list[0].ChildNodes.Count == 2)
                    {
                        list = list[0].ChildNodes;
                        if (isprod)
                        {
                            list = list[0].ChildNodes;
                        }
                        else
                        {
                            list = list[1].ChildNodes;
                        }

                        err1 = "";
                        // Nodes with the first name append their text and a separator. Nodes with
                        // the second name that have exactly two children pass child 0's text, plus
                        // a message formatted from child 1 and child 0, to VN, which returns the
                        // new accumulated text.
                        foreach (XmlNode node in list)
                        {
                            if (node.Name.Equals(OZ.R(362476)))
                            {
                                err1 += node.InnerText;
                                err1 += OZ.R(356890);
                            }
                            else if (node.Name.Equals(OZ.R(362522)))
                            {
                                if (node.ChildNodes.Count == 2)
                                {
                                    XmlNode value = node.ChildNodes[0];
                                    XmlNode attrib = node.ChildNodes[1];
                                    if (value != null && attrib != null)
                                    {
                                        err1 = VN(err1, value.InnerText,
                                            string.Format(OZ.R(358141), attrib.InnerText, value.InnerText));
                                    }
                                }
                            }
                        }
                        // capture the ID and timestamp
                        string trid = "";
                        list = doc.GetElementsByTagName(OZ.R(357679));
                        if (list != null)
                        {
                            if (list.Count == 1)
                            {
                                trid = list[0].InnerText;
                            }

                        }
                        list = doc.GetElementsByTagName(OZ.R(357730));
                        if (list != null)
                        {
                            if (list.Count == 1)
                            {
                                trid = trid + OZ.R(78998) + list[0].InnerText;
                            }
                        }
                        list = doc.GetElementsByTagName(OZ.R(357783));
                        if (list != null)
                        {
                            if (list.Count == 1)
                            {
                                trid += list[0].InnerText;
                            }
                        }

                        // Anything of 4 characters or fewer is treated as no ID, and nothing is
                        // stored.
                        if (trid.Length > 4)
                        {
                            // first, write out the transaction ID to the local store
                            JIR.QS.GA(OZ.R(11417), OZ.R(11428), trid);

                            // now, write out the timestamp of this submission
                            DateTime now = DateTime.Now;
                            // The timestamp is local time in the current culture's short date and
                            // time formats, joined by OZ.R(5954).
                            string timeStr = now.ToShortDateString() + OZ.R(5954) + now.ToShortTimeString();
                            JIR.QS.GA(OZ.R(11417), OZ.R(11453), timeStr);

                            // check if there is an ID number
                            if (JIR.QS.JK(OZ.R(11417), OZ.R(13458)).Equals(OZ.R(10859)))
                            {
                                JIR.QS.GA(OZ.R(11417), OZ.R(12927), 1);
                            }


                        }
                        // Any exception from EI.XE is swallowed, so the error text is still
                        // returned.
                        try
                        {
                            JIR.QS.EI.XE(err1, OZ.R(280321));
                        }
                        catch (Exception)
                        {
                        }

                        // The error text gets the same WI/XI wrapping as the missing-PIN result.
                        err1 = WI + err1 + XI;




                        return err1;
                    }
                }
            }

            // just take the first child for the return receipt
            list = doc.GetElementsByTagName(OZ.R(362183));
            if (list != null)
            {
                if (list.Count == 1)
                {
                    string mTid = "";
                    XmlNodeList receipt = list;

                    // need to concatenate together the split field
                    list = doc.GetElementsByTagName(OZ.R(357679));
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            mTid = list[0].InnerText;
                        }

                    }
                    list = doc.GetElementsByTagName(OZ.R(357730));
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            mTid = mTid + OZ.R(17202) + list[0].InnerText;
                        }
                    }
                    list = doc.GetElementsByTagName(OZ.R(357783));
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            mTid = mTid + OZ.R(17202) + list[0].InnerText;
                        }
                    }

                    // add in the timestamp
                    DateTime now = DateTime.Now;
                    string timeStr = now.ToShortDateString() + OZ.R(5954) + now.ToShortTimeString();
                    mTid = mTid + OZ.R(357982) + timeStr;
                    // delegate this for further formatting
                    return YN(receipt, mTid, null);
                }
            }
            // check for online federal
            list = doc.GetElementsByTagName(OZ.R(357515));
            if (list != null)
            {
                if (list.Count != 0)
                {
                    return CN(list);
                }
            }

            // check if submission failed
            list = doc.GetElementsByTagName(OZ.R(362365));
            if (list != null)
            {
                if (list.Count != 0)
                {
                    if (isprod)
                    {
                        list = doc.GetElementsByTagName(OZ.R(362396));
                    }
                    else
                    {
                        list = doc.GetElementsByTagName(OZ.R(362437));
                    }
                }
            }

            XmlNodeList slst;
            // If no earlier branch returned, list holds either the failure detail nodes or the
            // previous query's result. The reply must have a first node with a child here, or the
            // indexing fails.
            slst = list[0].ChildNodes;
            return WI + slst[0].InnerText + XI;
        }
        /// <summary>
        /// Fills TI with the password, user id, stored values and optional parts, then removes five
        /// fixed strings from the result. periodDate is used only when UK is nonzero and JIR.M.B is
        /// exactly 8 characters. The flag and formattedDate are set only when IK is nonzero.
        /// </summary>
        private static string UQ(string password)
        {
            VIR store = JIR.QS;
            string firstValue = store.JK(OZ.R(46280), OZ.R(362711));
            string periodDate = "";
            if ((int)store.UK(OZ.R(279371), OZ.R(279380)) != 0)
            {
                if (JIR.M.B.Length == 8)
                {
                    periodDate = JIR.M.B;
                }
            }
            string flag = "";
            string formattedDate = "";
            if (store.IK(OZ.R(46280), OZ.R(235729)) != 0)
            {
                flag = OZ.R(12637);
                string date = store.JK(OZ.R(46280), OZ.R(235742));
                if (date.Length == 8)
                {
                    // Inserting at 6 first keeps index 4 at its original position. With separator
                    // S, 12345678 becomes 123456S78 and then 1234S56S78. A date that is not 8
                    // characters leaves formattedDate empty while the flag stays set.
                    date = date.Insert(6, OZ.R(17202));
                    formattedDate = date.Insert(4, OZ.R(17202));
                }
            }

            string firstOption = store.JK(OZ.R(46280), OZ.R(235715));
            // An empty value or one equal to OZ.R(9200) is replaced with OZ.R(12643). The second
            // option below follows the same rule.
            if (firstOption.Length == 0 || firstOption.Equals(OZ.R(9200)))
            {
                firstOption = OZ.R(12643);
            }
            string secondOption = store.JK(OZ.R(46280), OZ.R(235722));
            if (secondOption.Length == 0 || secondOption.Equals(OZ.R(9200)))
            {
                secondOption = OZ.R(12643);
            }
            return string.Format(TI, password, NM.VS.A, firstValue, periodDate, flag, formattedDate, firstOption, secondOption).Replace(OZ.R(366008), "").Replace(OZ.R(366144), "")
                .Replace(OZ.R(366300), "").Replace(OZ.R(366460), "").Replace(OZ.R(366648), "");
        }
        private void RQ(string value)
        {
        }

        /// <summary>
        /// Applies the same two inserts as UQ. The input needs at least 6 characters, or Insert
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private string AQ(string date)
        {
            return date.Insert(6, OZ.R(17202)).Insert(4, OZ.R(17202));
        }
        /// <summary>
        /// Reads the first EfileInfo row, so the table needs at least one row. The row's checks
        /// choose each value that is formatted into HI.
        /// </summary>
        private string KQ()
        {
            ZenleRex.TaxEngine.TaxDataRep.ZWS locInfo = JIR.QS.OR.EfileInfo.Rows[0] as ZenleRex.TaxEngine.TaxDataRep.ZWS;
            string filDate;
            string filCode = "";
            // When MI() is true or R is not 8 characters, JIR.PI is used as the filing date.
            if (locInfo.MI() || locInfo.R.Length != 8)
            {
                filDate = JIR.PI;
            }
            else
            {
                filDate = locInfo.R;
            }
            // build up the company code
            if (!locInfo.AS())
            {
                if (locInfo.L != 0)
                {
                    if (locInfo.L == 1 || locInfo.L == 2 || locInfo.L == 3)
                    {
                        filCode = OZ.R(366840);
                        string locFilstatus = JIR.QS.JK(OZ.R(46280), OZ.R(235742));
                        if (locFilstatus.Length == 8)
                        {
                            filCode += string.Format(OZ.R(366998), AQ(locFilstatus));
                        }
                    }
                }
            }
            // The flag is OZ.R(12637) when the stored value contains OZ.R(12643), and OZ.R(9200)
            // otherwise.
            string paymentFlag = (JIR.QS.JK(OZ.R(36816), OZ.R(235759)).Contains(OZ.R(12643)) ? OZ.R(12637) : OZ.R(9200));
            string autoExtend = OZ.R(12643);
            // autoExtend keeps its OZ.R(12643) default unless VS() is false and E is a single
            // character other than OZ.R(9200). fixedAssets below follows the same rule with BS()
            // and FI.
            if (!locInfo.VS())
            {
                if (locInfo.E.Length == 1)
                {
                    if (!locInfo.E.Equals(OZ.R(9200)))
                    {
                        autoExtend = locInfo.E;
                    }
                }
            }
            string fixedAssets = OZ.R(12643);
            if (!locInfo.BS())
            {
                if (locInfo.FI.Length == 1)
                {
                    if (!locInfo.FI.Equals(OZ.R(9200)))
                    {
                        fixedAssets = locInfo.FI;
                    }
                }
            }
            string periodDate;
            // The period date needs UK greater than 0 and an 8-character JIR.M.B; anything else
            // gives an empty string.
            if (!(JIR.QS.UK(OZ.R(279371), OZ.R(279380)) > 0) || JIR.M.B.Length != 8)
            {
                periodDate = "";
            }
            else
            {
                periodDate = JIR.M.B;
            }
            string dateTimeFlag = OZ.R(9200);
            string dateTimeXml = "";
            string dateValue = JIR.QS.JK(OZ.R(36816), OZ.R(367164));
            string timeValue = JIR.QS.JK(OZ.R(36816), OZ.R(367179));
            // Both values must have exact lengths, 8 for the date and 6 for the time. With
            // separator S, a time of 123456 becomes 1234S56 and then 12S34S56.
            if (dateValue.Length == 8 && timeValue.Length == 6)
            {
                string formattedDate = dateValue.Insert(6, OZ.R(17202));
                formattedDate = formattedDate.Insert(4, OZ.R(17202));
                string formattedTime = timeValue.Insert(4, OZ.R(110622));
                formattedTime = formattedTime.Insert(2, OZ.R(110622));
                dateTimeFlag = OZ.R(12637);
                dateTimeXml = string.Format(GI, formattedDate, formattedTime);
            }
            // Placeholders are replaced after Format runs. The period part becomes an element only
            // when periodDate is 8 characters; otherwise it is removed.
            return string.Format(HI, this.MT, NM.VS.A, filDate, paymentFlag, autoExtend, fixedAssets, dateTimeFlag)
                .Replace(OZ.R(367194), filCode)
                .Replace(OZ.R(367217), dateTimeXml)
                .Replace(OZ.R(367260), periodDate.Length != 8 ? "" : string.Format(OZ.R(367281), periodDate));
        }
        private void JQ(object sender, System.EventArgs e)
        {
        }
        private void HQ(object sender, System.EventArgs e)
        {
            // QI is a re-entry guard. It is set before UN runs and cleared only by GQ, so a second
            // click does nothing until then. When WT() fails, a message is shown and QI is left
            // unchanged.
            if (QI)
            {
                return;
            }
            if (!WT())
            {
                MessageBox.Show(OZ.R(355604), OZ.R(354700), MessageBoxButtons.OK);
                return;
            }
            QI = true;
            HA.Text = NM.VS.Z;
            UN();
        }
        private void GQ(object sender, System.EventArgs e)
        {
            QI = false;
        }
        private void TQ(object sender, System.EventArgs e)
        {
            LT();
        }
        private void MQ(object sender, System.EventArgs e)
        {
            LT();
        }
        private void OQ(object sender, System.EventArgs e)
        {
            LT();
        }
        private void NQ(object sender, System.EventArgs e)
        {
            LT();
        }
        private void QQ(object sender, System.EventArgs e)
        {
            LT();
        }
        private void WQ(object sender, System.EventArgs e)
        {
            // IK is enabled once RK holds at least 8 characters. Nothing here disables it again
            // when the text gets shorter.
            if (RK.Text.Length >= 8)
            {
                IK.Enabled = true;
            }
        }
        /// <summary>
        /// body is ignored. loggedIn is set to true and the method returns true, so the XQ loop
        /// ends after one pass.
        /// </summary>
        private Boolean LQ(string body, out Boolean loggedIn)
        {
            loggedIn = true;
            return true;
        }
        private void XQ(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Boolean loginOk = false;

                // The request is repeated until login succeeds or the user answers No.
                while (!loginOk)
                {
                    string auth = NM.VS.Z.Replace(OZ.R(364235), "");

                    // This body is MI formatted with the user id and MT, followed by NI. YQ
                    // appends OI formatted with RK's text instead.
                    string body = string.Format(this.MI, NM.VS.A, this.MT) + this.NI;
                    LQ(IQ(auth, body), out loginOk);
                    if (!loginOk)
                        if (MessageBox.Show(OZ.R(367423), OZ.R(367492), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            loginOk = true; // take the easy way out
                        }
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch (Exception)
            {
                // There is no finally block, so the cursor is restored separately on the success
                // path and in this catch. Any exception shows GK's text plus a fixed suffix.
                string xmlPath = GK.Text + OZ.R(367533);
                MessageBox.Show(OZ.R(367609) + xmlPath,
                    OZ.R(367765), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }

        }
        private void YQ(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // auth is NM.VS.Z with every OZ.R(364235) removed, the same as in XQ.
                string auth = NM.VS.Z.Replace(OZ.R(364235), "");

                String body = string.Format(this.MI, NM.VS.A, this.MT) +
                    string.Format(this.OI, this.RK.Text);
                Boolean loginOk = false;
                LQ(IQ(auth, body), out loginOk);



                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch (Exception)
            {
                string xmlPath = GK.Text + OZ.R(367533);
                DialogResult result = MessageBox.Show(OZ.R(367609) + xmlPath,
                    OZ.R(367765), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
        }
        private void CQ(object sender, System.EventArgs e)
        {
        }
        private void VQ(object sender, System.EventArgs e)
        {
            // Copies NM.VS.Z into PA and NM.VS.OI into GK.
            PA.Text = NM.VS.Z;
            GK.Text = NM.VS.OI;
        }
        private void ZQ(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The Test setting picks one help target; every other JIR.O value gets the second.
            if (JIR.O == VFR.Test)
            {
                Help.ShowHelp(this, OZ.R(367806));
            }
            else
            {
                Help.ShowHelp(this, OZ.R(367889));
            }

        }
        private void DQ(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (JIR.O == VFR.Test)
            {
                Help.ShowHelp(this, OZ.R(367972));
            }
            else
            {
                Help.ShowHelp(this, OZ.R(368087));
            }
        }
        private void BQ(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, OZ.R(368087));
        }
        private void EQ(object sender, System.EventArgs e)
        {
            // When KJ is checked, SJ is hidden, HJ is shown at a fixed spot and Next follows FW.
            // Otherwise Next is always enabled. LT runs in both cases.
            N = KJ.Checked;

            FG.IsActive = !N;
            if (N)
            {
                SJ.Visible = false;
                HJ.Location = new Point(3, 120);
                HJ.Visible = true;
                CI.EnableNextButton = FW;
            }
            else
            {
                SJ.Visible = true;
                HJ.Visible = false;
                CI.EnableNextButton = WizardControl.Status.Yes;
            }

            LT();
        }
        /// <summary>
        /// This getter changes controls. When UK is 2 or less, it hides EJ, unchecks AH and RH, and
        /// returns Yes. Otherwise Next is allowed when AH is checked together with UH, SH or IH, or
        /// when RH is checked.
        /// </summary>
        private WizardControl.Status FW
        {
            get
            {
                if (JIR.QS.UK(OZ.R(5909), OZ.R(26210)) <= 2)
                {
                    EJ.Visible = false;
                    AH.Checked = RH.Checked = false;
                    return WizardControl.Status.Yes;

                }

                EJ.Visible = true;
                if (AH.Checked)
                {
                    if (UH.Checked || SH.Checked || IH.Checked)
                    {
                        return WizardControl.Status.Yes;
                    }
                }
                if (RH.Checked)
                {
                    return WizardControl.Status.Yes;
                }
                return WizardControl.Status.No;
            }
        }

        private void IW(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, OZ.R(368202));
        }
        private void SW(object sender, System.EventArgs e)
        {
            CI.EnableNextButton = FW;
        }
        private void UW(object sender, System.EventArgs e)
        {
            CI.EnableNextButton = FW;
        }
        private void RW(object sender, System.EventArgs e)
        {
            LT();
        }
        private void AW(object sender, System.EventArgs e)
        {
            // FH follows AH's Enabled state, not its Checked state.
            FH.Enabled = AH.Enabled;

            CI.EnableNextButton = FW;

        }
        private void KW(object sender, System.EventArgs e)
        {
            CI.EnableNextButton = FW;
        }
        private void JW(object sender, System.EventArgs e)
        {
            // EH is usable only while UH is checked.
            EH.Enabled = UH.Checked;
            CI.EnableNextButton = FW;
        }
        private void HW(object sender, System.EventArgs e)
        {
            CI.EnableNextButton = FW;
        }
        private void GW(object sender, System.EventArgs e)
        {
            CI.EnableNextButton = FW;
        }
        /// <summary>
        /// TW and MW return the K and T collections themselves, so callers can change their
        /// contents.
        /// </summary>
        public StringCollection TW
        {
            get
            {
                return K;
            }
        }
        public StringCollection MW
        {
            get
            {
                return T;
            }
        }
        private void OW(object sender, System.EventArgs e)
        {
            QH.ShowPrintDialog();
        }
        private void NW(object sender, EventArgs e)
        {
        }
        private void QW(Object sender, EventArgs e)
        {
            FK wndDisplay = new FK(OZ.R(26428), "", null);
            DialogResult dResult = wndDisplay.ShowDialog();
        }
        private void WW(object sender, EventArgs e)
        {
            // The box's name must have at least 8 characters. Character 6 selects the stored key
            // suffix and character 7 is the letter toggled in the stored string. For example, with
            // char 7 Y, AB becomes ABY when checked, and unchecking removes every Y.
            CheckBox cb = sender as CheckBox;
            string locJname = cb.Name.Substring(6, 1);
            string locQ = cb.Name.Substring(7, 1);
            string locQ1;
            locQ1 = JIR.QS.JK(OZ.R(368265), OZ.R(368278) + locJname);
            if (cb.Checked)
            {
                if (!locQ1.Contains(locQ))
                {
                    locQ1 += locQ;
                }
            }
            else if (!cb.Checked && locQ1.Contains(locQ))
            {
                locQ1 = locQ1.Replace(locQ, "");
            }
            JIR.QS.GA(OZ.R(368265), OZ.R(368278) + locJname, locQ1);
        }
        private void LW(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog's S and caption depend on whether JIR.O is Test. It is shown modally with
            // this control as owner.
            AO t = new AO();
            if (JIR.O == VFR.Test)
            {
                t.S = OZ.R(368289);
                t.Text = OZ.R(368334);
            }
            else
            {
                t.S = OZ.R(368363);
                t.Text = OZ.R(368408);
            }
            t.ShowDialog(this);
        }
        private void XW(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through; any other key press is
            // marked handled and dropped.
            e.Handled = !(Char.IsDigit(e.KeyChar)
                || Char.IsControl(e.KeyChar));
        }
        private void YW(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (JIR.O == VFR.Test)
            {
                Help.ShowHelp(this, OZ.R(351212));
            }
            else
            {
                Help.ShowHelp(this, OZ.R(368441));
            }
        }

        /// <summary>
        /// YI is disposed only on an explicit dispose, not during finalization, and base.Dispose
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (YI != null)
                {
                    YI.Dispose();
                }
            }
            base.Dispose(disposing);
        }

	}
}
