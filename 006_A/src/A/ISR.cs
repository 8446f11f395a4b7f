using System.IO;
using System.Text;

namespace A
{
	/// <summary>The XML writer JM.FU serializes T1013 requests with: the engine's JAL (amounts written through one format).</summary>
	public class ISR : JAL
	{
		public ISR(Stream stream, Encoding encoding) : base(stream, encoding)
		{
		}
	}
}
