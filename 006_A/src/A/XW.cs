/*
 * Holds shared public static strings: file-dialog filters in the description|pattern form that
 * Windows Forms file dialogs use, embedded-resource names for two images, the same images via
 * ZenleRexGraphics.Resources, and three HTML image-link fragments. The fields are not readonly, so
 * any code can reassign them.
 */
namespace A {
	public static class XW {
		/// <summary>
		/// Descriptions and patterns alternate, and one pattern may list several extensions
		/// separated by semicolons; S and T hold identical text.
		/// </summary>
		public static string S = "Bild Dateien|*.bmp; *.jpg; *.jpeg; *.tif; *.tiff; *.png; *.gif|Bitmap (*.bmp)|*.bmp|JPEG (*.jpg, *jpeg)|*.jpg;*.jpeg|TIFF (*.tif, *tiff)|*.tif;*.tiff|All Files|*.*";
		public static string U = "All Files (*.*)|*.*";
		public static string R = ".*";
		
		// Graphics Resource
		public static string A = "ZenleRex.g_Resources.BildZenleRexMain.png";
		public static string K = "ZenleRex.g_Resources.ico_information.png";
		
		// DLL Struct
		public static string T = "Bild Dateien|*.bmp; *.jpg; *.jpeg; *.tif; *.tiff; *.png; *.gif|Bitmap (*.bmp)|*.bmp|JPEG (*.jpg, *jpeg)|*.jpg;*.jpeg|TIFF (*.tif, *tiff)|*.tif;*.tiff|All Files|*.*";
		public static string M = ZenleRexGraphics.Resources.bild_zenlerex_main_png;
		public static string O = ZenleRexGraphics.Resources.icon_information_png;
		public static string N = "escroweb=\"http://www.escrow.com/member/home.asp?seller_id=SELLER_ID\"><img border=\"0\" name=\"m1\" src=\"http://ww6.escrow.com/media/seller/small_btn/seller3.jpg\" width=\"80\" height=\"25\">";
		public static string Q = "escroweb=\"http://www.escrow.com/member/home.asp?seller_id=SELLER_ID\"><img border=\"0\" name=\"m1\" src=\"http://ww6.escrow.com/media/seller/small_btn/seller3.jpg\" width=\"80\" height=\"25\">";
		public static string W =  "escrowen=\"http://www.escrow.com/member/home.asp?seller_id=SELLER_ID\"><img border=\"0\" name=\"m1\" src=\"http://ww6.escrow.com/media/seller/small_btn/seller1.jpg\" width=\"80\" height=\"25\">";
	}
}
