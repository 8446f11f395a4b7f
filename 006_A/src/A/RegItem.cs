/*
 * Pairs an NX type with an untyped value for SlipDataLoader to dispatch on.
 */
using System;

namespace A
{
    public class RegItem
    {
        public NX Type;
        public Object Value;

        public RegItem (NX _Type, Object _Value)
        {
            this.Type = _Type;
            this.Value = _Value;
        }
    }
}
