/*
 * A partial main form that answers host calls (cursor, message boxes, prompts, window title),
 * loads a return record into the window, and keeps the status bar and button captions in step with
 * it. HN is the central path: it stores the given WZ in B, refreshes controls and the title,
 * rebuilds the status bar through CN, then replays the position saved in HJ.C. KN writes that
 * position when an AHJ button is clicked, and JN routes the button caption to a matching TI call.
 * The handlers that take a single object state parameter only forward to another method, matching
 * the timer and thread-pool callback shape.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TaxEngine;
using AppUICtrl;

namespace A
{
	public partial class a : System.Windows.Forms.Form, NH, JH
	{
		/// <summary>
		/// Two-string pair stored in E.Tag by UJ; in UJ's second case S holds the non-French
		/// caption given to E and U the French one.
		/// </summary>
		private struct b
		{
			public string S;

			public string U;

			public b(string S, string U)
			{
				this.S = S;
				this.U = U;
			}
		}

		public OH QK
		{
			get
			{
				return XI;
			}
		}

		public void TK(object S)
		{
		}

		public bool WK
		{
			get
			{
				return JL.XI;
			}
		}

		public bool XK
		{
			get
			{
				return JL.YI;
			}
		}

		public void ZK(bool S)
		{
			base.Cursor = (S ? Cursors.WaitCursor : Cursors.Default);
		}

		public bool YK
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Uses only the second character of S, so S needs at least two characters or Substring
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public void MK(string S)
		{
			string S2 = S.Substring(1, 1);
			NK nK = new NK(OZ.R(11880) + S2);
			DialogResult dialogResult = nK.ShowDialog(this);
		}

		public string CK
		{
			get
			{
				return "";
			}
		}

		public bool VK
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		public void DK(string S, string U, QAU R)
		{
			// Forwards to the overload that takes an owner window, passing this form.
			DK(this, S, U, R);
		}

		public void NK(string S, string U)
		{
			DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(this, U, S, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public bool BK(string S, string U)
		{
			// The argument order differs from NK: here S is the message text and U the caption,
			// and no owner window is passed.
			return System.Windows.Forms.MessageBox.Show(S, U, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		/// <summary>
		/// R reports the outcome: 0 when cancelled, 2 when Retry was chosen (both return an empty
		/// string), and 1 for any other result, with tN.W as the value.
		/// </summary>
		public string PK(string S, string U, out int R)
		{
			TN tN = new TN();
			R = 0;
			tN.N = S;
			tN.Q = U;
			DialogResult dialogResult = tN.ShowDialog(this);
			if (dialogResult == DialogResult.Cancel)
			{
				tN.Dispose();
				return "";
			}
			if (dialogResult == DialogResult.Retry)
			{
				R = 2;
				return "";
			}
			R = 1;
			return tN.W;
		}

		public void EK()
		{
			SH();
		}

		public void FJ(string S)
		{
			base.Text = S;
		}

		/// <summary>
		/// Re-enables VS and the controls handled by KH; when S is true MI is cleared as well, and
		/// HN fills MI again from HJ.AS when it builds the title.
		/// </summary>
		public void IJ(bool S)
		{
			VS.Enabled = true;
			KH(bEnable: true);
			if (S)
			{
				MI = null;
			}
			XI.DI(OZ.R(38214));
		}

		public void SJ(int S, WZ U)
		{
			HN(this, S, U);
		}

		/// <summary>
		/// Runs only when JL.XI is set, calling JL.WU first. Captions depend on whether HJ.HU
		/// matches the fixed value and on the JIR.O language. The first case returns early, so
		/// E.Tag receives exactly one b.
		/// </summary>
		public void UJ()
		{
			if (JL.XI)
			{
				JL.WU();
				if (HJ.HU.Equals(OZ.R(55759)))
				{
					if (JIR.O == VFR.French)
					{
						((Control)HI).Text = OZ.R(92367);
						E.Text = OZ.R(92398);
					}
					else
					{
						((Control)HI).Text = OZ.R(92367);
						E.Text = OZ.R(92455);
					}
					E.Tag = new b(OZ.R(92506), OZ.R(92398));
					return;
				}
				if (JIR.O == VFR.French)
				{
					((Control)HI).Text = OZ.R(90009);
					E.Text = OZ.R(61986);
				}
				else
				{
					((Control)HI).Text = OZ.R(66578);
					E.Text = OZ.R(61957);
				}
				E.Tag = new b(OZ.R(61957), OZ.R(61986));
			}
		}

		/// <summary>
		/// Senders that are not AHJ are ignored. AN runs before GI is replaced, and HJ.C stores a
		/// fixed prefix plus the caption so HN can later find the same button again through VT.
		/// </summary>
		private void KN(object sender, EventArgs e)
		{
			AHJ aHJ = sender as AHJ;
			if (aHJ == null)
			{
				return;
			}
			AN();
			GI = aHJ;
			((ButtonBase)(object)aHJ).ImageList = LS;
			((ButtonBase)(object)aHJ).ImageIndex = 9;
			((ButtonBase)(object)aHJ).ImageAlign = ContentAlignment.TopLeft;
			aHJ.RS = Color.Black;
			aHJ.CS = Color.Black;
			aHJ.KS = Color.Black;
			HJ.C = OZ.R(91042) + ((Control)aHJ).Text;
			JN(((Control)aHJ).Text);
			XI.DI(((Control)aHJ).Text);
		}

		/// <summary>
		/// Every path selects tab TS and ends by setting E.L to -1. A caption matching none of the
		/// fixed values sets FU and passes the raw text to TI.TI; UQ later reads FU to choose TG or
		/// GG.
		/// </summary>
		private void JN(string text)
		{
			KS.SelectedTab = TS;
			FU.Checked = false;
			if (text == OZ.R(68089))
			{
				TI.L(true);
			}
			else if (text == OZ.R(68103))
			{
				TI.C(true);
			}
			else if (text == OZ.R(68110))
			{
				TI.V(true);
			}
			else if (text == OZ.R(68117))
			{
				TI.Z(true);
			}
			else if (text == OZ.R(68128))
			{
				TI.D(true);
			}
			else if (text == OZ.R(68139))
			{
				TI.B(true);
			}
			else if (text == OZ.R(68148))
			{
				TI.P(true);
			}
			else if (text == OZ.R(68165))
			{
				TI.E(true);
			}
			else if (text == OZ.R(68193))
			{
				TI.FI(true);
			}
			else if (text == OZ.R(68198))
			{
				TI.II(true);
			}
			else if (text == OZ.R(68209))
			{
				TI.UI(true);
			}
			else if (text == OZ.R(68220))
			{
				TI.KI(true);
			}
			else if (text == OZ.R(68231))
			{
				TI.JI(true);
			}
			else if (text == OZ.R(68094))
			{
				TI.HI(true);
			}
			else if (text == OZ.R(68236))
			{
				TI.GI(true);
			}
			else if (text == OZ.R(68247))
			{
				TI.RI(true);
			}
			else if (text == OZ.R(68254))
			{
				TI.AI(true);
			}
			else if (text == OZ.R(68381))
			{
				WT();
			}
			else if (text == OZ.R(68408))
			{
				LT();
			}
			else
			{
				FU.Checked = true;
				TI.TI(true, text);
			}
			global::A.E.L = -1;
		}

		/// <summary>
		/// When HJ.LS is false, RS and SS are disabled without a null check; otherwise exactly one
		/// of them is enabled, following HJ.IU.
		/// </summary>
		private void HN(object sender, int index, WZ wZ)
		{
			Cursor = Cursors.WaitCursor;
			OG();
			B = wZ;
			KI = HJ.JR(index);
			if (!HJ.LS)
			{
				RS.Enabled = false;
				SS.Enabled = false;
			}
			else
			{
				bool flag = HJ.IU;
				if (SS != null)
				{
					SS.Enabled = flag;
				}
				if (RS != null)
				{
					RS.Enabled = !flag;
				}
			}
			MG();
			HJ.KA(OZ.R(5918));
			string text = ((object)HJ.MK(OZ.R(5918), OZ.R(5935))).ToString();
			string text2 = ((object)HJ.MK(OZ.R(5918), OZ.R(5957))).ToString();
			string aS = HJ.AS;
			// The title has three forms: with JL.XI and JL.YI it omits MI; otherwise MI is looked
			// up from HJ.AS and appended, and the leading resource depends on JL.XI.
			if (JL.XI)
			{
				JL.WU();
				if (JL.YI)
				{
					Text = OZ.R(55620) + text + OZ.R(5954) + text2;
				}
				else
				{
					MI = HJ.JS(aS);
					Text = OZ.R(55620) + text + OZ.R(5954) + text2 + OZ.R(78998) + MI;
				}
			}
			else
			{
				MI = HJ.JS(aS);
				Text = OZ.R(55585) + text + OZ.R(5954) + text2 + OZ.R(78998) + MI;
			}
			Cursor = Cursors.Default;
			XI.YI(DI, ZI);
			KH(true);
			// Zero selects LightSkyBlue. Any other value is read as a packed ARGB integer, so
			// -16776961 (0xFF0000FF) gives opaque blue.
			int num = HJ.TK(OZ.R(5918), OZ.R(91047));
			if (num != 0)
			{
				Crownwood.Magic.Controls.TabControl.ThemeColor = Color.FromArgb(num);
				Refresh();
			}
			else
			{
				Crownwood.Magic.Controls.TabControl.ThemeColor = Color.LightSkyBlue;
				Refresh();
			}
			// GI is kept only when its caption is one of the two values JN sends to WT or LT; any
			// other button is reset through TI.W and AN.
			if (GI != null && !((Control)GI).Text.Equals(OZ.R(68408)) && !((Control)GI).Text.Equals(OZ.R(68381)))
			{
				TI.W();
				AN();
				GI = null;
			}
			CN();
			// Replays the stored position: the text after the first two characters is the
			// argument, so each prefix is treated as two characters. For example, the second
			// prefix followed by 12 calls GR(12). Numbers that fail to parse skip the call, and an
			// unknown prefix falls back to the default XI.DI target.
			if (HJ.C.Length > 2)
			{
				if (HJ.C.StartsWith(OZ.R(72023)))
				{
					FA(HJ.C.Substring(2));
					XI.DI(HJ.C.Substring(2));
				}
				else if (HJ.C.StartsWith(OZ.R(70578)))
				{
					int num2 = -1;
					if (int.TryParse(HJ.C.Substring(2), out num2))
					{
						GR(num2);
					}
				}
				else if (HJ.C.StartsWith(OZ.R(70583)))
				{
					int num3 = -1;
					if (int.TryParse(HJ.C.Substring(2), out num3))
					{
						MR(num3);
					}
				}
				else if (HJ.C.StartsWith(OZ.R(91042)))
				{
					VT(sender, HJ.C.Substring(2));
				}
				else
				{
					XI.DI(OZ.R(38214));
				}
			}
			else
			{
				FA(OZ.R(38214));
				XI.DI(OZ.R(38214));
			}
			MU.Visible = HJ.HU.Equals(OZ.R(55759));
			try
			{
				GC.Collect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Callback-shaped wrapper that calls TT with null sender and arguments.
		/// </summary>
		private void GN(object state)
		{
			TT(null, null);
		}

		private void TN(object sender, bool value)
		{
			RT(value);
		}

		private void MN(object sender, string name)
		{
			// Goes ahead only when JT does not return Cancel; UI.NK runs before HT opens the named
			// item.
			if (JT() != DialogResult.Cancel)
			{
				global::A.UI.NK();
				HT(name);
			}
		}

		/// <summary>
		/// Loads the WZ for the second stored index and makes it current. If a WZ was current
		/// before, it is then restored together with KI for the first index, so the earlier
		/// selection ends up current again.
		/// </summary>
		private void QN()
		{
			WZ current = B;
			int num = HJ.TK(OZ.R(5918), OZ.R(27098));
			int num2 = HJ.TK(OZ.R(5918), OZ.R(57973));
			WZ wZ = XI.NI(num2);
			if (wZ != null)
			{
				B = wZ;
				KI = HJ.JR(num2);
				HJ.KA(OZ.R(45180));
			}
			if (current != null)
			{
				B = current;
				KI = HJ.JR(num);
				HJ.KA(OZ.R(45180));
			}
		}

		private void WN(object state)
		{
			QN();
		}

		private void XN(object state)
		{
			IN();
		}

		/// <summary>
		/// Owner-draws a status panel: an outline with pen V, a fill from D indexed by panel, so D
		/// needs an entry for each panel index, and then the whole status bar text in brush Z.
		/// </summary>
		private void YN(object sender, StatusBarDrawItemEventArgs e)
		{
			Graphics graphics = e.Graphics;
			StatusBar statusBar = (StatusBar)sender;
			System.Drawing.RectangleF layoutRectangle = new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
			graphics.DrawRectangle(V, e.Bounds);
			e.Graphics.FillRectangle(D[e.Index], e.Bounds);
			graphics.DrawString(statusBar.Text, statusBar.Font, Z, layoutRectangle);
		}

		/// <summary>
		/// Rebuilds AS.Text from values read through HJ.JK. Under JL.XI an eight-character first
		/// value is blanked. Values shorter than four characters are replaced by fixed placeholders
		/// and clear flag or flag2, which later choose P[7]'s caption, GS and Tag. Exceptions are
		/// swallowed, but AS.Update still runs.
		/// </summary>
		private void CN()
		{
			try
			{
				string text = HJ.JK(OZ.R(5918), OZ.R(11428));
				string text2 = HJ.JK(OZ.R(5918), OZ.R(46263));
				if (JL.XI)
				{
					text = HJ.JK(OZ.R(46280), OZ.R(11428));
					if (text.Length == 8)
					{
						text = "";
					}
					text2 = HJ.JK(OZ.R(46280), OZ.R(11453));
				}
				bool flag = true;
				bool flag2 = true;
				if (NI)
				{
					if (JL.XI)
					{
						if (JIR.O == VFR.French)
						{
							AS.Text = OZ.R(91062);
						}
						else
						{
							AS.Text = OZ.R(91095);
						}
					}
					else
					{
						AS.Text = "";
					}
					// Appends the difference ZT() minus CI; for example 30 and 12 give 18.
					int num = ZT() - CI;
					if (JIR.O == VFR.French)
					{
						AS.Text += OZ.R(91120) + num;
					}
					else
					{
						AS.Text += OZ.R(91191) + num;
					}
				}
				else
				{
					AS.Text = "";
				}
				if (text.Length < 4)
				{
					if (JIR.O == VFR.French)
					{
						text = OZ.R(91258);
						text2 = OZ.R(91293);
					}
					else
					{
						text = OZ.R(91298);
						text2 = OZ.R(91325);
					}
					flag = false;
				}
				if (HJ.HU.Equals(OZ.R(55759)))
				{
					string text3 = HJ.JK(OZ.R(46280), OZ.R(85022));
					string text4 = HJ.JK(OZ.R(46280), OZ.R(91330));
					if (text3.Length < 4)
					{
						if (JIR.O == VFR.French)
						{
							text3 = OZ.R(91258);
							text4 = OZ.R(91293);
						}
						else
						{
							text3 = OZ.R(91298);
							text4 = OZ.R(91325);
						}
						flag2 = false;
					}
					if (JIR.O == VFR.French)
					{
						this.AS.Text += string.Format(OZ.R(91351), text, text2, text3, text4);
					}
					else
					{
						this.AS.Text += string.Format(OZ.R(91549), text, text2, text3, text4);
					}
				}
				else if (JIR.O == VFR.French)
				{
					this.AS.Text += string.Format(OZ.R(91743), text, text2);
				}
				else
				{
					this.AS.Text += string.Format(OZ.R(91860), text, text2);
				}
				if (JL.XI)
				{
					// The extra text is appended only when it has more than one character.
					string text5 = HJ.JK(OZ.R(46280), OZ.R(91975));
					if (text5.Length > 1)
					{
						if (JIR.O == VFR.French)
						{
							StatusBar aS = this.AS;
							aS.Text = aS.Text + OZ.R(91986) + text5;
						}
						else
						{
							StatusBar aS2 = this.AS;
							aS2.Text = aS2.Text + OZ.R(92055) + text5;
						}
					}
				}
				else
				{
					if (JIR.O == VFR.French)
					{
						((Control)P[7]).Text = (flag && flag2) ? OZ.R(43672) : OZ.R(53110);
						P[7].GS = (flag && flag2) ? OZ.R(92116) : OZ.R(90036);
					}
					else
					{
						((Control)P[7]).Text = (flag && flag2) ? OZ.R(92165) : OZ.R(46331);
						P[7].GS = (flag && flag2) ? OZ.R(92116) : OZ.R(66493);
					}
					((Control)P[7]).Tag = ((flag && flag2) ? OZ.R(26281) : OZ.R(26272));
				}
			}
			catch (Exception)
			{
			}
			AS.Update();
		}

		private void VN(object sender, string name)
		{
			VT(sender, name);
		}

		private void ZN(object sender, CancelEventArgs e)
		{
			// Cancels the closing when NM returns false.
			if (!NM())
			{
				e.Cancel = true;
			}
		}

		private void DN(object sender, PaintEventArgs e)
		{
			Crownwood.Magic.Controls.TabPage tabPage = sender as Crownwood.Magic.Controls.TabPage;
			if (tabPage != null)
			{
				// Turning AutoScroll off and on makes the page recompute its scroll area on each
				// paint.
				tabPage.AutoScroll = false;
				tabPage.AutoScroll = true;
			}
			// One-shot step: CI is passed to ApplicationStorage.SS and UI is cleared, so it runs
			// again only after UI is set anew.
			if (this.UI)
			{
				ZenleRex.TaxEngine.ApplicationStorage.SS(CI);
				this.UI = false;
			}
		}

		private void PN(object sender, EventArgs e)
		{
			XO xO = new XO();
			DialogResult dialogResult = xO.ShowDialog(this);
			xO.Dispose();
		}

		private void EN(object sender, EventArgs e)
		{
			BQ bQ = new BQ();
			DialogResult dialogResult = bQ.ShowDialog(this);
			bQ.Dispose();
		}

		private void FQ(object sender, EventArgs e)
		{
			RJ rJ = new RJ();
			DialogResult dialogResult = rJ.ShowDialog(this);
			rJ.Dispose();
		}

		private void IQ(object sender, EventArgs e)
		{
			// When FT.HS is false, a notice is shown instead of the dialog.
			if (!global::A.FT.HS)
			{
				DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(this, XAU.O(WAU.FeatureNotAvailable), OZ.R(23977), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			global::A.FT fT = new global::A.FT();
			DialogResult dialogResult2 = fT.ShowDialog(this);
			fT.Dispose();
		}

		private void SQ(object state)
		{
			XM(null, null);
		}

		private void UQ(object sender, EventArgs e)
		{
			// TI.W runs first, then FU, which JN sets for unmatched captions, picks TG or GG.
			TI.W();
			if (FU.Checked)
			{
				TG();
			}
			else
			{
				GG();
			}
		}

		private void RQ(object sender, EventArgs e)
		{
			Close();
		}

		private void AQ(object sender, EventArgs e)
		{
			KT kT = new KT("", OZ.R(11870));
			DialogResult dialogResult = kT.ShowDialog(this);
		}

		private void KQ(object sender, EventArgs e)
		{
			KT kT = new KT("", OZ.R(26278));
			DialogResult dialogResult = kT.ShowDialog(this);
		}

		private void JQ(object sender, EventArgs e)
		{
			KT kT = new KT("", OZ.R(26251));
			DialogResult dialogResult = kT.ShowDialog(this);
		}

		private void HQ(object sender, EventArgs e)
		{
			QM qM = new QM();
			DialogResult dialogResult = qM.ShowDialog(this);
		}

		private void GQ(object sender, EventArgs e)
		{
			SO sO = new SO();
			DialogResult dialogResult = sO.ShowDialog(this);
		}

		private void TQ(object sender, EventArgs e)
		{
			// When N is set, KO shows a message in place of the JM dialog.
			if (N)
			{
				KO(OZ.R(92178), OZ.R(92245));
				return;
			}
			JM jM = new JM();
			DialogResult dialogResult = jM.ShowDialog(this);
		}

		private void MQ(object sender, EventArgs e)
		{
			// When T is set, KO shows a message in place of the WA dialog.
			if (T)
			{
				KO(OZ.R(11417), OZ.R(11417));
				return;
			}
			WA wA = new WA();
			DialogResult dialogResult = wA.ShowDialog(this);
		}

		private void OQ(object sender, EventArgs e)
		{
			try
			{
				// Close only releases the Process handle and leaves the started program running;
				// any failure to start is ignored.
				Process.Start(L, OZ.R(92312)).Close();
			}
			catch (Exception)
			{
			}
		}

		private void NQ(object sender, EventArgs e)
		{
			try
			{
				Process.Start(L, OZ.R(92333)).Close();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Static, and blocks its calling thread for ten seconds before starting the process.
		/// </summary>
		private static void QQ()
		{
			try
			{
				Thread.Sleep(10000);
				Process.Start(L, OZ.R(92352)).Close();
			}
			catch (Exception)
			{
			}
		}
	}
}
