// The PS12 header row under 006's names, on the engine's TypedRow: each property reads and writes the column named like
// it (null reads as 0).
using System.Data;

namespace A
{
    public class TYS : ZenleRex.TaxEngine2019.TypedRow
    {
        protected internal TYS(DataRowBuilder b) : base(b) { }
        public double K { get => Get<double>(); set => Set(value); } public double M { get => Get<double>(); set => Set(value); }
        public double O { get => Get<double>(); set => Set(value); }
    }
}
