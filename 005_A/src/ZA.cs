using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
namespace A
{
    /// <summary>
    /// Base of a form catalogue: the forms one jurisdiction offers (XN), which of them a return
    /// needs (YN, FN) or prints condensed (GN), and the pages (NJ) open for the return (QO).
    /// </summary>
    public abstract class ZA
    {
        protected QWL QO;
        protected DJ NJ;
        /// <summary>Template folder of the federal forms, relative to the forms folder.</summary>
        public static string JJ
        {
            get { return EJ.L(4527) + Path.DirectorySeparatorChar; }
        }
        /// <param name="first">page width and</param>
        /// <param name="second">height in pixels, for the views the program draws.</param>
        protected ZA(QWL owner, DJ document, int first, int second)
        {
            QO = owner;
            NJ = document;
        }
        public abstract PA[] XN { get; }
        public abstract StringCollection TN { get; }
        public abstract StringCollection YN(FH taxReturn);
        public abstract StringCollection FN(FH taxReturn);
        public abstract void GN(FH taxReturn, CA output);
        /// <summary>Records a form as loaded in the return.</summary>
        public abstract void VN(string value);
        /// <summary>Records a form as no longer loaded.</summary>
        public abstract void QN(string value);
        /// <summary>Opens the forms the user cannot remove, in catalogue order.</summary>
        public virtual void HN()
        {
            foreach (PA form in XN)
            {
                if (form != null && !form.Removable)
                {
                    UO(form.B);
                }
            }
        }
        /// <summary>The catalogue entry of that name, or null.</summary>
        public PA KO(string name)
        {
            foreach (PA form in XN)
            {
                if (form != null && form.B == name)
                {
                    return form;
                }
            }
            return null;
        }
        /// <summary>Opens a page for the named form unless it is open already or not in the catalogue.</summary>
        public void UO(string name)
        {
            if (KO(name) != null && NJ.Find(name) == null)
            {
                NJ.Add(name);
                VN(name);
            }
        }
        public string DR(string table, string column)
        {
            return System.Convert.ToString(QO.V(table, column, 0));
        }
        public double OR(string table, string column)
        {
            return QO.JO(table, column);
        }
        public double OR(string table, string column, int row)
        {
            return QO.JO(table, column, row);
        }
        public static bool XR(double value)
        {
            return value != 0.0;
        }
    }
    /// <summary>
    /// The pages open for a return, in order; one of them is selected (T).
    /// </summary>
    public class DJ
    {
        private readonly List<Page> pages = new List<Page>();
        public int M
        {
            get { return pages.Count; }
        }
        public Page N(int index)
        {
            return pages[index];
        }
        public Page Find(string name)
        {
            return pages.Find(p => p.Name == name);
        }
        public Page Add(string name)
        {
            Page page = new Page(this, name);
            pages.Add(page);
            return page;
        }
        public class Page
        {
            private readonly DJ owner;
            private bool selected;
            public readonly string Name;
            public Page(DJ owner, string name)
            {
                this.owner = owner;
                Name = name;
            }
            /// <summary>Selecting a page clears the others.</summary>
            public bool T
            {
                get { return selected; }
                set
                {
                    if (value)
                    {
                        owner.pages.ForEach(p => p.selected = false);
                    }
                    selected = value;
                }
            }
        }
    }
}
