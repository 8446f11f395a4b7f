// The FS12 header row under 006's names, on the engine's TypedRow: each property reads and writes the column named like
// it (null reads as 0).
using System.Data;

namespace A
{
    public class RLS : ZenleRex.TaxEngine2019.TypedRow
    {
        protected internal RLS(DataRowBuilder b) : base(b) { }
        public double K { get => Get<double>(); set => Set(value); } public double T { get => Get<double>(); set => Set(value); }
    }
}
