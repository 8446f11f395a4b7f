// The row of table OZ.R(45320) TH reads DI and ZI of, under 006's names, on the engine's TypedRow: each property reads the
// column named like it (null reads as 0).
using System.Data;

namespace A
{
    public class HBS : ZenleRex.TaxEngine2019.TypedRow
    {
        protected internal HBS(DataRowBuilder b) : base(b) { }
        public double DI => Get<double>(); public double ZI => Get<double>();
    }
}
