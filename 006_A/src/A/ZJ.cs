using System.Drawing;
using ZenleRex;

namespace A {
	/// <summary>
	/// Slip panel of the main window (tab TS): shows one slip-entry grid AJ at a time, built from the
	/// slip's definition (SlipDefinitions, DBdef.xml) for the current return. The main window calls one
	/// method per slip button (a.JN); which slip each method stands for is known only through the hidden
	/// button names, so the methods take the definitions in the order SlipDefinitions lists them (a guess).
	/// TI shows the definition whose title is the button's name. W clears the panel. Q chooses the
	/// French (right-to-left first column) layout; MI holds the option list of the amount calculator.
	/// </summary>
	public class ZJ {
		public static string[,] MI;

		private readonly VIR engine;
		private readonly System.Windows.Forms.Panel page;
		private AJ shown;

		public ZJ(VIR engine, System.Windows.Forms.Panel page) {
			this.engine = engine;
			this.page = page;
		}

		public bool Q { get; set; }
		/// <summary>The title of the slip last asked for (the wizard keeps one ZJ per page, SG.EV).</summary>
		public string T { get; private set; } = "";

		public void L(bool show) { Show(show, SlipDefinitions.T4Def); }
		public void C(bool show) { Show(show, SlipDefinitions.RC62Def); }
		public void V(bool show) { Show(show, SlipDefinitions.T4ADef); }
		public void Z(bool show) { Show(show, SlipDefinitions.T4EDef); }
		public void D(bool show) { Show(show, SlipDefinitions.T4RSPDef); }
		public void B(bool show) { Show(show, SlipDefinitions.T4RIFDef); }
		public void P(bool show) { Show(show, SlipDefinitions.T4PSDef); }
		public void E(bool show) { Show(show, SlipDefinitions.T4AOASDef); }
		public void FI(bool show) { Show(show, SlipDefinitions.T4APDef); }
		public void II(bool show) { Show(show, SlipDefinitions.T4ARCA); }
		public void UI(bool show) { Show(show, SlipDefinitions.T5Def); }
		public void KI(bool show) { Show(show, SlipDefinitions.T5007Def); }
		public void JI(bool show) { Show(show, SlipDefinitions.T5006Def); }
		public void HI(bool show) { Show(show, SlipDefinitions.T5008Def); }
		public void GI(bool show) { Show(show, SlipDefinitions.T3Def); }
		public void RI(bool show) { Show(show, SlipDefinitions.T5013Def); }
		public void AI(bool show) { Show(show, SlipDefinitions.T10Def); }

		/// <summary>Shows the definition titled name, from those the methods above show.</summary>
		public void TI(bool show, string name) {
			foreach (string[,] definition in new string[][,] { SlipDefinitions.T4Def, SlipDefinitions.RC62Def, SlipDefinitions.T4ADef, SlipDefinitions.T4EDef, SlipDefinitions.T4RSPDef, SlipDefinitions.T4RIFDef, SlipDefinitions.T4PSDef, SlipDefinitions.T4AOASDef, SlipDefinitions.T4APDef, SlipDefinitions.T4ARCA, SlipDefinitions.T5Def, SlipDefinitions.T5007Def, SlipDefinitions.T5006Def, SlipDefinitions.T5008Def, SlipDefinitions.T3Def, SlipDefinitions.T5013Def, SlipDefinitions.T10Def }) {
				if (definition[0, 1] == name) {
					Show(show, definition);
					return;
				}
			}
			W();
		}

		/// <summary>Removes the grid shown.</summary>
		public void W() {
			if (shown != null) {
				page.Controls.Remove(shown);
				shown.Dispose();
				shown = null;
			}
		}

		private void Show(bool show, string[,] definition) {
			W();
			T = definition[0, 1];
			if (!show) {
				return;
			}
			shown = new AJ(engine, definition, new Point(0, 0), page.Height, Q);
			page.Controls.Add(shown);
			shown.HI(true);
		}
	}
}
