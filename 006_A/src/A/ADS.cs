// The user's row (table UserInfo) under 006's names, on the engine's TypedRow: each property reads the column named
// like it (null reads as ""), each test method says whether its paired column is null.
using System.Data;

namespace A
{
    public class ADS : ZenleRex.TaxEngine2019.TypedRow
    {
        protected internal ADS(DataRowBuilder b) : base(b) { }
        public string A => Get<string>(); public string B => Get<string>(); public string C => Get<string>(); public string E => Get<string>();
        public string FI => Get<string>(); public string II => Get<string>(); public string M => Get<string>(); public string P => Get<string>();
        public string R => Get<string>(); public string RU => Get<string>(); public string U => Get<string>();
        public bool AR() => IsNull(nameof(C)); public bool BR() => IsNull(nameof(II)); public bool CR() => IsNull(nameof(E));
        public bool GU() => IsNull(nameof(A)); public bool JU() => IsNull(nameof(R)); public bool QR() => IsNull(nameof(B));
        public bool RG() => IsNull(nameof(RU)); public bool XR() => IsNull(nameof(P)); public bool XU() => IsNull(nameof(M));
        public bool ZR() => IsNull(nameof(FI));
    }
}
