/*
 * Moves values between the EY store and the controls of this wizard form, in a load, check and
 * save cycle. DB fills the page controls from EY, BB decides after edits whether Next may be
 * enabled, and IP writes the edited values back to EY and, when WM is checked, to a VIR that
 * JIR.VS returns. The flags TY, MY, OY and QY stop DB, UP, AP and NP from running again until IP,
 * RP, KP and QP clear them; those four return early once AS is set. HP picks a file with CH, loads
 * it through EY.WU with up to three password prompts, and advances the wizard.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.ComponentModel;
using Crownwood.Magic.Controls;
using Crownwood.Magic.Docking;
namespace A
{
	public partial class SG : Form
	{
		/// <summary>
		/// The event goes ahead only when GY is clear and VC returns true, and AS then records the
		/// success. Otherwise the event is cancelled. Because of short-circuiting, VC is not called
		/// while GY is set. GY is reset on every call, so setting it blocks exactly one attempt.
		/// </summary>
		private void ZB(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.GY && this.VC())
			{
				this.AS = true;
			}
			else
			{
				e.Cancel = true;
			}
			this.GY = false;
		}

		private void DB(object sender, EventArgs e)
		{
			// TY stays set until IP clears it, so a second run before IP keeps whatever the user
			// has typed so far.
			if (this.TY)
			{
				return;
			}
			this.TY = true;
			this.GO.Visible = false;
			// The three number boxes are blanked first so they stay empty when the stored value
			// has neither 8 nor 9 characters.
			this.PJ.Text = this.BJ.Text = this.DJ.Text = "";
			string value = this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(72125)).ToString();
			// Only a one-character stored value selects an entry. It is stored one-based, so a
			// stored "1" becomes XM index 0.
			if (value.Length == 1)
			{
				int returnType = Convert.ToInt32(value) - 1;
				// For indices other than 0 and 1, unless FU reports the flag, WM is forced off and
				// cannot be enabled.
				if (returnType != 0 && returnType != 1 && !this.EY.FU(global::A.OZ.R(46331), global::A.OZ.R(229840)))
				{
					this.D.Tag = global::A.OZ.R(26272);
					this.WM.Enabled = false;
					this.WM.Checked = false;
				}
				else
				{
					if (this.JS)
					{
						this.WM.Enabled = true;
					}
					else
					{
						this.WM.Enabled = false;
					}
					string coupled = this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(57948)).ToString();
					// When the coupled value matches OZ.R(10859), the colors come from TK for the
					// SU index and for the current entry. A result of 0 leaves the existing
					// BackColor in place.
					if (coupled.Equals(global::A.OZ.R(10859)))
					{
						this.WM.Checked = true;
						this.GO.Visible = true;
						int spouseIndex = this.EY.SU;
						if (spouseIndex != -1)
						{
							int color = this.EY.TK(spouseIndex, global::A.OZ.R(5918), global::A.OZ.R(91047));
							if (color != 0)
							{
								this.OO.BackColor = Color.FromArgb(color);
							}
							color = this.EY.TK(global::A.OZ.R(5918), global::A.OZ.R(91047));
							if (color != 0)
							{
								this.NO.BackColor = Color.FromArgb(color);
							}
						}
					}
					else
					{
						// If neither string matches and JS or IU is set, WM keeps whatever Checked
						// state it already had.
						if (coupled.Equals(global::A.OZ.R(10866)) || (!this.JS && !this.EY.IU))
						{
							this.WM.Checked = false;
						}
					}
					if (this.WM.Checked)
					{
						this.D.Tag = global::A.OZ.R(26272);
					}
					else
					{
						this.D.Tag = global::A.OZ.R(6189);
					}
				}
				this.RY = false;
				this.XM.SelectedIndex = returnType;
				this.RY = true;
				this.VN.Enabled = true;
			}
			else
			{
				// With nothing selected, BB returns at once, so Next stays disabled as set at the
				// end of this method.
				this.XM.SelectedIndex = -1;
				this.NJ.Enabled = false;
				this.VN.Enabled = false;
			}
			value = this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229855)).ToString();
			this.UU.Checked = (value.Length != 0 && value.Equals(global::A.OZ.R(229998)));
			value = this.EY.MK(global::A.OZ.R(137398), global::A.OZ.R(150357)).ToString();
			this.QJ.Checked = (value.Length != 0 && value.Equals(global::A.OZ.R(10859)));
			this.OX.Checked = this.EY.JK(global::A.OZ.R(137398), global::A.OZ.R(235286)).StartsWith(global::A.OZ.R(6189));
			this.OX.Visible = false;
			this.EJ.Text = this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(75341)).ToString();
			this.SH.Text = this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(89164)).ToString();
			string sin = this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(57973)).ToString();
			// An 8-character value gets the OZ.R(9200) prefix so it can reach the 9 characters the
			// split below needs.
			if (sin.Length == 8)
			{
				sin = global::A.OZ.R(9200) + sin;
			}
			// For example, "123456789" is split into "123", "456" and "789" across PJ, BJ and DJ.
			if (sin.Length == 9)
			{
				this.PJ.Text = sin.Substring(0, 3);
				this.BJ.Text = sin.Substring(3, 3);
				this.DJ.Text = sin.Substring(6, 3);
			}
			string birthDate = this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229635)).ToString();
			// Eight characters are read as a 4-character year, a 2-digit month and a 2-digit day,
			// each turned into a zero-based list index. "CCCC0307" gives CJ "CCCC", XJ index 2 and
			// WJ index 6.
			if (birthDate.Length == 8)
			{
				this.CJ.Text = birthDate.Substring(0, 4);
				this.XJ.SelectedIndex = Convert.ToInt32(birthDate.Substring(4, 2)) - 1;
				this.WJ.SelectedIndex = Convert.ToInt32(birthDate.Substring(6, 2)) - 1;
			}
			// Next is disabled here, and BB is the only code in this method that can enable it
			// again.
			this.L.EnableNextButton = WizardControl.Status.No;
			this.BB();
		}

		/// <summary>
		/// BB only ever sets Next to Yes or leaves it alone. It relies on DB having set it to No
		/// first. A number that is zero, fails VGJ.TQ, equals EY.DI or, when WM is checked, is
		/// found by GR after a change has all three boxes cleared and focus moved back to PJ.
		/// </summary>
		private void BB()
		{
			if (this.XM.SelectedIndex == -1)
			{
				return;
			}
			this.VN.Enabled = true;
			// For these indices no field is required, so Next is enabled at once.
			if (this.XM.SelectedIndex != 0 && this.XM.SelectedIndex != 1 && !this.EY.FU(global::A.OZ.R(46331), global::A.OZ.R(229840)))
			{
				this.L.EnableNextButton = WizardControl.Status.Yes;
				return;
			}
			// With WM unchecked the number is optional. If any box lacks three characters,
			// validation is skipped and execution falls through to enabling Next.
			if (!this.WM.Checked)
			{
				if (this.PJ.Text.Length == 3)
				{
					if (this.BJ.Text.Length == 3)
					{
						if (this.DJ.Text.Length == 3)
						{
							int sin = 0;
							// A failed TryParse leaves sin at 0, which the zero test then rejects.
							int.TryParse(this.PJ.Text + this.BJ.Text + this.DJ.Text, out sin);
							bool invalid = false;
							if (sin == 0 || !VGJ.TQ(sin))
							{
								this.EY.UJ(QAU.MA, WAU.ML);
								invalid = true;
							}
							else
							{
								if (sin == this.EY.DI)
								{
									this.EY.UJ(QAU.MA, WAU.MS);
									invalid = true;
								}
							}
							if (invalid)
							{
								this.PJ.Text = this.BJ.Text = this.DJ.Text = "";
								this.PJ.Focus();
								return;
							}
						}
					}
				}
				this.L.EnableNextButton = WizardControl.Status.Yes;
				this.JO.Visible = this.KO.Visible = this.AO.Visible = false;
				return;
			}
			// With WM checked, every field is required: both name boxes non-empty, three
			// 3-character parts, a 4-character CJ and both lists selected. If any is missing, Next
			// keeps its current state.
			this.JO.Visible = this.KO.Visible = this.AO.Visible = true;
			if (this.EJ.Text.Length != 0)
			{
				if (this.SH.Text.Length != 0)
				{
					if (this.PJ.Text.Length == 3)
					{
						if (this.BJ.Text.Length == 3)
						{
							if (this.DJ.Text.Length == 3)
							{
								if (this.CJ.Text.Length == 4)
								{
									if (this.XJ.SelectedIndex != -1)
									{
										if (this.WJ.SelectedIndex != -1)
										{
											int storedSin = Convert.ToInt32(this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(57973)));
											int sin = Convert.ToInt32(this.PJ.Text + this.BJ.Text + this.DJ.Text);
											bool invalid = false;
											if (sin == 0 || !VGJ.TQ(sin))
											{
												this.EY.UJ(QAU.MA, WAU.ML);
												invalid = true;
											}
											else if (sin == this.EY.DI)
											{
												this.EY.UJ(QAU.MA, WAU.MS);
												invalid = true;
											}
											// GR is consulted only when the typed number differs
											// from the stored one. Retyping the stored 123456789
											// skips that check.
											if (storedSin != sin)
											{
												if (this.EY.GR(sin))
												{
													this.EY.UJ(QAU.MA, WAU.MR);
													invalid = true;
												}
											}
											if (invalid)
											{
												this.PJ.Text = this.BJ.Text = this.DJ.Text = "";
												this.PJ.Focus();
												return;
											}
											this.L.EnableNextButton = WizardControl.Status.Yes;
										}
									}
								}
							}
						}
					}
				}
			}
		}

		private void PB(object sender, KeyPressEventArgs e)
		{
			// A key that is neither a digit nor a control key is marked handled and dropped.
			if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
			// KeyPress runs before the character reaches Text, so a length of 2 means this key is
			// typed into a box that already holds two characters. Focus then moves on: PJ to BJ,
			// BJ to DJ, DJ to CJ.
			if (sender.Equals(this.PJ))
			{
				if (this.PJ.Text.Length == 2)
				{
					this.BJ.Focus();
				}
			}
			else
			{
				if (sender.Equals(this.BJ))
				{
					if (this.BJ.Text.Length == 2)
					{
						this.DJ.Focus();
					}
				}
				else
				{
					if (sender.Equals(this.DJ))
					{
						if (this.DJ.Text.Length == 2)
						{
							this.CJ.Focus();
						}
					}
				}
			}
			// BB sees the text as it was before this key, because KeyPress comes before the text
			// changes. EB re-checks once all three parts hold three characters.
			this.BB();
		}

		private void EB(object sender, EventArgs e)
		{
			if (this.PJ.Text.Length == 3)
			{
				if (this.BJ.Text.Length == 3)
				{
					if (this.DJ.Text.Length == 3)
					{
						this.BB();
					}
				}
			}
		}

		/// <summary>
		/// Copies values from EY into the given VIR. The first four are written under the keys DB
		/// reads for EJ, SH, the number and the birth date. After KP has cleared JS, only these
		/// four are copied.
		/// </summary>
		private void FP(VIR spouseReturn)
		{
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(75341), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(5935)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(89164), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(5957)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(57973), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(27098)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(229635), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229499)));
			if (!this.JS)
			{
				return;
			}
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(57948), 0, global::A.OZ.R(10866));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(57948), 0, global::A.OZ.R(10859));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(229812), 0, "");
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(229665), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229665)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(229680), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229680)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(229701), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229701)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(229733), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229733)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(229738), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229738)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(229722), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229722)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(26833), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(26833)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(26847), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(26847)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(26513), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(26513)));
			// This key is filled from EY only when the target has no value for it yet.
			if (spouseReturn.JK(global::A.OZ.R(5918), global::A.OZ.R(137458)).Length == 0)
			{
				spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(137458), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(137458)));
			}
			string setting = this.EY.JK(global::A.OZ.R(5918), global::A.OZ.R(68417));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(68417), 0, setting);
			// OZ.R(68836) is the same string IP compares against ZU's selected item.
			if (setting.Equals(global::A.OZ.R(68836)))
			{
				spouseReturn.GS();
			}
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(229762), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229762)));
			string dateValue = this.EY.JK(global::A.OZ.R(5918), global::A.OZ.R(235301));
			// An 8-character value is copied across and the type is forced to 1, which DB shows as
			// XM index 0. Otherwise EY's type is copied and the date key is cleared.
			if (dateValue.Length == 8)
			{
				spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(235320), 0, dateValue);
				spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(72125), 0, 1);
				return;
			}
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(72125), 0, this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(72125)));
			spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(235320), 0, "");
		}

		private void IP(object sender, EventArgs e)
		{
			// Clearing TY lets DB reload the page the next time it runs.
			this.TY = false;
			if (this.AS)
			{
				return;
			}
			// The three branches set the Tag strings on D, P, TH and UH: one for the index rule,
			// one for WM checked and one for WM unchecked. In the WM-checked branch, UH's Tag also
			// depends on KS and JS.
			if (this.XM.SelectedIndex != 0 && this.XM.SelectedIndex != 1 && !this.EY.FU(global::A.OZ.R(46331), global::A.OZ.R(229840)))
			{
				this.D.Tag = global::A.OZ.R(26272);
				this.TH.Tag = global::A.OZ.R(26272);
				this.UH.Tag = global::A.OZ.R(26272);
			}
			else if (this.WM.Checked)
			{
				this.D.Tag = global::A.OZ.R(26272);
				this.P.Tag = global::A.OZ.R(26272);
				this.TH.Tag = global::A.OZ.R(6189);
				if (!this.KS && this.JS)
				{
					this.UH.Tag = global::A.OZ.R(6189);
				}
				else
				{
					this.UH.Tag = global::A.OZ.R(26272);
					this.L.EnableBackButton = WizardControl.Status.Yes;
				}
			}
			else
			{
				this.D.Tag = global::A.OZ.R(6189);
				this.P.Tag = global::A.OZ.R(6189);
				this.UH.Tag = global::A.OZ.R(26272);
				this.TH.Tag = global::A.OZ.R(26272);
			}
			// The list index is stored one-based, as DB expects. IS records that the stored type
			// changed.
			if (this.XM.SelectedIndex != -1)
			{
				string storedType = this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(72125)).ToString();
				string returnType = Convert.ToString(this.XM.SelectedIndex + 1);
				if (!returnType.Equals(storedType))
				{
					this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(72125), 0, returnType);
					this.IS = true;
				}
			}
			// Any index other than 0, 1 or 2, including -1, clears IU on both EY and EY.UU. This
			// happens only after HP has set NY.
			if (this.XM.SelectedIndex != 0 && this.XM.SelectedIndex != 1)
			{
				if (this.XM.SelectedIndex != 2 && this.NY)
				{
					if (this.EY.IU)
					{
						this.EY.UU.IU = false;
						this.EY.IU = false;
					}
				}
			}
			// If FU reports neither flag for these indices, the stored fields are reset to empty
			// or zero and the method returns before any typed values are saved.
			if (this.XM.SelectedIndex != 0 && this.XM.SelectedIndex != 1)
			{
				if (!this.EY.FU(global::A.OZ.R(46331), global::A.OZ.R(229840)))
				{
					if (!this.EY.FU(global::A.OZ.R(46331), global::A.OZ.R(72152)))
					{
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229855), 0, global::A.OZ.R(229892));
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(55554), 0, 0.0);
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(75341), 0, "");
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(89164), 0, "");
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(57973), 0, 0);
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229635), 0, "");
						this.EY.GA(global::A.OZ.R(137398), global::A.OZ.R(150357), 0, "");
						this.EY.IU = false;
						return;
					}
				}
			}
			// A name that fails JV raises message NH but is still stored.
			if (this.EJ.Text.Length != 0)
			{
				if (!this.JV(this.EJ.Text))
				{
					this.EY.KJ(QAU.MA, WAU.NH, this.EJ.Text);
				}
			}
			this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(75341), 0, this.EJ.Text);
			if (this.SH.Text.Length != 0)
			{
				if (!this.JV(this.SH.Text))
				{
					this.EY.KJ(QAU.MA, WAU.NH, this.SH.Text);
				}
			}
			this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(89164), 0, this.SH.Text);
			string birthDate = "";
			if (this.CJ.Text.Length == 4)
			{
				if (this.XJ.SelectedIndex != -1 && this.WJ.SelectedIndex != -1)
				{
					// The date is built as year, month and day. Values below 10 get the OZ.R(9200)
					// prefix, so XJ index 2 and WJ index 6 give "3" and "7", each with that
					// prefix.
					birthDate = this.CJ.Text + ((this.XJ.SelectedIndex < 9) ? global::A.OZ.R(9200) : "") + Convert.ToString(this.XJ.SelectedIndex + 1) + ((this.WJ.SelectedIndex < 9) ? global::A.OZ.R(9200) : "") + Convert.ToString(this.WJ.SelectedIndex + 1);
					// A changed birth date marks IS and calls KA for two keys.
					if (!birthDate.Equals(this.EY.MK(global::A.OZ.R(5918), global::A.OZ.R(229635)).ToString()))
					{
						this.IS = true;
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(229635), 0, birthDate);
						this.EY.KA(global::A.OZ.R(46132));
						this.EY.KA(global::A.OZ.R(45921));
					}
				}
			}
			if (this.PJ.Text.Length > 0 || this.BJ.Text.Length > 0 || this.DJ.Text.Length > 0)
			{
				string sin = this.PJ.Text + this.BJ.Text + this.DJ.Text;
				int sinNumber = Convert.ToInt32(sin);
				// The number is stored only when it has exactly 9 characters. Otherwise message ML
				// is raised and focus returns to PJ.
				if (sin.Length == 9)
				{
					this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(57973), 0, sinNumber);
				}
				if (sin.Length != 9)
				{
					this.EY.UJ(QAU.MA, WAU.ML);
					this.PJ.Focus();
				}
				else
				{
					if (this.WM.Checked)
					{
						// SU is used as the index. QS is called only when SU is -1 and KS is not
						// set.
						int spouseIndex = this.EY.SU;
						if (!this.KS && spouseIndex == -1)
						{
							spouseIndex = this.EY.QS();
						}
						else
						{
							spouseIndex = this.EY.SU;
						}
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(57948), 0, global::A.OZ.R(10859));
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(91047), 0, this.NO.BackColor.ToArgb());
						// The number goes into the VIR both under key 27098 and as its DI. Names,
						// birth date and color are then written into EY at the SU index before FP
						// copies the rest.
						VIR spouseReturn = JIR.VS(spouseIndex);
						spouseReturn.GA(global::A.OZ.R(5918), global::A.OZ.R(27098), 0, sinNumber);
						spouseReturn.DI = sinNumber;
						this.EY.GA(spouseIndex, global::A.OZ.R(5918), global::A.OZ.R(5935), 0, this.EJ.Text);
						this.EY.GA(spouseIndex, global::A.OZ.R(5918), global::A.OZ.R(5957), 0, this.SH.Text);
						this.EY.GA(spouseIndex, global::A.OZ.R(5918), global::A.OZ.R(229499), 0, birthDate);
						this.EY.GA(spouseIndex, global::A.OZ.R(5918), global::A.OZ.R(91047), 0, this.OO.BackColor.ToArgb());
						this.FP(spouseReturn);
						// RS is created once, and only while JS holds and ZU's selected item
						// equals OZ.R(68836).
						if (this.JS && this.RS == null)
						{
							if (this.ZU.SelectedItem.Equals(global::A.OZ.R(68836)))
							{
								this.RS = new AFR(spouseReturn);
							}
						}
					}
					else
					{
						this.EY.IU = false;
						this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(57948), 0, global::A.OZ.R(10866));
					}
				}
			}
			else
			{
				// With all three boxes empty, the stored number becomes 0.
				this.EY.GA(global::A.OZ.R(5918), global::A.OZ.R(57973), 0, 0);
			}
			string flagValue = this.QJ.Checked ? global::A.OZ.R(10859) : global::A.OZ.R(10866);
			this.EY.GA(global::A.OZ.R(137398), global::A.OZ.R(150357), 0, flagValue);
			// OX contributes only while WM is unchecked. Otherwise OZ.R(10866) is stored.
			flagValue = (this.OX.Checked && !this.WM.Checked) ? global::A.OZ.R(10859) : global::A.OZ.R(10866);
			this.EY.GA(global::A.OZ.R(137398), global::A.OZ.R(235286), 0, flagValue);
			this.EY.KA(global::A.OZ.R(46331));
		}

		private void UP(object sender, EventArgs e)
		{
			// MY blocks repeat runs until RP clears it, and Next stays disabled meanwhile.
			if (this.MY)
			{
				return;
			}
			this.MY = true;
			this.L.EnableNextButton = WizardControl.Status.No;
		}

		private void RP(object sender, EventArgs e)
		{
			this.MY = false;
			if (this.AS)
			{
				return;
			}
			// With JS set, Next is re-enabled and EY.HR runs.
			if (this.JS)
			{
				this.L.EnableNextButton = WizardControl.Status.Yes;
				this.EY.HR();
			}
		}

		private void AP(object sender, EventArgs e)
		{
			// OY blocks repeat runs until KP clears it, and Back and Finish stay disabled
			// meanwhile.
			if (this.OY)
			{
				return;
			}
			this.OY = true;
			this.L.EnableBackButton = WizardControl.Status.No;
			this.L.EnableFinishButton = WizardControl.Status.No;
		}

		private void KP(object sender, EventArgs e)
		{
			this.OY = false;
			if (this.AS)
			{
				return;
			}
			// This runs only once in effect: clearing JS makes later calls skip it. It also makes
			// DB keep WM disabled, FP stop after its first four copies, and IP skip creating RS.
			if (this.JS)
			{
				this.EY.HR();
				this.FV(this.EY.JK(global::A.OZ.R(5918), global::A.OZ.R(5935)), this.EY.JK(global::A.OZ.R(5918), global::A.OZ.R(5957)));
				this.KS = true;
				this.JS = false;
				this.XM.Enabled = false;
				this.ZU.Enabled = false;
			}
		}

		private void JP(object sender, EventArgs e)
		{
			this.BB();
		}

		public bool HP()
		{
			// The path in the first recent entry starts after the first OZ.R(58955). Without that
			// separator, IndexOf returns -1 and the whole entry is used as the path.
			StringCollection recentFiles = JIR.TS;
			if (recentFiles.Count != 0)
			{
				string entry = recentFiles[0];
				int separator = entry.IndexOf(global::A.OZ.R(58955));
				string path = entry.Substring(separator + 1);
				this.CH.InitialDirectory = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));
				this.CH.FileName = path.Substring(path.LastIndexOf(Path.DirectorySeparatorChar) + 1);
			}
			// The filter is formatted with the last two digits of the year literal, taking one of
			// two format strings depending on JL.XI.
			string year = Convert.ToString(2019).Substring(2);
			if (global::A.JL.XI)
			{
				this.CH.Filter = string.Format(global::A.OZ.R(70452), year);
			}
			else
			{
				this.CH.Filter = string.Format(global::A.OZ.R(70547), year);
			}
			DialogResult dialogResult;
			// If the dialog throws, it is shown again with AutoUpgradeEnabled turned off.
			try
			{
				dialogResult = this.CH.ShowDialog(this);
			}
			catch
			{
				this.CH.AutoUpgradeEnabled = false;
				dialogResult = this.CH.ShowDialog(this);
			}
			if (dialogResult != DialogResult.OK)
			{
				this.CH.Dispose();
				return false;
			}
			try
			{
				string fileName = this.CH.FileName;
				if (!File.Exists(fileName))
				{
					this.EY.KJ(QAU.MA, WAU.XC, fileName);
					this.CH.Dispose();
					return false;
				}
				// For names whose last four characters match OZ.R(76186) ignoring case, a first
				// line starting with OZ.R(235343) is rejected with message YQ.
				if (fileName.Length >= 4 && fileName.Substring(fileName.Length - 4).ToUpper().Equals(global::A.OZ.R(76186)))
				{
					string firstLine;
					using (StreamReader reader = File.OpenText(fileName))
					{
						firstLine = reader.ReadLine();
					}
					if (firstLine.StartsWith(global::A.OZ.R(235343)))
					{
						this.EY.UJ(QAU.MA, WAU.YQ);
						this.CH.Dispose();
						return false;
					}
				}
				// The first load tries an empty password. Only an exception whose message equals
				// OZ.R(152955) leads to the prompt loop. Any other exception reaches the outer
				// catch, which reports XD and returns false.
				string password = "";
				try
				{
					this.Cursor = Cursors.WaitCursor;
					this.EY.WU(this.CH.FileName, password);
					this.Cursor = Cursors.Default;
				}
				catch (Exception ex)
				{
					this.Cursor = Cursors.Default;
					if (!ex.Message.Equals(global::A.OZ.R(152955)))
					{
						throw;
					}
					string prompt = "";
					// There are at most three prompts. Cancel rethrows the first exception, which
					// this catch sees as ex2 == ex and passes to the outer catch. A third failure
					// does the same. Retry prompts are worded according to JIR.O. On success the
					// password is kept in EY.OU.
					for (int attempt = 0; attempt < 3; attempt++)
					{
						try
						{
							TN passwordDialog = new TN();
							passwordDialog.N = prompt;
							if (passwordDialog.ShowDialog(this) == DialogResult.Cancel)
							{
								passwordDialog.Dispose();
								throw ex;
							}
							password = passwordDialog.W;
							this.Cursor = Cursors.WaitCursor;
							this.EY.WU(this.CH.FileName, password);
							this.EY.OU = password;
							this.Cursor = Cursors.Default;
							passwordDialog.Dispose();
							break;
						}
						catch (Exception ex2)
						{
							if (ex2 == ex || attempt == 2)
							{
								throw ex;
							}
							if (!ex2.Message.Equals(global::A.OZ.R(152955)))
							{
								throw;
							}
							prompt = (JIR.O == VFR.NB) ? global::A.OZ.R(235370) : global::A.OZ.R(235457);
						}
					}
				}
				this.CH.Dispose();
			}
			catch (Exception ex3)
			{
				this.Cursor = Cursors.Default;
				this.EY.KJ(QAU.MA, WAU.XD, ex3.Message);
				return false;
			}
			// NY is set so that IP can clear IU later, and the wizard moves one page forward.
			this.NY = true;
			WizardControl wizard = this.L;
			int selectedIndex = wizard.SelectedIndex;
			wizard.SelectedIndex = selectedIndex + 1;
			return true;
		}

		private void GP(object sender, EventArgs e)
		{
			this.PS.SelectedIndex = -1;
		}

		private void TP(Crownwood.Magic.Controls.TabPage page, Crownwood.Magic.Controls.TabPage.Property property, object value)
		{
		}

		private void MP(object sender, EventArgs e)
		{
			// w's Tag defaults to OZ.R(26272) and becomes OZ.R(6189) for the same six HU codes
			// that OP turns into controls.
			this.v.Controls.Clear();
			this.v.Controls.Add(new AG(this.EY));
			this.w.Tag = global::A.OZ.R(26272);
			string code = this.EY.HU;
			if (code == global::A.OZ.R(37921) || code == global::A.OZ.R(162324) || code == global::A.OZ.R(165189) || code == global::A.OZ.R(165194) || code == global::A.OZ.R(165199) || code == global::A.OZ.R(203982))
			{
				this.w.Tag = global::A.OZ.R(6189);
			}
		}

		private void OP(object sender, EventArgs e)
		{
			this.w.Controls.Clear();
			// At most one control is added: one per listed HU code, and none for any other code.
			string code = this.EY.HU;
			if (code != global::A.OZ.R(37921))
			{
				if (code != global::A.OZ.R(162324))
				{
					if (code != global::A.OZ.R(165189))
					{
						if (code != global::A.OZ.R(165194))
						{
							if (code != global::A.OZ.R(165199))
							{
								if (code == global::A.OZ.R(203982))
								{
									this.w.Controls.Add(new ZQ(this.EY));
								}
							}
							else
							{
								this.w.Controls.Add(new CQ(this.EY));
							}
						}
						else
						{
							this.w.Controls.Add(new YQ(this.EY));
						}
					}
					else
					{
						this.w.Controls.Add(new XQ(this.EY));
					}
				}
				else
				{
					this.w.Controls.Add(new LQ(this.EY));
				}
			}
			else
			{
				this.w.Controls.Add(new VQ(this.EY));
			}
		}

		private void NP(object sender, EventArgs e)
		{
			// QY blocks repeat runs until QP clears it. Each run replaces y's contents with a new
			// QG kept in HS.
			if (this.QY)
			{
				return;
			}
			this.QY = true;
			this.y.Controls.Clear();
			this.HS = new QG(this.EY);
			this.HS.Location = new Point(0, 0);
			this.y.Controls.Add(this.HS);
		}

		private void QP(object sender, EventArgs e)
		{
			this.QY = false;
			if (this.AS)
			{
				return;
			}
			// HS is null until NP has run at least once.
			if (this.HS != null)
			{
				this.HS.HU();
			}
		}

		private void WP(object sender, EventArgs e)
		{
			// WP and LP are identical. Both uncheck FJ and EK whenever AG is checked.
			if (this.AG.Checked)
			{
				this.FJ.Checked = false;
				this.EK.Checked = false;
			}
		}

		private void LP(object sender, EventArgs e)
		{
			if (this.AG.Checked)
			{
				this.FJ.Checked = false;
				this.EK.Checked = false;
			}
		}

		private void XP(object sender, EventArgs e)
		{
			if (this.AG.Checked)
			{
				// Same result as WP, but the checkboxes are assigned only when one of them is
				// actually checked.
				if (this.FJ.Checked || this.EK.Checked)
				{
					this.FJ.Checked = false;
					this.EK.Checked = false;
				}
			}
		}

		private void YP(object sender, EventArgs e)
		{
			if (this.AG.Checked)
			{
				if (this.FJ.Checked || this.EK.Checked)
				{
					this.FJ.Checked = false;
					this.EK.Checked = false;
				}
			}
		}

		/// <summary>
		/// Maps each of six strings to its partner. When JIR.O equals VFR.NA the mapping goes one
		/// way, otherwise the reverse, so one conversion in each mode round-trips. Any other text
		/// is returned unchanged. A null value throws on ToString.
		/// </summary>
		private string VB(object value)
		{
			if (JIR.O == VFR.NA)
			{
				string text = value.ToString();
				if (text == global::A.OZ.R(68497))
				{
					return global::A.OZ.R(68464);
				}
				if (text == global::A.OZ.R(68589))
				{
					return global::A.OZ.R(68538);
				}
				if (text == global::A.OZ.R(68677))
				{
					return global::A.OZ.R(68636);
				}
				if (text == global::A.OZ.R(68743))
				{
					return global::A.OZ.R(68720);
				}
				if (text == global::A.OZ.R(68801))
				{
					return global::A.OZ.R(68774);
				}
				if (text == global::A.OZ.R(68934))
				{
					return global::A.OZ.R(68891);
				}
			}
			else
			{
				string text = value.ToString();
				if (text == global::A.OZ.R(68464))
				{
					return global::A.OZ.R(68497);
				}
				if (text == global::A.OZ.R(68538))
				{
					return global::A.OZ.R(68589);
				}
				if (text == global::A.OZ.R(68636))
				{
					return global::A.OZ.R(68677);
				}
				if (text == global::A.OZ.R(68720))
				{
					return global::A.OZ.R(68743);
				}
				if (text == global::A.OZ.R(68774))
				{
					return global::A.OZ.R(68801);
				}
				if (text == global::A.OZ.R(68891))
				{
					return global::A.OZ.R(68934);
				}
			}
			return value.ToString();
		}
	}
}
