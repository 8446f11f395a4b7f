namespace A
{
    /// <summary>
    /// One form of a catalogue: its ID (FA), name (B), copy row (-1 when the form has one copy),
    /// template pages, English and French titles, and whether the user may remove it.
    /// </summary>
    public class PA
    {
        public int FA;
        public readonly string B;
        public readonly int Row;
        public readonly string[] Pages;
        public readonly string En;
        public readonly string Fr;
        public readonly bool Removable;
        public PA(int id, string name, int row, string[] pages, string en, string fr, bool removable)
        {
            FA = id;
            B = name;
            Row = row;
            Pages = pages;
            En = en;
            Fr = fr;
            Removable = removable;
        }
        public PA(int id, string name, string page, string en, string fr, bool removable) : this(id, name, -1, new string[] { page }, en, fr, removable)
        {
        }
        public PA(int id, string name, string page1, string page2, string en, string fr, bool removable) : this(id, name, -1, new string[] { page1, page2 }, en, fr, removable)
        {
        }
    }
    // Forms whose pages their own class chooses; those template lists are not in this part, so the
    // entries carry none. MJ, RJ and IA take the names TA's rules give these forms (TA.cs:494, 564,
    // 860); XN (TA.cs:284-301) needs an entry named like IA, or its array comes out one short.
    // Their titles are not known.
    public class MJ : PA
    {
        public MJ(int id) : base(id, EJ.L(8826), -1, new string[0], null, null, true)
        {
        }
    }
    public class RJ : PA
    {
        public RJ(int id, bool a, bool b, bool c) : base(id, EJ.L(9402), -1, new string[0], null, null, true)
        {
        }
    }
    public class IA : PA
    {
        public IA(int id) : base(id, EJ.L(3485), -1, new string[0], null, null, true)
        {
        }
    }
    public class FA : PA
    {
        public FA(int id, string name, int row, string en, string fr) : base(id, name, row, new string[0], en, fr, true)
        {
        }
    }
    public class RA : PA
    {
        public RA(int id, string name, int row, string en, string fr) : base(id, name, row, new string[0], en, fr, true)
        {
        }
    }
    public class NA : PA
    {
        public NA(int id, string name, int row, string en, string fr) : base(id, name, row, new string[0], en, fr, true)
        {
        }
    }
    public class OA : PA
    {
        public OA(int id, string name, int row, string en, string fr) : base(id, name, row, new string[0], en, fr, true)
        {
        }
    }
}
