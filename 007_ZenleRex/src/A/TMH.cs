/*
 * Holds public fields filled by four constructors, which differ in which fields they set.
 */
namespace A
{
  public class TMH
  {
    public static byte K = 1;
    public string P, M, B;
    public int O;
    public string Z, R, U;
    public byte S;

    /// <summary>
    /// Arguments land in fields with other names: K goes to P, P to Z, Z to M, M to O and O to R.
    /// </summary>
    public TMH(string K, string P, string Z, int M, string O)
    {
      this.P = K;
      this.Z = P;
      this.M = Z;
      this.O = M;

      B = null;
      S = 0;

      R = O;
    }

    public TMH(string K, string P, string Z, string M, string O)
    {
      this.P = K;
      this.Z = P;
      this.M = Z;
      this.O = -1;

      B = M;
      U = KBH.Z(590);
      S = 0;

      R = O;
    }

    public TMH(string K, string P, string Z, string M, string O, string B)
    {
      this.P = K;
      this.Z = P;
      this.M = Z;
      this.O = -1;

      this.B = M;

      U = O;
      S = 0;

      R = B;
    }

    public TMH(string K, byte P)
    {
      this.P = K;

      S = P;
    }
  }
}
