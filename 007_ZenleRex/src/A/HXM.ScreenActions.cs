/*
 * Runs screen commands: RIX takes a command, an argument and a row, lets an optional handler or
 * lookup turn them into an action key, and runs the methods tied to that key, mostly ending in a
 * refresh through IT, WSX or JSX. While a command runs, the JB, CB and DB fields hold its inputs
 * and A.QM is set true. Actions can set VB or YB to ask for MSX or EE, which run once in the
 * finally block before all this state is reset. FIX and QIX are entry points from outside that
 * pass their work through the same refresh or dispatch path.
 */
using System;
using System.Windows.Forms;

namespace A
{
	public abstract partial class HXM : YZH
	{
		private void RIX(string command, string argument, int row)
		{
			// Saved so the finally block can put back the caller's value, which lets RIX run
			// inside another call that has already set A.QM.
			bool previousFlag = this.A.QM;
			try
			{
				// VB and YB start false so only actions from this call can ask for MSX or EE in
				// the finally block.
				this.YB = false;
				this.VB = false;
				this.A.QM = true;
				string text = command;
				// JB, CB and DB expose the current command to the methods called below, and hold
				// "", "" and -1 when no command is running.
				this.JB = command;
				this.CB = argument;
				this.DB = row;
				// This one command key is turned into an action key by YXP from the argument and
				// row; any other command goes to the handler that A.FB picks for that row, which
				// may rewrite it through FD.
				if (text.Equals(KBH.Z(135)))
				{
					text = this.YXP(argument, row);
					this.JKX();
				}
				else
				{
					BXM handler = this.A.FB(text, row);
					if (handler != null)
					{
						text = handler.FD(command, argument);
					}
				}
				// An empty action key means nothing to do; the flag is restored here and again in
				// finally.
				if (text.Length == 0)
				{
					this.A.QM = previousFlag;
				}
				else
				{
					string text2 = text;
					if (text2 == KBH.Z(927))
					{
						try
						{
							this.NKX(argument);
							// This return still runs the finally block. If NKX throws, the
							// exception is dropped and control falls through to the finally block
							// as well.
							return;
						}
						catch (Exception)
						{
						}
					}
					else if (text2 == KBH.Z(6015))
					{
						this.BFX();
						this.JSX(false);
					}
					else if (text2 == KBH.Z(4849) || text2 == KBH.Z(15950))
					{
						this.JSX(false);
					}
					else if (text2 == KBH.Z(15965))
					{
						this.AXX();
						this.JSX(false);
					}
					else if (text2 == KBH.Z(5769))
					{
						this.LSX();
					}
					else if (text2 == KBH.Z(3226) || text2 == KBH.Z(15998) || text2 == KBH.Z(5624))
					{
						this.ISX();
					}
					else if (text2 == KBH.Z(3036) || text2 == KBH.Z(5395) || text2 == KBH.Z(6072) || text2 == KBH.Z(16017) || text2 == KBH.Z(16051))
					{
						this.WSX();
					}
					else if (text2 == KBH.Z(5193))
					{
						this.LRX();
						this.WSX();
					}
					else if (text2 == KBH.Z(16086) || text2 == KBH.Z(16113))
					{
						this.JRX();
						this.EQX();
						this.IT();
					}
					else if (text2 == KBH.Z(4062) || text2 == KBH.Z(14222))
					{
						this.KFX();
						this.IT();
					}
					else if (text2 == KBH.Z(16136))
					{
						this.FQX();
						this.IT();
					}
					else if (text2 == KBH.Z(4091))
					{
						this.QFX();
						this.IT();
					}
					else if (text2 == KBH.Z(16171) || text2 == KBH.Z(16180))
					{
						this.JSX(false);
					}
					else if (text2 == KBH.Z(6272))
					{
						this.FKX();
					}
					else if (text2 == KBH.Z(5061) || text2 == KBH.Z(16199))
					{
						this.LFX();
						this.WSX();
					}
					else if (text2 == KBH.Z(3080))
					{
						this.IT();
					}
					else if (text2 == KBH.Z(4962))
					{
						this.ZWX();
						this.WSX();
					}
					else if (text2 == KBH.Z(16237))
					{
						this.XWX();
						this.IT();
					}
					else if (text2 == KBH.Z(16248))
					{
						this.RQX();
						this.JSX(false);
					}
					else if (text2 == KBH.Z(16259))
					{
						this.KWX();
						this.IT();
					}
					else if (text2 == KBH.Z(4790))
					{
						this.EQX();
						this.IT();
					}
					else if (text2 == KBH.Z(3654))
					{
						this.PQX();
						this.IT();
					}
					else if (text2 == KBH.Z(7026) || text2 == KBH.Z(16270))
					{
						this.TQX();
						this.JSX(false);
					}
					else if (text2 == KBH.Z(16281))
					{
						this.VWX();
					}
					else if (text2 == KBH.Z(4894) || text2 == KBH.Z(7701))
					{
						this.MSX();
					}
					else if (text2 == KBH.Z(4481))
					{
						// When A.JP is true, HQX and UQX are run between a DP.WM and DP.IM pair
						// that use the same key.
						if (this.A.JP)
						{
							this.A.DP.WM(KBH.Z(4481));
						}
						this.HQX();
						this.UQX();
						if (this.A.JP)
						{
							this.A.DP.IM(KBH.Z(4481));
						}
						// FB is true only for this one IT call.
						this.FB = true;
						this.IT();
						this.FB = false;
					}
					else if (text2 == KBH.Z(5019) || text2 == KBH.Z(16301) || text2 == KBH.Z(16322) || text2 == KBH.Z(13695) || text2 == KBH.Z(4997) || text2 == KBH.Z(16343) || text2 == KBH.Z(16354) || text2 == KBH.Z(5979) || text2 == KBH.Z(4254) || text2 == KBH.Z(4614) || text2 == KBH.Z(4565) || text2 == KBH.Z(16371) || text2 == KBH.Z(7123))
					{
						this.IT();
					}
					else
					{
						if (text2 == KBH.Z(1223))
						{
							this.ZIX();
							if (argument.Equals(KBH.Z(14930)))
							{
								this.NWX();
							}
							this.IT();
							return;
						}
						if (text2 == KBH.Z(4211))
						{
							this.YKX();
							// The message is shown only when all three tests pass: the argument
							// equals the given key, KE equals another key, and IMX accepts what
							// SOX returns for UserT5007.
							if (argument.Equals(KBH.Z(4230)) && this.KE.Equals(KBH.Z(692)) && IMX(this.SOX(this.A.XM.UserT5007, KBH.Z(4230))))
							{
								this.A.HB(null, KBH.Z(16584));
							}
							this.IT();
						}
						else if (text2 == KBH.Z(3527))
						{
							this.VKX();
							this.PWX();
							this.IT();
						}
						else if (text2 == KBH.Z(5677))
						{
							this.LUX();
							this.PWX();
							this.IT();
						}
						else if (text2 == KBH.Z(4669) || text2 == KBH.Z(13872) || text2 == KBH.Z(7771))
						{
							this.QKX();
							this.IT();
						}
						else if (text2 == KBH.Z(4712))
						{
							this.IKX();
							this.IT();
						}
						else if (text2 == KBH.Z(5590))
						{
							this.GKX();
							this.IT();
						}
						else if (text2 == KBH.Z(4167) || text2 == KBH.Z(16390))
						{
							this.CWX(argument);
							this.WKX();
							this.IT();
						}
						else if (text2 == KBH.Z(4310))
						{
							this.AKX();
							this.PWX();
							// IT runs with false before EQX and then again with no argument after
							// it.
							this.IT(false);
							this.EQX();
							this.IT();
						}
						else if (text2 == KBH.Z(3550))
						{
							this.LKX();
							this.IT(false);
							this.EQX();
							this.IT();
						}
						else if (text2 == KBH.Z(6811))
						{
							this.VFX();
							this.WSX();
						}
						else if (text2 == KBH.Z(3979))
						{
							this.ISX();
						}
						else if (text2 == KBH.Z(469))
						{
							this.DWX();
						}
						else if (text2 == KBH.Z(8149) || text2 == KBH.Z(8171) || text2 == KBH.Z(8197))
						{
							this.JSX(false);
						}
						else if (text2 == KBH.Z(16414) || text2 == KBH.Z(16425))
						{
							this.TWX();
						}
						else if (text2 == KBH.Z(16573))
						{
							this.OQX();
							this.IT();
						}
						else if (this.DE(text, argument, row))
						{
							this.WSX();
						}
					}
				}
			}
			finally
			{
				// The deferred calls run even when an action returned early, so MSX runs before EE
				// when both are requested.
				if (this.VB)
				{
					this.MSX();
				}
				if (this.YB)
				{
					this.EE();
				}
				this.VB = false;
				this.YB = false;
				this.JB = "";
				this.CB = "";
				this.DB = -1;
				this.A.QM = previousFlag;
			}
		}

		/// <summary>
		/// Empty by default; FIX calls it just before IT, so a derived class can add work to each
		/// accepted FIX call.
		/// </summary>
		protected virtual void CKX()
		{
		}

		/// <summary>
		/// The call does nothing unless KO is true and state is a VMH whose YX equals A.YX. Unlike
		/// RIX, it sets A.QM back to false at the end instead of to its earlier value.
		/// </summary>
		public void FIX(object state)
		{
			VMH item = state as VMH;
			if (!this.KO || item == null || item.YX != this.A.YX)
			{
				return;
			}
			this.A.QM = true;
			try
			{
				this.CKX();
				this.IT();
			}
			finally
			{
				this.A.QM = false;
			}
		}

		private void QIX(object sender, string name)
		{
			if (!this.KO)
			{
				return;
			}
			// Runs one fixed command with row 0 through SIX; sender and name do not affect it, and
			// nothing runs while KO is false.
			this.SIX(name, KBH.Z(15738), 0);
		}

		private void WIX()
		{
			this.MHX();
		}
	}
}
