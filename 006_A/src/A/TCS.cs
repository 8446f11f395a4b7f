// The pension split row TH reads and writes (table OZ.R(137213)), under 006's names, on the engine's TypedRow:
// each property reads and writes the column named like it (null reads as 0 or ""), QA() says whether CI is null.
using System.Data;

namespace A
{
    public class TCS : ZenleRex.TaxEngine2019.TypedRow
    {
        protected internal TCS(DataRowBuilder b) : base(b) { }
        public string CI { get => Get<string>(); set => Set(value); }
        public bool QA() => IsNull("CI");
        public double WI => Get<double>(); public double XI => Get<double>();
        public double YI { get => Get<double>(); set => Set(value); }
    }
}
