// The identification row (table OZ.R(27160)) under 006's names, on the engine's TypedRow: each property reads the column
// named like it (null reads as ""), each test method says whether its paired column is null.
using System.Data;

namespace A
{
    public class DTU : ZenleRex.TaxEngine2019.TypedRow
    {
        protected internal DTU(DataRowBuilder b) : base(b) { }
        public string A => Get<string>(); public string AR => Get<string>(); public string AS => Get<string>(); public string AU => Get<string>();
        public string B => Get<string>(); public string BI => Get<string>(); public string BS => Get<string>(); public string C => Get<string>();
        public string CI => Get<string>(); public string CS => Get<string>(); public string CU => Get<string>(); public string D => Get<string>();
        public string DI => Get<string>(); public string DU => Get<string>(); public string E => Get<string>(); public string EI => Get<string>();
        public string ER => Get<string>(); public string ES => Get<string>(); public string EU => Get<string>(); public string FA => Get<string>();
        public string FI => Get<string>(); public string FR => Get<string>(); public string FS => Get<string>(); public string FU => Get<string>();
        public string GI => Get<string>(); public string GR => Get<string>(); public string GS => Get<string>(); public string GU => Get<string>();
        public string HI => Get<string>(); public string HR => Get<string>(); public string HS => Get<string>(); public string II => Get<string>();
        public string IR => Get<string>(); public string IS => Get<string>(); public string IU => Get<string>(); public string JI => Get<string>();
        public string JR => Get<string>(); public string JS => Get<string>(); public string JU => Get<string>(); public string K => Get<string>();
        public string KI => Get<string>(); public string KR => Get<string>(); public string KS => Get<string>(); public string L => Get<string>();
        public string LS => Get<string>(); public string LU => Get<string>(); public string MI => Get<string>(); public string MS => Get<string>();
        public string MU => Get<string>(); public string N => Get<string>(); public string NI => Get<string>(); public string NR => Get<string>();
        public string OI => Get<string>(); public string OR => Get<string>(); public string OS => Get<string>(); public string OU => Get<string>();
        public string P => Get<string>(); public string PI => Get<string>(); public string PS => Get<string>(); public string PU => Get<string>();
        public string Q => Get<string>(); public string QI => Get<string>(); public string QR => Get<string>(); public string QS => Get<string>();
        public string R => Get<string>(); public string RI => Get<string>(); public string RS => Get<string>(); public string RU => Get<string>();
        public string SS => Get<string>(); public string SU => Get<string>(); public string T => Get<string>(); public string TI => Get<string>();
        public string TS => Get<string>(); public string TU => Get<string>(); public string UI => Get<string>(); public string UR => Get<string>();
        public string UU => Get<string>(); public string V => Get<string>(); public string VI => Get<string>(); public string VS => Get<string>();
        public string VU => Get<string>(); public string W => Get<string>(); public string WI => Get<string>(); public string WS => Get<string>();
        public string WU => Get<string>(); public string XI => Get<string>(); public string XS => Get<string>(); public string XU => Get<string>();
        public string YI => Get<string>(); public string YS => Get<string>(); public string Z => Get<string>(); public string ZI => Get<string>();
        public string ZS => Get<string>(); public string ZU => Get<string>();
        public bool AG() => IsNull(nameof(HS)); public bool AH() => IsNull(nameof(ZI)); public bool AM() => IsNull(nameof(AU));
        public bool BA() => IsNull(nameof(W)); public bool BG() => IsNull(nameof(XS)); public bool BJ() => IsNull(nameof(XI));
        public bool BO() => IsNull(nameof(UR)); public bool CA() => IsNull(nameof(N)); public bool CJ() => IsNull(nameof(QI));
        public bool CN() => IsNull(nameof(QR)); public bool CO() => IsNull(nameof(FR)); public bool DH() => IsNull(nameof(RS));
        public bool DK() => IsNull(nameof(UI)); public bool DM() => IsNull(nameof(WU)); public bool EA() => IsNull(nameof(L));
        public bool EG() => IsNull(nameof(YS)); public bool EJ() => IsNull(nameof(YI)); public bool EO() => IsNull(nameof(AR));
        public bool ET() => IsNull(nameof(SU)); public bool FG() => IsNull(nameof(KS)); public bool FO() => IsNull(nameof(XU));
        public bool GA() => IsNull(nameof(K)); public bool GG() => IsNull(nameof(TS)); public bool GH() => IsNull(nameof(BI));
        public bool GM() => IsNull(nameof(JU)); public bool GT() => IsNull(nameof(BS)); public bool HJ() => IsNull(nameof(GI));
        public bool HK() => IsNull(nameof(D)); public bool HN() => IsNull(nameof(GR)); public bool HO() => IsNull(nameof(ZU));
        public bool IH() => IsNull(nameof(CI)); public bool IK() => IsNull(nameof(C)); public bool IM() => IsNull(nameof(UU));
        public bool IN() => IsNull(nameof(KR)); public bool IT() => IsNull(nameof(CS)); public bool JA() => IsNull(nameof(A));
        public bool JG() => IsNull(nameof(GS)); public bool JH() => IsNull(nameof(DI)); public bool JT() => IsNull(nameof(ZS));
        public bool KJ() => IsNull(nameof(HI)); public bool KK() => IsNull(nameof(Z)); public bool KN() => IsNull(nameof(HR));
        public bool KO() => IsNull(nameof(VU)); public bool LM() => IsNull(nameof(TU)); public bool MG() => IsNull(nameof(MS));
        public bool MH() => IsNull(nameof(PI)); public bool MT() => IsNull(nameof(PS)); public bool NG() => IsNull(nameof(OS));
        public bool NH() => IsNull(nameof(EI)); public bool NK() => IsNull(nameof(P)); public bool OA() => IsNull(nameof(T));
        public bool OJ() => IsNull(nameof(MI)); public bool OQ() => IsNull(nameof(ER)); public bool PH() => IsNull(nameof(AS));
        public bool PM() => IsNull(nameof(LU)); public bool QJ() => IsNull(nameof(OI)); public bool QM() => IsNull(nameof(GU));
        public bool QN() => IsNull(nameof(OR)); public bool QO() => IsNull(nameof(PU)); public bool QQ() => IsNull(nameof(FA));
        public bool RJ() => IsNull(nameof(RI)); public bool RK() => IsNull(nameof(V)); public bool RN() => IsNull(nameof(JR));
        public bool RO() => IsNull(nameof(CU)); public bool RT() => IsNull(nameof(VS)); public bool SG() => IsNull(nameof(JS));
        public bool SJ() => IsNull(nameof(KI)); public bool TJ() => IsNull(nameof(TI)); public bool TK() => IsNull(nameof(B));
        public bool TO() => IsNull(nameof(DU)); public bool UH() => IsNull(nameof(VI)); public bool UM() => IsNull(nameof(RU));
        public bool VG() => IsNull(nameof(LS)); public bool VH() => IsNull(nameof(SS)); public bool VK() => IsNull(nameof(II));
        public bool VM() => IsNull(nameof(OU)); public bool WG() => IsNull(nameof(QS)); public bool WH() => IsNull(nameof(FS));
        public bool WK() => IsNull(nameof(E)); public bool WT() => IsNull(nameof(ES)); public bool XJ() => IsNull(nameof(NI));
        public bool XN() => IsNull(nameof(NR)); public bool XO() => IsNull(nameof(EU)); public bool XT() => IsNull(nameof(FU));
        public bool YG() => IsNull(nameof(WS)); public bool YH() => IsNull(nameof(IS)); public bool YK() => IsNull(nameof(FI));
        public bool YM() => IsNull(nameof(MU)); public bool ZA() => IsNull(nameof(Q)); public bool ZJ() => IsNull(nameof(WI));
        public bool ZO() => IsNull(nameof(IR)); public bool ZT() => IsNull(nameof(IU));
    }
}
