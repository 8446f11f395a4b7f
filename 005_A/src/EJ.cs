// Stand-in for the assembly's hidden-string lookup: a placeholder made from the key alone, no decoder, no table.
namespace A
{
    public static class EJ
    {
        public static string L(int n)
        {
            return "EJ" + n;
        }
    }
}
