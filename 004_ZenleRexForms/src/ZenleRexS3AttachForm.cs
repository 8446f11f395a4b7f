/*
 * Prints as many copies of the schedule 3 attachment page as the "AttachS3" row count needs at 50
 * rows each, and returns each copy's starting row offset.
 */
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
namespace ZenleRex.Forms
{
	public class ZenleRexS3AttachForm: ZenleRexForm
	{
		public ZenleRexS3AttachForm(int index):base(index, "FS3Attach",ZenleRexForms.fedFrmPath + "AttachS3.tfd", 
"Schedule3(attach.): Capital Gains (or Losses)",
"Annexe3(attach.): Gains (ou pertes) en capital",true)
		{
		}
		public override int [] AddPrintForms(StringCollection col)
		{
			int nbRow = TaxApplication.CurrentEngineManager.RowCount("AttachS3");
			// Ceiling division: 101 rows give 3 pages with offsets 0, 50 and 100, and 0 rows give
			// an empty array.
			int nbPage = nbRow / 50;
			if (nbRow % 50 != 0)
				nbPage++;
			int [] offSets =  new int[nbPage];
			string attachForm = formFiles[0];
			for (int i = 0; i < nbPage; ++i)
			{
				col.Add(attachForm);
				offSets[i] = i * 50;
			}
			return offSets;
		}
	}
}
