/*
 * Declares one method that takes a context, two int offsets and a print flag, and returns a float.
 */
namespace ZenleRex.Graphics
{
	public interface TaxFormLabelSegment
	{
		float NextPosition(TaxFormDrawContext ctx, int x_off,int y_off,bool forPrint);
	}
}
