/*
 * An XmlTextWriter that writes decimal and double values as text built by string.Format with a
 * pattern from JVL.V, while string, int and object values go to the base writer unchanged.
 */
namespace A
{
using System . IO ;
using System . Text ;
using System . Xml ;
public class JAL : System . Xml . XmlTextWriter
{
public JAL ( System . IO . Stream C , System . Text . Encoding A ) : base ( C , A )
{
}
public override void WriteValue ( decimal value )
{
base . WriteValue ( string . Format ( JVL . V ( 402952 ) , value ) ) ;
}
public override void WriteValue ( double value )
{
base . WriteValue ( string . Format ( JVL . V ( 402952 ) , value ) ) ;
}
public override void WriteValue ( string value )
{
base . WriteValue ( value ) ;
}
public override void WriteValue ( int value )
{
base . WriteValue ( value ) ;
}
public override void WriteValue ( object value )
{
base . WriteValue ( value ) ;
}
}
}
