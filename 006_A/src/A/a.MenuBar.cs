/*
 * Opens a stored entry into the main window, tears that state down again, and builds the menu bar
 * whose items are enabled or disabled to match. IH loads an entry through JIR, pairs it with a
 * linked entry when its settings say so, and calls SH to restore the window layout. It then sets
 * the caption and registers one entry with XI, or two when HJ.IU is set, before enabling menus
 * through KH(true). RH reverses this and sets YI so the next SH rebuilds the layout. KH finds
 * items by position, so it depends on the exact order in which AH and HH add them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using Crownwood.Magic;
using Crownwood.Magic.Controls;
using Crownwood.Magic.Docking;
using Crownwood.Magic.Common;
using Crownwood.Magic.Menus;
using Crownwood.Magic.Collections;

namespace A
{
	public partial class a : Form, NH, JH
	{
        /// <summary>
        /// store is searched for the linked entry; entry.N is the id used both to detect a
        /// duplicate open and to load the entry through JIR.
        /// </summary>
        private void IH(YFR store, WFR entry)
		{
			try
			{
				// The finally block restores the default cursor on every exit, including the early
				// return and swallowed exceptions.
				Cursor = Cursors.WaitCursor;

				if (XI != null)
				{
					// If XI already holds an entry with this id, a message is shown and nothing is
					// loaded or changed.
					if (XI.P(entry.N))
					{
						// Reset here as well, so the message box appears with the normal cursor
						// rather than the wait cursor.
						Cursor = Cursors.Default;
						HJ.UJ(QAU.I, WAU.WAT);
						return;
					}
				}

				global::A.UI.NK();

				// KI is reassigned twice more below; each EG/XI registration reads KI, so it must
				// point at the entry being registered.
				KI = JIR.ES(store, entry);

				VIR opened = JIR.ZS(entry.N);

				string section = OZ.R(5918);
				string key = OZ.R(57948);
				string value = opened.JK(section, key);
				// A marker value under this section and key means the entry is paired with another
				// one, whose id is stored under a second key in the same section.
				if (value.Equals(OZ.R(10859)))
				{
					// Convert.ToInt32 turns a null setting into 0, so a missing id searches store
					// for an entry whose N is 0.
					int linkedId = Convert.ToInt32(opened.MK(section, OZ.R(57973)));
					WFR linkedEntry = null;
					// Linear search through every entry in store; the first entry with a matching
					// N wins.
					foreach (WFR candidate in store.RI(null))
					{
						if (candidate.N == linkedId)
						{
							linkedEntry = candidate;
							break;
						}
					}
					if (linkedEntry != null)
					{
						// The link is set in both directions, so each document holds the other's
						// DI and either side can reach its partner.
						VIR linkedReturn = JIR.VS(JIR.ES(store, linkedEntry));
						linkedReturn.RU(opened.DI);
						opened.RU(linkedReturn.DI);
					}
					else
					{
						// When the partner no longer exists, the flag is cleared and the marker
						// key is overwritten, so this entry is not treated as linked on the next
						// open.
						opened.IU = false;
						opened.GA(section, key, OZ.R(10866));
					}
				}

				int returnType = JIR.BS(entry.N);

				// SH does its work only once per open cycle; its YI guard is set again only by RH.
				SH();

				// A null from MK?.ToString() counts as an empty string in the concatenation, so a
				// missing part leaves just the separator rather than throwing.
				string title = HJ.MK(OZ.R(5918), OZ.R(5935))?.ToString() + OZ.R(5954) + HJ.MK(OZ.R(5918), OZ.R(5957))?.ToString();
				Text = OZ.R(55620) + title;

				int currentId = Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(27098)));
				// HJ.IU selects the two-entry path; SU is the other entry's index, and -1 means
				// there is none, which clears IU so the rest runs the single-entry path.
				if (HJ.IU)
				{
					int otherIndex = HJ.SU;
					if (otherIndex != -1)
					{
						string otherTitle = HJ.MK(otherIndex, OZ.R(5918), OZ.R(5935))?.ToString() + OZ.R(5954) + HJ.MK(otherIndex, OZ.R(5918), OZ.R(5957))?.ToString();
						int otherId = Convert.ToInt32(HJ.MK(otherIndex, OZ.R(5918), OZ.R(27098)));
						// KI is pointed at the other entry first, so EG and XI.E register it
						// before the current one.
						KI = HJ.JR(otherId);
						// Keeps the link key pointing at the current id, and writes only when the
						// stored value differs.
						if (Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(57973))) != currentId)
						{
							HJ.GA(OZ.R(5918), OZ.R(57973), currentId);
						}
						EG(false, false);
						XI.E(otherTitle, otherId, B);
						B.LMI = false;
					}
					else
					{
						HJ.IU = false;
					}
				}
				// Whatever the branch above did, KI ends up on the current entry before its own EG
				// call and registration.
				KI = HJ.JR(currentId);

				EG(false, false);

				// IU is read again here because the branch above may have cleared it at the -1
				// case.
				if (HJ.IU)
				{
					currentId = HJ.DI;
					// In the paired case the registration id comes from HJ.DI, not from the
					// setting read into currentId.
					XI.FI(HJ.AS, title, currentId, B);

					int linkedType = JIR.BS(Convert.ToInt32(HJ.MK(OZ.R(5918), OZ.R(57973))));
					int currentType = JIR.BS(currentId);
				}
				else
				{
					XI.E(title, currentId, B);
				}
				B.LMI = false;

				VS.Enabled = true;

				// Enables the menu items and buttons that need an open entry; RH calls KH(false)
				// to disable them.
				KH(true);
			}
			catch (ArgumentException)
			{
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void SH()
		{
			// YI is true only after RH or at startup, so repeated opens without a close keep the
			// current layout.
			if (!YI)
			{
				return;
			}

			try
			{
				// Cleared before any work, so a failure further down does not cause a retry on the
				// next open.
				YI = false;

				// A stored width or height replaces the current one only when present and a valid
				// integer: "1024" gives 1024, and "abc" keeps the form's width.
				int width = this.Size.Width;
				int height = this.Size.Height;

				string setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(57992));
				if (!string.IsNullOrEmpty(setting))
				{
					int parsedWidth = 0;
					if (int.TryParse(setting, out parsedWidth))
					{
						width = parsedWidth;
					}
				}
				setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(58007));
				if (!string.IsNullOrEmpty(setting))
				{
					int parsedHeight = 0;
					if (int.TryParse(setting, out parsedHeight))
					{
						height = parsedHeight;
					}
				}
				this.Size = new Size(width, height);

				this.KS.TabPages.Clear();

				// The ES tab is shown only when it actually contains controls.
				if (ES.Controls.Count != 0)
				{
					this.KS.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { HS, GS, TS, ES });
				}
				else
				{
					this.KS.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { HS, GS, TS });
				}

				// The lower panel is opened here and collapsed again in RH.
				this.RU.Panel2Collapsed = false;

                AU.Clear();
                AU.SelectionColor = Color.Blue;
                AU.SelectionFont = new Font(OZ.R(8946), 10F);
                AU.SelectedText += OZ.R(42956) + XAU.O(WAU.StartupMessage);

				// Subscribed once per SH run and removed in RH; because SH runs once per RH cycle,
				// the handler is attached only once at a time.
				this.KS.SelectionChanged += new EventHandler(this.UH);

				this.BH();
				MG();

				// Setting SplitterDistance to an out-of-range value throws; the inner try ignores
				// that so the saved distance cannot abort the rest of the setup.
				try
				{
					setting = ZenleRex.TaxEngine.ApplicationStorage.FI(OZ.R(58022));
					if (!string.IsNullOrEmpty(setting))
					{
						int distance = 0;
						if (int.TryParse(setting, out distance))
						{
							this.RU.SplitterDistance = distance;
						}
					}
				}
				catch (System.Exception)
				{
				}

				System.GC.Collect();
			}
			catch (System.Exception ex)
			{
                // Only exceptions whose message contains a given text are reported; all others end
                // setup silently.
                bool isPrimaryEdition = JIR.O == VFR.KP;

                if (ex.Message.Contains(OZ.R(58051)))
                {
                    // The conditional binds before +, so QH.W(ex) is appended only to the
                    // non-primary message, giving isPrimary ? A : (B + W(ex)).
                    MessageBox.Show(this, isPrimaryEdition ? OZ.R(58141) : OZ.R(58080) + global::A.QH.W(ex), OZ.R(23977),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
			}
		}

		/// <summary>
		/// Attached to the tab control's SelectionChanged in SH and detached in RH.
		/// </summary>
		void UH(Object sender, EventArgs e)
		{
			var selection = JIR.QS.C;
		}

		private void RH()
		{
			// Setting YI makes the next IH call run SH's full layout restore.
			YI = true;

			if (DI != null)
			{
				// DI and ZI get RJ called before the references are dropped below.
				DI.RJ();
			}
			if (ZI != null)
			{
				ZI.RJ();
			}

			OG();

			this.KS.TabPages.Clear();
			// Removal works with a new delegate because delegates compare equal by target and
			// method, matching the one added in SH.
			this.KS.SelectionChanged -= new EventHandler(this.UH);
			DI = null;
			ZI = null;
			this.RU.Panel2Collapsed = true;
			// With JL.XI the ES tab is kept next to BS, mirroring how SH includes ES.
			if (JL.XI)
			{
				this.KS.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { BS, ES });
			}
			else
			{
				this.KS.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { BS });
			}
			KH(false);

			OI.HideAllContents();
			System.GC.Collect();
		}

		/// <summary>
		/// The top-level order file, tools, help, MU, extra, last is what KH relies on when it
		/// reads BI.Items[0] to [3].
		/// </summary>
		protected void AH()
		{
			ToolStripMenuItem fileMenu = HH();
			GH();
			ToolStripMenuItem extraMenu = ZH();
			ToolStripMenuItem toolsMenu = TH();
			ToolStripMenuItem helpMenu = MH();
			ToolStripMenuItem lastMenu = DH();
			MU = OH();
			// MU stays hidden but still occupies index 3, so KH still toggles its Enabled state.
			MU.Visible = false;

			BI.Items.AddRange(
				new System.Windows.Forms.ToolStripMenuItem[] { fileMenu, toolsMenu, helpMenu, MU, extraMenu, lastMenu });

			SG(true);

			IU.Size = new Size(IU.Size.Width, ZS.Size.Height - 50);

			GG();
			KH(false);
		}

		private void KH( bool bEnable )
		{
			// Items are found by position, so adding or reordering menus in AH or HH shifts every
			// index here.
			ToolStripMenuItem F = BI.Items[0] as ToolStripMenuItem;
			ToolStripMenuItem J = BI.Items[1] as ToolStripMenuItem;
			ToolStripMenuItem G = BI.Items[2] as ToolStripMenuItem;
			ToolStripMenuItem A = BI.Items[3] as ToolStripMenuItem;

			int I = !JL.YI ? 3 : 2;

			ToolStripMenuItem B = F.DropDownItems[I] as ToolStripMenuItem;
			ToolStripMenuItem C = F.DropDownItems[I + 2] as ToolStripMenuItem;
			ToolStripMenuItem D = F.DropDownItems[I + 3] as ToolStripMenuItem;
			ToolStripMenuItem E = F.DropDownItems[I + 5] as ToolStripMenuItem;
			ToolStripMenuItem H = F.DropDownItems[I + 6] as ToolStripMenuItem;
			ToolStripMenuItem K = F.DropDownItems[I + 7] as ToolStripMenuItem;
			ToolStripItem L = F.DropDownItems[I + 8];

			J.Enabled = bEnable;
			G.Enabled = bEnable;
			A.Enabled = bEnable;
			B.Enabled = bEnable;
			C.Enabled = bEnable;
			if (JL.XI)
			{
				if (JL.YI)
				{
					// When JL.XI is set, the tag of the item at I+3 is rewritten, with text that
					// depends on JL.YI and includes JH.
					D.Tag = new b(string.Format(OZ.R(58194), 
                        JH), string.Format(OZ.R(58245), JH));
				}
				else
				{
					D.Tag = new b(OZ.R(58306), OZ.R(58329));
				}
			}
			D.Enabled = bEnable;
			E.Enabled = bEnable;
			H.Enabled = bEnable;
			K.Enabled = bEnable;

			// Only AHJ controls between the first two and the last two are touched; other control
			// types are skipped by the as-cast.
			for (int ii = 2; ii < VS.Controls.Count - 2; ++ii)
			{
				AHJ button = VS.Controls[ii] as AHJ;
				if (button != null)
				{
					button.Enabled = bEnable;
				}
			}
			VS.Controls.Clear();
			// SG receives the opposite flag: it is passed true when entry items are disabled.
			SG(!bEnable);

			IN();
		}

        private static string JH
        {
            get
            {
                // Substring(2) drops the first two characters of the resource string.
                return OZ.R(26242).Substring(2);
            }
        }

		/// <summary>
		/// Builds the File menu in two layouts: GU for JL.YI, and TU, which adds the year item B
		/// and the recent-files submenu E. KH's offsets depend on both layouts.
		/// </summary>
		protected ToolStripMenuItem HH()
		{
			ToolStripMenuItem A = new ToolStripMenuItem(OZ.R(58370));

            string sYear = Convert.ToString(2019);

			ToolStripMenuItem D = new ToolStripMenuItem(OZ.R(58381), VI.N.Images[5], new EventHandler(IT));
			ToolStripMenuItem B = new ToolStripMenuItem(OZ.R(58396) + sYear + OZ.R(58417), VI.N.Images[5], new EventHandler(ST));
			ToolStripMenuItem F = new ToolStripMenuItem(OZ.R(58424), VI.N.Images[0], new EventHandler(TT));
			
            ToolStripMenuItem G = new ToolStripMenuItem(OZ.R(58441), null, new EventHandler(MT));
            
            ToolStripMenuItem I = new ToolStripMenuItem(OZ.R(58454), VI.N.Images[6], new EventHandler(IM));
			ToolStripMenuItem C = new ToolStripMenuItem(OZ.R(58306), null, new EventHandler(this.TM));
            if (JL.YI)
            {
                C.Text = OZ.R(58712) + JH + OZ.R(58739);
            }
			
            ToolStripMenuItem J = new ToolStripMenuItem(OZ.R(58465), null, new EventHandler(RO));
			
            ToolStripMenuItem L = new ToolStripMenuItem(OZ.R(58492), VI.N.Images[1], new EventHandler(RO));
			ToolStripMenuItem M = new ToolStripMenuItem(OZ.R(58511), VI.N.Images[11], new EventHandler(UO));
			ToolStripMenuItem E = new ToolStripMenuItem(OZ.R(58526), null);
			ToolStripMenuItem H = new ToolStripMenuItem(OZ.R(58557), VI.N.Images[4], new EventHandler(this.QM));

			A.Tag = new b(OZ.R(58370), OZ.R(58568));
			D.Tag = new b(OZ.R(58381), OZ.R(58585));
            // sYear is spliced into both B's caption and its tag text, so the two stay consistent.
            B.Tag = new b(OZ.R(58396) + sYear + OZ.R(58417), OZ.R(58608) + sYear);
			F.Tag = new b(OZ.R(58424), OZ.R(58651));
			G.Tag = new b(OZ.R(58441), OZ.R(58672));
			I.Tag = new b(OZ.R(58454), OZ.R(58687));
			if (JL.YI)
			{
                C.Tag = new b(OZ.R(58712) + JH + OZ.R(58739), OZ.R(58758) + JH + OZ.R(58805));
			}
			else
			{
                C.Tag = new b(OZ.R(58306), OZ.R(58329));
			}
			J.Tag = new b(OZ.R(58465), OZ.R(58814));
			L.Tag = new b(OZ.R(58492), OZ.R(58845));
			M.Tag = new b(OZ.R(58511), OZ.R(58511));
			E.Tag = new b(OZ.R(58526), OZ.R(58870));
			H.Tag = new b(OZ.R(58915), OZ.R(58932));

			// Each recent entry is split at the first occurrence of a separator: the label is the
			// part before it and the path is the part after it. Only paths that still exist on
			// disk become items, each with its path in Tag for PG.
			foreach (string recent in JIR.GS)
			{
				string label = recent.Substring(0, recent.IndexOf(OZ.R(58955)));
				// The label substitution differs by edition, using the same JIR.O test as SH and
				// WH.
				if (JIR.O == VFR.KP)
				{
					label = label.Replace(OZ.R(58958), OZ.R(58961));
				}
				else
				{
					label = label.Replace(OZ.R(58958), OZ.R(58972));
				}

				string path = recent.Substring(recent.IndexOf(OZ.R(58955)) + 1);

				if (File.Exists(path))
				{
					ToolStripMenuItem item = new ToolStripMenuItem(label, null, new EventHandler(this.PG));
					item.Tag = path;
					E.DropDownItems.Add(item);
				}
			}

			CI = ZenleRex.TaxEngine.ApplicationStorage.BI();

			GU = new ToolStripItem[]{ D, F, G, new ToolStripSeparator(), I, C, new ToolStripSeparator(), J, L, M, new ToolStripSeparator(), H };
			TU = new ToolStripItem[]{ D, B, F, G, new ToolStripSeparator(), I, C, new ToolStripSeparator(), J, L, M, new ToolStripSeparator(), E, new ToolStripSeparator(), H };
			if (JL.YI)
			{
                A.DropDownItems.AddRange(GU);
			}
			else
			{
                A.DropDownItems.AddRange(TU);
            }

            // F lies outside the positions KH toggles, so it stays enabled whether or not an entry
            // is open.
            F.Enabled = true;

            return A;
		}

		/// <summary>
		/// Every sub-item is created disabled and without a click handler.
		/// </summary>
		protected ToolStripMenuItem GH()
		{
			ToolStripMenuItem A = new ToolStripMenuItem(OZ.R(58981));
			ToolStripMenuItem C = new ToolStripMenuItem(OZ.R(58992), null);
			ToolStripMenuItem F = new ToolStripMenuItem(OZ.R(58999), null);
			ToolStripMenuItem E = new ToolStripMenuItem(OZ.R(59008), null);
			ToolStripMenuItem D = new ToolStripMenuItem(OZ.R(59019), null);
			ToolStripMenuItem G = new ToolStripMenuItem(OZ.R(59040), null);
			ToolStripMenuItem I = new ToolStripMenuItem(OZ.R(59053), null);

			A.Tag = new b(OZ.R(59076), OZ.R(59085));
			C.Enabled = false;
			C.Tag = new b(OZ.R(58992), OZ.R(59100));
			F.Enabled = false;
			F.Tag = new b(OZ.R(58999), OZ.R(59113));
			E.Enabled = false;
			E.Tag = new b(OZ.R(59008), OZ.R(59126));
			D.Enabled = false;
			D.Tag = new b(OZ.R(59019), OZ.R(59139));
			G.Enabled = false;
			G.Tag = new b(OZ.R(59174), OZ.R(59187));
			I.Enabled = false;
			I.Tag = new b(OZ.R(59206), OZ.R(59206));

            A.DropDownItems.AddRange(new ToolStripItem[] { C, F, E, new ToolStripSeparator(), D, G, new ToolStripSeparator(), I });

			return A;		}

		/// <summary>
		/// Builds the Tools menu; SS and RS are kept in fields, unlike the other items, so they can
		/// be reached outside this method.
		/// </summary>
		protected ToolStripMenuItem TH()		{
			ToolStripMenuItem A = new ToolStripMenuItem(OZ.R(59227));
			ToolStripMenuItem C = new ToolStripMenuItem(OZ.R(59240), VI.N.Images[3], new EventHandler(VO));
			ToolStripMenuItem B = new ToolStripMenuItem(OZ.R(59261), null, new System.EventHandler(this.NH));
			ToolStripMenuItem E = new ToolStripMenuItem(OZ.R(59302), null, new System.EventHandler(this.QH));
			ToolStripMenuItem I = new ToolStripMenuItem(OZ.R(59351), null, new EventHandler(EN));
            ToolStripMenuItem J = new ToolStripMenuItem(OZ.R(59368), null, new EventHandler(FQ));
			ToolStripMenuItem F = new ToolStripMenuItem(OZ.R(59413), VI.N.Images[10]);
			SS = new ToolStripMenuItem(OZ.R(59432), null, new EventHandler(AM));
			RS = new ToolStripMenuItem(OZ.R(59463), null, new EventHandler(KM));
			ToolStripMenuItem H = new ToolStripMenuItem(OZ.R(59490), null, new EventHandler(DO));
			ToolStripMenuItem D = new ToolStripMenuItem(OZ.R(59511), null, new EventHandler(BO));
			ToolStripMenuItem G = new ToolStripMenuItem(OZ.R(59542), null, new EventHandler(PO));
			ToolStripMenuItem L = new ToolStripMenuItem(OZ.R(59581), VI.N.Images[9], new EventHandler(FN));
			ToolStripMenuItem Q = new ToolStripMenuItem(OZ.R(59614), null, new EventHandler(OQ));
			ToolStripMenuItem K = new ToolStripMenuItem(OZ.R(59651), null, new System.EventHandler(this.AQ));
			ToolStripMenuItem L2 = new ToolStripMenuItem(OZ.R(59698), null, new System.EventHandler(this.JQ));
			ToolStripMenuItem M = new System.Windows.Forms.ToolStripMenuItem(OZ.R(59753), null, new System.EventHandler(this.HQ));
			ToolStripMenuItem R2 = new ToolStripMenuItem(OZ.R(59790), null, new EventHandler( GQ ));
			ToolStripMenuItem N = new ToolStripMenuItem(OZ.R(59849), null, new System.EventHandler(this.KG));
			ToolStripMenuItem O = new ToolStripMenuItem(OZ.R(59849), null, new System.EventHandler(this.HG));
			ToolStripMenuItem P = new System.Windows.Forms.ToolStripMenuItem(OZ.R(59882), null, new System.EventHandler(this.XJ));

			A.Tag = new b(OZ.R(59227), OZ.R(59911));
			H.Tag = new b(OZ.R(59490), OZ.R(59926));
			D.Tag = new b(OZ.R(59951), OZ.R(59990));
			G.Tag = new b(OZ.R(60053), OZ.R(60098));
			B.Tag = new b(OZ.R(59261), OZ.R(60165));
			C.Tag = new b(OZ.R(59240), OZ.R(60202));
			E.Tag = new b(OZ.R(59302), OZ.R(60229));
			I.Tag = new b(OZ.R(60278), OZ.R(60305));
            J.Tag = new b(OZ.R(59368), OZ.R(60332));
			F.Tag = new b(OZ.R(59413), OZ.R(60401));
			SS.Tag = new b(OZ.R(59432), OZ.R(60418));
			RS.Tag = new b(OZ.R(59463), OZ.R(60471));
			Q.Tag = new b(OZ.R(60514), OZ.R(60551));
			L.Tag = new b(OZ.R(59581), OZ.R(60604));
			K.Tag = new b(OZ.R(59651), OZ.R(60659));
			L2.Tag = new b(OZ.R(59698), OZ.R(60722));
			M.Tag = new b(OZ.R(60787), OZ.R(60822));
			R2.Tag = new b(OZ.R(59790), OZ.R(60869));
			N.Tag = new b(OZ.R(59849), OZ.R(60934));
			O.Tag = new b(OZ.R(60979), OZ.R(61024));
			P.Tag = new b(OZ.R(59882), OZ.R(61091));

            // JL.YI is tested first, so when both flags are set the YI layout is used; it and the
            // XI layout add K, L2, M and R2, and only XI and the default layout add L.
            if (JL.YI)
            {
                A.DropDownItems.AddRange(new ToolStripItem[] { C, I, J, B, E, new ToolStripSeparator(), H, F, new ToolStripSeparator(),
                    RS, SS, new ToolStripSeparator(), O, D, G, new ToolStripSeparator(), K, L2, M, new ToolStripSeparator(),
                    R2, new ToolStripSeparator(), N, new ToolStripSeparator(), P, Q });
            }
            else if (JL.XI)
            {
                A.DropDownItems.AddRange(new ToolStripItem[] { C, I, J, B, E, new ToolStripSeparator(), H, F, new ToolStripSeparator(),
                    RS, SS, new ToolStripSeparator(), O, D, G, new ToolStripSeparator(), K, L2, M, new ToolStripSeparator(),
                    R2, new ToolStripSeparator(), L, new ToolStripSeparator(), N, new ToolStripSeparator(), P, Q });
            }
            else
            {
                A.DropDownItems.AddRange(new ToolStripItem[] { C, I, J, B, E, new ToolStripSeparator(), H, F, new ToolStripSeparator(),
                    RS, SS, new ToolStripSeparator(), O, D, G, new ToolStripSeparator(), L, new ToolStripSeparator(), P, Q });
            }

			return A;
		}

		protected ToolStripMenuItem MH()
		{
			ToolStripMenuItem A = new ToolStripMenuItem(OZ.R(61136));
			// The caption of C and the layout of the menu follow JL.XI; the XI layout adds H, G
			// and the this.E item.
			ToolStripMenuItem C = new ToolStripMenuItem(JL.XI ? OZ.R(53099) : OZ.R(46331), VI.N.Images[7], new EventHandler(HO));
			ToolStripMenuItem B = new ToolStripMenuItem(OZ.R(61145), null, new EventHandler(WO));
			ToolStripMenuItem E = new ToolStripMenuItem(OZ.R(61166), null, new EventHandler(this.XH));
			ToolStripMenuItem F = new ToolStripMenuItem(OZ.R(61213), null, new System.EventHandler(this.CH));
			ToolStripMenuItem G = new ToolStripMenuItem(OZ.R(61278), null, new System.EventHandler(this.VH));
            ToolStripMenuItem H = new ToolStripMenuItem(OZ.R(61327), null, new System.EventHandler(this.TQ));
            ToolStripMenuItem I = new ToolStripMenuItem(OZ.R(61400), null, new System.EventHandler(this.MQ));
            // Stored in the field E instead of a local, so it can be reached after the menu is
            // built.
            this.E = new ToolStripMenuItem(OZ.R(61455), null, new EventHandler(AG));

			if (JL.XI)
			{
				C.Tag = new b(OZ.R(61484), OZ.R(61497));
			}
			else
			{
				C.Tag = new b(OZ.R(61506), OZ.R(61523));
			}


			B.Tag = new b(OZ.R(61542), OZ.R(61563));
			A.Tag = new b(OZ.R(61136), OZ.R(61598));
			E.Tag = new b(OZ.R(61607), OZ.R(61654));
			F.Tag = new b(OZ.R(61213), OZ.R(61713));
			G.Tag = new b(OZ.R(61278), OZ.R(61774));
			H.Tag = new b(OZ.R(61327), OZ.R(61817));
			I.Tag = new b(OZ.R(61400), OZ.R(61890));
			this.E.Tag = new b(OZ.R(61957), OZ.R(61986));

			if (JL.XI)
			{
				A.DropDownItems.AddRange(new ToolStripItem[] { C, B, new ToolStripSeparator(), E, F, G, new ToolStripSeparator(), H, I, this.E });
			}
			else
			{
                A.DropDownItems.AddRange(new ToolStripItem[] { C, B, new ToolStripSeparator(), E, F, new ToolStripSeparator(), I });
            }

            return A;
		}

		protected ToolStripMenuItem OH()
		{
			ToolStripMenuItem A = new ToolStripMenuItem(OZ.R(62021));
			// Builds the MU menu, which AH adds hidden; G is a nested submenu holding D, H and K.
			ToolStripMenuItem C = new ToolStripMenuItem(JL.XI ? OZ.R(53099) : OZ.R(46331), VI.N.Images[7], new EventHandler(GO));
            ToolStripMenuItem G = new ToolStripMenuItem(OZ.R(62052), null);
			ToolStripMenuItem D = new ToolStripMenuItem(OZ.R(62083), null, new EventHandler(TO));
			ToolStripMenuItem H = new ToolStripMenuItem(OZ.R(62128), null, new EventHandler(MO));
			ToolStripMenuItem K = new ToolStripMenuItem(OZ.R(62161), null, new EventHandler( NO));

            G.DropDownItems.AddRange(new ToolStripItem[] { D, H, K });

			if (JL.XI)
			{
				C.Tag = new b(OZ.R(62194), OZ.R(62239));
			}
			else
			{
				C.Tag = new b(OZ.R(61506), OZ.R(61523));
			}
            G.Tag = new b(OZ.R(62052), OZ.R(62294));
			A.Tag = new b(OZ.R(62021), OZ.R(62337));
			D.Tag = new b(OZ.R(62366), OZ.R(62409));
			H.Tag = new b(OZ.R(62128), OZ.R(62464));
			K.Tag = new b(OZ.R(62507), OZ.R(62544));

            A.DropDownItems.AddRange(new ToolStripItem[] { C, G });

            return A;
		}

		private void NH(object sender, System.EventArgs e)
		{
			// ShowDialog blocks until the dialog closes; Dispose is needed because a form shown
			// modally is only hidden on close.
			DN dialog = new DN(HJ);
			DialogResult result = dialog.ShowDialog(this);
			dialog.Dispose();
		}

		private void QH(object sender, System.EventArgs e)
		{
			WW dialog = new WW();
			DialogResult result = dialog.ShowDialog(this);
			dialog.Dispose();
		}

		public static void WH(IWin32Window S)
		{
            // Static, so it can be shown with any owner window; the edition check picks which
            // message is displayed.
            string message = JIR.O == VFR.KP ? OZ.R(63403) : OZ.R(62583);
            DialogResult result = MessageBox.Show(S, message, OZ.R(64083), MessageBoxButtons.OK);
        }
	}
}
