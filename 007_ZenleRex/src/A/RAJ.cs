/*
 * Derives from JUR, fixing the base arguments to 0 and false.
 */
using B;
using C;

namespace A
{
    public class RAJ : JUR
    {
        public RAJ(CKJ context)  : base(context, 0, false)
        {
        }
        /// <summary>
        /// Empty override, so XE calls have no effect on this type.
        /// </summary>
        protected override void XE(bool value)
        {
        }
    }
}
