
/*
 * Derives from QuebecTaxProcessor, passing 0 and false to its constructor, and replaces income
 * processing with a no-op.
 */
namespace ZenleRex.TaxEngine2019
{
    public class TmpQuebecTaxProcessor : QuebecTaxProcessor
    {
        public TmpQuebecTaxProcessor(TaxEngineManager currentEngineMgr) : base(currentEngineMgr, 0, false)            
        {
        }


        /// <summary>
        /// The base ProcessIncome is never called, so income is left unprocessed whatever
        /// processAll is.
        /// </summary>
        protected override void ProcessIncome(bool processAll)
        {
        }
    }
}
