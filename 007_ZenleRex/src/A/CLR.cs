
/*
 * CLR subclasses NAI, passing the fixed arguments 0 and false to its base.
 */
namespace A
{
    public class CLR : NAI
    {
        public CLR(ZIR context) : base(context, 0, false)
        {
        }

        /// <summary>
        /// Empty body, so ZW calls have no effect here, whatever enabled is.
        /// </summary>
        protected override void ZW(bool enabled)
        {
        }
    }

}
