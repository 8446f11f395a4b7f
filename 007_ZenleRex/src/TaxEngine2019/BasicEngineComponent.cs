/*
 * Minimal engine component with fixed base arguments and no refresh work.
 */
namespace TaxEngine2019
{
	public class BasicEngineComponent : EngineComponent
	{
		public BasicEngineComponent(EngineContext context) : base(context, 0, false) { }
		/// <summary>
		/// Empty override, so refreshing does nothing, even when forced.
		/// </summary>
		protected override void Refresh(bool force) { }
	}
}
