/*
 * Holds one taxpayer's first and last name, integer SIN and TaxProcessor as an NSObject, plus a
 * list of child TaxPayer entries that the constructor starts as an empty list.
 */
using System.Collections.Generic;
using ZenleRex.TaxEngine;
using Foundation;
namespace ElbeNor
{
    public class TaxPayer : NSObject
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int SIN { get; set; }
        public TaxProcessor Processor { get; set; }
        public List<TaxPayer> Children { get; set; }
        public TaxPayer(string fname, string lname, int sin, TaxProcessor proccesor)
        {
            FirstName = fname;
            LastName = lname;
            SIN = sin;
            Processor = proccesor;
            Children = new List<TaxPayer>();
        }
    }
}
