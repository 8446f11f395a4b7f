/*
 * Two enums name the same three entry states, with EntryStateCode values one higher than
 * EntryState's.
 */
namespace TaxEngine2019
{
    public enum EntryState
    {
        Closed = 0,
        Active = 1,
        Locked = 2
    }
    public enum EntryStateCode
    {
        Closed = 1,
        Active = 2,
        Locked = 3
    }
}
