namespace TaxEngine2019
{
	/// <summary>What the engine's components share: the return they belong to.</summary>
	public class EngineContext
	{
		public object Engine;

		public EngineContext(object engine) { Engine = engine; }
	}

	/// <summary>A part of the engine that is refreshed when its context changes: Refresh(force) runs when the
	/// component is enabled, or always when forced.</summary>
	public abstract class EngineComponent
	{
		public EngineContext Context;
		public int Order;
		public bool Enabled;

		protected EngineComponent(EngineContext context, int order, bool enabled)
		{
			Context = context;
			Order = order;
			Enabled = enabled;
		}

		public void Update(bool force)
		{
			if (Enabled || force) Refresh(force);
		}

		protected virtual void Refresh(bool force) { }
	}
}
