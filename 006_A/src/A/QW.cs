using System.Globalization;
using System.Linq;

namespace A
{
	/// <summary>
	/// Amount text in the program's number format (set at start in a.IO): T shows an amount as "{0:n}" does,
	/// O reads it back, K filters keys typed into an amount box, M drops the blanks from an amount text.
	/// An instance (a.VI) holds N, the menu images (indices 0-12; the images are blank placeholders).
	/// </summary>
	public class QW
	{
		public readonly System.Windows.Forms.ImageList N = new System.Windows.Forms.ImageList();

		public QW()
		{
			for (int i = 0; i < 13; i++)
				N.Images.Add(new System.Drawing.Bitmap(16, 16));
		}

		public static string T(double amount) => amount.ToString("N", CultureInfo.CurrentCulture);

		/// <summary>Reads an amount, with or without group separators and currency sign; text that is no number reads as 0.</summary>
		public static double O(string text)
		{
			double value;
			return double.TryParse(text, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out value) ? value : 0;
		}

		/// <summary>Digits and control keys always; one decimal separator and one minus sign per amount.</summary>
		public static bool K(string text, char key)
		{
			NumberFormatInfo format = NumberFormatInfo.CurrentInfo;
			if (char.IsDigit(key) || char.IsControl(key))
				return true;
			if (format.NumberDecimalSeparator.IndexOf(key) >= 0)
				return text.IndexOf(format.NumberDecimalSeparator, System.StringComparison.Ordinal) < 0;
			return format.NegativeSign.IndexOf(key) >= 0 && text.IndexOf(format.NegativeSign, System.StringComparison.Ordinal) < 0;
		}

		/// <summary>Gives a dialog's button the program's pointer: the hand over a clickable button.</summary>
		public static void A(System.Windows.Forms.Control control) => control.Cursor = System.Windows.Forms.Cursors.Hand;

		public static string M(string text) => string.Concat(text.Where(c => !char.IsWhiteSpace(c)));
	}
}
