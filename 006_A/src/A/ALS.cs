// An FS12 attachment row (table FS12Att) under 006's names, on the engine's TypedRow: R, the row's index in the
// section, reads the column named like it; W says whether it is null.
using System.Data;

namespace A
{
    public class ALS : ZenleRex.TaxEngine2019.TypedRow
    {
        protected internal ALS(DataRowBuilder b) : base(b) { }
        public int R => Get<int>();
        public bool W() => IsNull(nameof(R));
    }
}
