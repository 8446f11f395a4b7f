/*
 * An XmlTextWriter over a MemoryStream that writes decimal and double values as text formatted by
 * one fixed format string, while string, int and object values go to the base writer unchanged.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace A
{
  public class KOH : XmlTextWriter
  {
    public KOH(MemoryStream K, System.Text.Encoding P) : base(K, P)
    {
    }

    public override void WriteValue(decimal value)
    {
      base.WriteValue(String.Format(KBH.Z(402952), value));
    }

    public override void WriteValue(double value)
    {
      base.WriteValue(String.Format(KBH.Z(402952), value));
    }

    public override void WriteValue(string value)
    {
      base.WriteValue(value);
    }

    public override void WriteValue(int value)
    {
      base.WriteValue(value);
    }

    public override void WriteValue(Object value)
    {
      base.WriteValue(value);
    }
  }
}
