// Stand-in for the outside Crownwood.Magic library, which no package registry serves: only the members the program calls.
namespace Crownwood.Magic.Common
{
	/// <summary>The look of the docking windows; this stand-in draws one, the IDE look.</summary>
	public enum VisualStyle { IDE }
}
