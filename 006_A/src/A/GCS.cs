// The representative authorisation row (table T1013) under 006's names, on the engine's TypedRow: each property reads
// and writes the column named like it (null reads as "").
using System.Data;

namespace A
{
    public class GCS : ZenleRex.TaxEngine2019.TypedRow
    {
        protected internal GCS(DataRowBuilder b) : base(b) { }
        public string BS { get => Get<string>(); set => Set(value); } public string CS { get => Get<string>(); set => Set(value); }
        public string KS { get => Get<string>(); set => Set(value); }
    }
}
