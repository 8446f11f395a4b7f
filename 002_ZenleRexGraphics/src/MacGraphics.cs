
/*
 * Defines small float and integer point and size value types, and an abstract contract for writing
 * and reading named form values. Values are keyed by name and typed by method overload, with
 * begin/end pairs for forms and headers plus Flush and Close; concrete subclasses decide storage
 * and required call order.
 */
namespace ZenleRex.Graphics
{
    public struct STPointF
    {
        public float X, Y;
        public STPointF(float x, float y) { X = x; Y = y;}
        /// <summary>
        /// The int casts truncate toward zero, so (2.7, -1.5) becomes (2, -1), not a rounded point.
        /// </summary>
        public STPoint PT { get { return new STPoint((int)X, (int)Y); } }
    }

    public struct STPoint
    {
        public int X, Y;
        public STPoint(int x, int y) { X = x; Y = y; }
    }

    public struct STSize
    {
        public int Width, Height;
        public STSize(int width, int height) { Width = width; Height = height; }
    }

    /// <summary>
    /// Each Write overload has a matching Read method, so a value must be read back with the method
    /// for the type it was written as.
    /// </summary>
    public abstract class TaxFormWriterReader
    {
        public abstract void NewForm(byte id);
        public abstract void EndForm();

        public abstract void StartHeader();
        public abstract void EndHeader();

        public abstract void Write(string name, string val);
        public abstract void Write(string name, float val);
        public abstract void Write(string name, int val);
        public abstract void Write(string name, STPoint val);
        public abstract void Write(string name, STPointF val);
        public abstract void Write(string name, byte val);

        public abstract int GetNewFormId(string name);

        public abstract string ReadString(string name);
        public abstract float ReadFloat(string name);
        public abstract int ReadInt(string name);
        public abstract STPoint ReadPoint(string name);
        public abstract STPointF ReadPointF(string name);
        public abstract byte ReadByte(string name);

        public abstract void Flush();
        public abstract void Close();
    }
}
