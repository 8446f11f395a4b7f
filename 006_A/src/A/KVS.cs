// The e-file authorisation row (table T183) under 006's names, on the engine's TypedRow: each property reads and writes
// the column named like it (null reads as "").
using System.Data;

namespace A
{
    public class KVS : ZenleRex.TaxEngine2019.TypedRow
    {
        protected internal KVS(DataRowBuilder b) : base(b) { }
        public string C { get => Get<string>(); set => Set(value); } public string II { get => Get<string>(); set => Set(value); }
        public string KI { get => Get<string>(); set => Set(value); } public string RI { get => Get<string>(); set => Set(value); }
    }
}
