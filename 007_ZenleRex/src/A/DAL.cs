/*
 * Carries string fields, an int and a byte, filled by four constructors that each map their
 * parameters into differently named fields.
 */
namespace A
{
using System . Collections ;
using System . Data ;
using System . Xml ;
using System . Text ;
using System . IO ;
using System . Collections . Generic ;
using static ZenleRex . TaxEngine2019 . TaxDataRep ;
public class DAL : FSR
{
public static byte C = 1 ;
public string A ;
public string V ;
public string W ;
public int L ;
public string P ;
public string K ;
public byte S ;
public string Q ;
/// <summary>
/// Parameter C fills field A, A fills V, V fills W, W fills L and L fills Q.
/// </summary>
public DAL ( string C , string A , string V , int W , string L )
{
this . A = C ;
this . V = A ;
this . W = V ;
this . L = W ;
P = null ;
S = 0 ;
Q = L ;
}
/// <summary>
/// L becomes -1 here, and K takes a value from JVL.V.
/// </summary>
public DAL ( string C , string A , string V , string W , string L )
{
this . A = C ;
this . V = A ;
this . W = V ;
this . L = - 1 ;
P = W ;
K = JVL . V ( 590 ) ;
S = 0 ;
Q = L ;
}
public DAL ( string C , string A , string V , string W , string L , string P )
{
this . A = C ;
this . V = A ;
this . W = V ;
this . L = - 1 ;
this . P = W ;
K = L ;
S = 0 ;
Q = P ;
}
public DAL ( string C , byte A )
{
this . A = C ;
S = A ;
}
}
}
