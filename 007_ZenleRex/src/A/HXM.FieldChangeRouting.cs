/*
 * Routes a changed field to the updates and recalculations that depend on it. SIX records the key,
 * value and index in JB, CB and DB, resolves a routed name (through YXP for one key, otherwise
 * through the BXM handler returned by this.A.FB), then picks a branch by comparing that name with
 * KBH.Z constants. While EB is set, most follow-up calls such as IT, JSX and WSX are skipped, and
 * three names are queued in TB instead. HIX starts that batching and UIX ends it by replaying the
 * queue. BIX derives the flag fields of the FEO row at index V.
 */
using System;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A {
	public abstract partial class HXM : YZH {
		// Methods
		private void BIX() {
			// The row at V must be an FEO; otherwise the as-cast gives null and the next line
			// throws.
			FEO row = this.A.XM.T183.Rows[V] as FEO;
			if (row.TX() || row.L.Length == 0) {
				row.L = VMH.Z;
			}
			// Each of the four fields gets KBH.Z(1009) when Z contains its marker string and ""
			// otherwise.
			if (!row.HX()) {
				row.KX = row.Z.Contains(KBH.Z(489)) ? KBH.Z(1009) : "";
				row.XX = row.Z.Contains(KBH.Z(492)) ? KBH.Z(1009) : "";
				row.PX = row.Z.Contains(KBH.Z(495)) ? KBH.Z(1009) : "";
				row.ZX = row.Z.Contains(KBH.Z(1598)) ? KBH.Z(1009) : "";
			}
			// T is filled only when YP() is false, XX was set to the KBH.Z(1009) value and KX.VU()
			// is false; every other case clears it.
			if (!row.YP() && row.XX.Equals(KBH.Z(1009)) && !KX.VU()) {
				row.T = KX.XZ;
				return;
			}
			row.T = "";
		}

		private void HIX(object K) {
			// Replaces TB, so names queued by an earlier batch that was never replayed are
			// dropped.
			EB = true;
			TB = new System.Collections.Specialized.StringCollection();
		}

		private void UIX(object K) {
			// EB is cleared before the replay so that SIX runs the full branch for each name
			// instead of queuing it again.
			EB = false;
			// With an empty queue, IT runs once only if KO is set; otherwise nothing happens. A
			// name queued twice is replayed twice.
			if (TB.Count == 0 && KO) {
				IT();
				return;
			}
			foreach (string queued in TB) {
				SIX(queued, KBH.Z(15943), -1);
			}
		}

		private void SIX(string K, string P, int Z) {
			// QM is saved here and restored in finally, so nested or failing calls still give back
			// the caller's value.
			bool previous = this.A.QM;
			try {
				// VB and YB are cleared so that only work done during this call can trigger MSX or
				// EE in finally.
				YB = false;
				VB = false;
				this.A.QM = true;
				string name = K;
				JB = K;
				CB = P;
				DB = Z;
				if (P.Equals(KBH.Z(5662))) {
					LUX();
				}
				// One key skips the handler lookup and takes its routed name from YXP. Other keys
				// keep K as the name when this.A.FB finds no handler.
				if (name.Equals(KBH.Z(135))) {
					name = YXP(P, Z);
					JKX();
				} else {
					BXM handler = this.A.FB(name, Z);
					if (handler != null) {
						name = handler.FD(K, P);
					}
				}
				// An empty routed name ends the call with no branch taken. The finally block still
				// resets the context.
				if (name.Length == 0) {
					this.A.QM = previous;
					return;
				}

				if (name == KBH.Z(927)) {
					try {
						// Any exception from NKX is discarded, so dispatch ends normally.
						NKX(P);
					} catch (Exception) {
					}
				} else if (name == KBH.Z(6015)) {
					if (!EB) {
						BFX();
						JSX(false);
					}
				} else if (name == KBH.Z(4849) || name == KBH.Z(15950)) {
					if (!EB) {
						JSX(false);
					}
				} else if (name == KBH.Z(15965)) {
					if (!EB) {
						AXX();
						JSX(false);
					}
				} else if (name == KBH.Z(5769)) {
					if (!EB) {
						LSX();
					}
				} else if (name == KBH.Z(3226) || name == KBH.Z(15998) || name == KBH.Z(5624)) {
					if (!EB) {
						ISX();
					}
				} else if (name == KBH.Z(5395) || name == KBH.Z(6072) || name == KBH.Z(16017) || name == KBH.Z(16032) || name == KBH.Z(16051)) {
					if (!EB) {
						WSX();
					}
				} else if (name == KBH.Z(3036)) {
					if (!EB) {
						WSX();
						if (CB.Equals(KBH.Z(13169)) || CB.Equals(KBH.Z(13195))) {
							IT();
						}
					}
				} else if (name == KBH.Z(5193)) {
					if (!EB) {
						LRX();
						WSX();
					}
				} else if (name == KBH.Z(16086) || name == KBH.Z(16113)) {
					if (!EB) {
						JRX();
						EQX();
						IT();
					}
				} else if (name == KBH.Z(4062) || name == KBH.Z(14222)) {
					// Some branches, like this one, run their update even while batching and skip
					// only the follow-up IT.
					KFX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(16136)) {
					FQX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(4091) || name == KBH.Z(16151) || name == KBH.Z(16162)) {
					QFX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(16171) || name == KBH.Z(16180)) {
					if (!EB) {
						JSX(false);
					}
				} else if (name == KBH.Z(6272)) {
					FKX();
				} else if (name == KBH.Z(5061) || name == KBH.Z(16199)) {
					LFX();
					if (!EB) {
						WSX();
					}
				} else if (name == KBH.Z(3080) || name == KBH.Z(14709) || name == KBH.Z(16214)) {
					JFX();
					// IT runs here regardless of EB.
					IT();
				} else if (name == KBH.Z(4962)) {
					ZWX();
					if (!EB) {
						WSX();
					}
				} else if (name == KBH.Z(16237)) {
					XWX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(16248)) {
					RQX();
					if (!EB) {
						JSX(false);
					}
				} else if (name == KBH.Z(16259)) {
					KWX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(4790)) {
					EQX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(3654)) {
					PQX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(7026) || name == KBH.Z(16270)) {
					TQX();
					if (!EB) {
						JSX(false);
					}
				} else if (name == KBH.Z(16281)) {
					VWX();
				} else if (name == KBH.Z(4894) || name == KBH.Z(7701)) {
					if (!EB) {
						MSX();
					}
				} else if (name == KBH.Z(4481)) {
					// While batching, this name is queued and all of its work waits for UIX. The
					// same holds for the two names checked at the later TB.Add calls.
					if (EB) {
						TB.Add(KBH.Z(4481));
						return;
					}
					// WM and IM bracket HQX and UQX with the same key, and only when JP is set.
					if (this.A.JP) {
						this.A.DP.WM(KBH.Z(4481));
					}
					HQX();
					UQX();
					if (this.A.JP) {
						this.A.DP.IM(KBH.Z(4481));
					}
					// FB is true only for the duration of this IT call.
					FB = true;
					IT();
					FB = false;
				} else if (name == KBH.Z(16292)) {
					EWX();
				} else if (name == KBH.Z(5019) || name == KBH.Z(16301) || name == KBH.Z(16322) || name == KBH.Z(13695)
					|| name == KBH.Z(4997) || name == KBH.Z(16343) || name == KBH.Z(16354) || name == KBH.Z(5979)
					|| name == KBH.Z(4254) || name == KBH.Z(4614) || name == KBH.Z(4565) || name == KBH.Z(16371)
					|| name == KBH.Z(7123)) {
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(1223)) {
					ZIX();
					if (P.Equals(KBH.Z(14930))) {
						NWX();
					}
					if (!EB) {
						IT();
					}
					OIX();
				} else if (name == KBH.Z(5220)) {
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(4211)) {
					YKX();
					if (P.Equals(KBH.Z(4230)) && KE.Equals(KBH.Z(692))) {
						if (IMX(SOX(this.A.XM.UserT5007, KBH.Z(4230)))) {
							this.A.HB(null, KBH.Z(16584));
						}
					}
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(3527)) {
					VKX();
					PWX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(5677)) {
					LUX();
					PWX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(4669) || name == KBH.Z(13872) || name == KBH.Z(7771)) {
					QKX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(4712)) {
					IKX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(5590)) {
					GKX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(4167) || name == KBH.Z(16390)) {
					CWX(P);
					WKX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(4310)) {
					if (EB) {
						TB.Add(KBH.Z(4310));
						return;
					}
					// && binds tighter than ||, so this passes when P is the first value, or when
					// P is one of the other two and SOX returns more than zero.
					if (P.Equals(KBH.Z(3109)) || (P.Equals(KBH.Z(15738)) || P.Equals(KBH.Z(5607))) && SOX(this.A.XM.UserT3, KBH.Z(3109)) > 0d) {
						BXM calculation = this.A.FB(KBH.Z(146), 0);
						if (calculation != null) {
							calculation.FD();
						}
					}
					AKX();
					PWX();
					// IT(false) runs before EQX and a full IT runs after it.
					IT(false);
					EQX();
					IT();
				} else if (name == KBH.Z(3550)) {
					if (EB) {
						TB.Add(KBH.Z(3550));
						return;
					}
					LKX();
					IT(false);
					EQX();
					IT();
				} else if (name == KBH.Z(6811)) {
					VFX();
					if (!EB) {
						WSX();
					}
				} else if (name == KBH.Z(3979)) {
					if (!EB) {
						ISX();
					}
				} else if (name == KBH.Z(469)) {
					DWX();
				} else if (name == KBH.Z(8149) || name == KBH.Z(8171) || name == KBH.Z(8197)) {
					if (!EB) {
						JSX(false);
					}
				} else if (name == KBH.Z(16403)) {
					// Recomputes three sums and caps W at O. Example: O 100, B 70, U 50 give W
					// 120; B is not above O, so it stays, U becomes GOX(100, 70), and W is summed
					// again.
					XDO row = this.A.XM.RC383.Rows[V] as XDO;
					row.S = row.Z + row.M;
					row.O = row.R + row.Q;
					row.W = row.B + row.U;
					if (row.W > row.O) {
						if (row.B > row.O) {
							row.B = GOX(row.O, row.B);
						}
						row.U = GOX(row.O, row.B);
						row.W = row.B + row.U;
					}
				} else if (name == KBH.Z(16414) || name == KBH.Z(16425)) {
					TWX();
				} else if (name == KBH.Z(1632) || name == KBH.Z(16440) || name == KBH.Z(16459) || name == KBH.Z(16478)
					|| name == KBH.Z(16497) || name == KBH.Z(16516) || name == KBH.Z(16535) || name == KBH.Z(16554)) {
					XIX();
				} else if (name == KBH.Z(16573)) {
					OQX();
					if (!EB) {
						IT();
					}
				} else if (name == KBH.Z(5877)) {
					BIX();
				} else if (name == KBH.Z(3933)) {
					OIX();
				} else if (DE(name, P, Z) && !EB) {
					WSX();
				}
			} finally {
				// MSX and EE run after the branch, whichever branch set VB or YB, including after
				// an early return.
				if (VB) {
					MSX();
				}
				if (YB) {
					EE();
				}
				VB = false;
				YB = false;
				JB = "";
				CB = "";
				DB = -1;
				this.A.QM = previous;
			}
		}
	}
}
