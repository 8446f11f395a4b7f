namespace ZenleRexGraphics
{
	/// <summary>The names of the graphics library's embedded images (XW.M, XW.O): namespace, folder and file, as manifest names are made.</summary>
	public static class Resources
	{
		public const string bild_zenlerex_main_png = "ZenleRexGraphics.Resources.bild_zenlerex_main.png", icon_information_png = "ZenleRexGraphics.Resources.icon_information.png";
	}
}
