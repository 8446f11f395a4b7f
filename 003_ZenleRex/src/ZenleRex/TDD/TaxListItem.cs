/*
 * Pairs a TaxRowType tag with an untyped payload object for one row.
 */
namespace ZenleRex.TDD
{
    public class TaxListItem
    {
        public TaxRowType type;
        public object data;

        public TaxListItem(TaxRowType ttp, object rw)
        {
            this.type = ttp;
            this.data = rw;
        }
    }

}
