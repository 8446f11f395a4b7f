/*
 * Maps colour names from form data to AppKit NSColor and CoreGraphics CGColor values, and holds
 * the drawing context and the world and device sizes. Both lookups first handle blank, "B" and
 * "W", then fixed named colours, then "RGB r g b" strings of 0 to 255 integers, then the C1 to C17
 * palette in static hashtables built once when the type initializes. Unmatched names fall back to
 * yellow in GetColor but to black in GetGCColor. GetGCColor caches each RGB string it parses in
 * its shared table, so repeated names return the same CGColor instance. Black and white CG colours
 * come from TaxComponentWinCollection.
 */
using System;
using System.Collections;

using AppKit;
using CoreGraphics;
using CoreFoundation;
using CoreAnimation;
using Foundation;

using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
    public class TaxFormMacDrawContext : TaxFormDrawContext
    {
        #region Color Mapping

        /// <summary>
        /// The input colour is kept in both NSColor and CGColor form with the same components, for
        /// AppKit and CoreGraphics drawing.
        /// </summary>
        public static NSColor _inputNSColor = NSColor.FromCalibratedRgba(1, 0.96862745f, 0.5294118f, 1);
        public static CGColor _inputColor = new CGColor(CGColorSpace.CreateDeviceRGB(), new nfloat[] { 1.0f, 0.96862745f, 0.5294118f, 1 });
        /// <summary>
        /// These two use device RGB, whereas the palette and input colour use calibrated RGB.
        /// </summary>
        internal static NSColor LightGreen = NSColor.FromDeviceRgba(0.50980395f, 0.78431374f, 1, 1);
        internal static NSColor DarkGreen = NSColor.FromDeviceRgba(0.21568628f, 0.39215687f, 1, 1);

        /// <summary>
        /// Each property getter builds a new table on every call; assigning here builds each map
        /// once at type initialization, and the lookups below use only these fields, so entries
        /// GetGCColor adds persist for all instances.
        /// </summary>
        static private Hashtable _ColorMap = ZenleRexColorMap;
        static private Hashtable _GCColorMap = ZenleRexGCColorMap;
        /// <summary>
        /// Keys are case-sensitive strings, so "c1" does not match "C1" and falls through to the
        /// yellow fallback in GetColor.
        /// </summary>
        static private Hashtable ZenleRexColorMap
        {
            get
            {
                Hashtable map = new Hashtable();

                map.Add("C1", NSColor.FromCalibratedRgba(0.9607843f, 0.9607843f, 0.9607843f, 1));
                map.Add("C2", NSColor.FromCalibratedRgba(0.91764706f, 0.91764706f, 0.95686275f, 1));
                map.Add("C3", NSColor.FromCalibratedRgba(0.74509805f, 0, 0.21176471f, 1));
                map.Add("C4", NSColor.FromCalibratedRgba(0.9764706f, 0.94509804f, 0.5647059f, 1));
                map.Add("C5", NSColor.FromCalibratedRgba(0.1254902f, 0.47058824f, 0.72156864f, 1));
                map.Add("C6", NSColor.FromCalibratedRgba(0.39215687f, 0.49019608f, 0.7254902f, 1));
                map.Add("C7", NSColor.FromCalibratedRgba(0.6156863f, 0.68235296f, 0.8235294f, 1));
                map.Add("C8", NSColor.FromCalibratedRgba(0.92156863f, 0.93333334f, 0.9647059f, 1));
                map.Add("C9", NSColor.FromCalibratedRgba(0.1254902f, 0.47058824f, 0.72156864f, 1));
                map.Add("C10", NSColor.FromCalibratedRgba(0.9098039f, 0.9411765f, 0.972549f, 1));
                map.Add("C11", NSColor.FromCalibratedRgba(0.88235295f, 0, 0.18039216f, 1));
                map.Add("C12", NSColor.FromCalibratedRgba(0.92156863f, 0.9254902f, 0.9254902f, 1));
                map.Add("C13", NSColor.FromCalibratedRgba(0.827451f, 0.8235294f, 0.8235294f, 1));
                map.Add("C14", NSColor.FromCalibratedRgba(0.92941177f, 0.9607843f, 0.98039216f, 1));
                map.Add("C15", NSColor.FromCalibratedRgba(0.85882354f, 0.9137255f, 0.8666667f, 1));
                map.Add("C16", NSColor.FromCalibratedRgba(1, 0.92941177f, 0.5294118f, 1));
                map.Add("C17", NSColor.FromCalibratedRgba(0.5372549f, 0.654902f, 0.8235294f, 1));

                return map;
            }
        }

        /// <summary>
        /// Same C1 to C17 palette as ZenleRexColorMap, plus the named colours that GetGCColor has
        /// no switch case for. Components run 0 to 1, e.g. QCBlue red is 32/255 = 0.125.
        /// </summary>
        static private Hashtable ZenleRexGCColorMap
        {
            get
            {
                // One device RGB space is shared by every entry in the map.
                CGColorSpace cspace = CGColorSpace.CreateDeviceRGB();
                Hashtable map = new Hashtable();

                map.Add("C1", new CGColor(cspace, new nfloat[] { 0.9607843f, 0.9607843f, 0.9607843f, 1 }));
                map.Add("C2", new CGColor(cspace, new nfloat[] { 0.91764706f, 0.91764706f, 0.95686275f, 1 }));
                map.Add("C3", new CGColor(cspace, new nfloat[] { 0.74509805f, 0, 0.21176471f, 1 }));
                map.Add("C4", new CGColor(cspace, new nfloat[] { 0.9764706f, 0.94509804f, 0.5647059f, 1 }));
                map.Add("C5", new CGColor(cspace, new nfloat[] { 0.1254902f, 0.47058824f, 0.72156864f, 1 }));
                map.Add("C6", new CGColor(cspace, new nfloat[] { 0.39215687f, 0.49019608f, 0.7254902f, 1 }));
                map.Add("C7", new CGColor(cspace, new nfloat[] { 0.6156863f, 0.68235296f, 0.8235294f, 1 }));
                map.Add("C8", new CGColor(cspace, new nfloat[] { 0.92156863f, 0.93333334f, 0.9647059f, 1 }));
                map.Add("C9", new CGColor(cspace, new nfloat[] { 0.1254902f, 0.47058824f, 0.72156864f, 1 }));
                map.Add("C10", new CGColor(cspace, new nfloat[] { 0.9098039f, 0.9411765f, 0.972549f, 1 }));
                map.Add("C11", new CGColor(cspace, new nfloat[] { 0.88235295f, 0, 0.18039216f, 1 }));
                map.Add("C12", new CGColor(cspace, new nfloat[] { 0.92156863f, 0.9254902f, 0.9254902f, 1 }));
                map.Add("C13", new CGColor(cspace, new nfloat[] { 0.827451f, 0.8235294f, 0.8235294f, 1 }));
                map.Add("C14", new CGColor(cspace, new nfloat[] { 0.92941177f, 0.9607843f, 0.98039216f, 1 }));
                map.Add("C15", new CGColor(cspace, new nfloat[] { 0.85882354f, 0.9137255f, 0.8666667f, 1 }));
                map.Add("C16", new CGColor(cspace, new nfloat[] { 1, 0.92941177f, 0.5294118f, 1 }));
                map.Add("C17", new CGColor(cspace, new nfloat[] { 0.5372549f, 0.654902f, 0.8235294f, 1 }));

                map.Add("RoyalBlue", new CGColor(cspace, new nfloat[] { 0, 150f / 255.0f, 135f / 255.0f, 1 }));
                map.Add("Pink", new CGColor(cspace, new nfloat[] { 254 / 255.0f, 232 / 255.0f, 222 / 255.0f, 1f }));
                map.Add("FedBlue", new CGColor(cspace, new nfloat[] { 229 / 255f, 244 / 255f, 243 / 255f, 1 }));
                map.Add("QCLighGrey", new CGColor(cspace, new nfloat[] { 234 / 255f, 234 / 255f, 238 / 255f, 1 }));
                map.Add("QCBlue", new CGColor(cspace, new nfloat[] { 32 / 255f, 120 / 255f, 184 / 255f, 1 }));
                map.Add("QCLighBlue", new CGColor(cspace, new nfloat[] { 224 / 255f, 227 / 255f, 242 / 255f, 1 }));
                map.Add("Red", new CGColor(cspace, new nfloat[] { 255 / 255f, 0, 0, 1 }));
                map.Add("LightGray", new CGColor(cspace, new nfloat[] { 234 / 255f, 234f / 255f, 234 / 255f, 1 }));

                return map;
            }
        }

        /// <summary>
        /// Order matters: the shortcuts and named cases win before RGB parsing, and RGB parsing is
        /// tried before the palette. Unlike GetGCColor, nothing parsed here is cached; each RGB
        /// call builds a new NSColor.
        /// </summary>
        public NSColor GetColor(string colorName)
        {
            // Null, empty or whitespace-only names give black rather than throwing on the Equals
            // calls below.
            if (string.IsNullOrWhiteSpace(colorName) || colorName.Equals("B"))
                return NSColor.Black;
            if (colorName.Equals("W"))
                return NSColor.White;
            // "G" is handled only here; GetGCColor has no such case and its map holds no "G" key,
            // so it returns black for it.
            if (colorName.Equals("G"))
                return NSColor.FromCalibratedRgba(219f / 255f, 241f / 255f, 204f / 255f, 1);


            switch (colorName)
            {
                case "Black":
                    {
                        return NSColor.Black;
                    }
                case "White":
                    {
                        return NSColor.White;
                    }
                case "RoyalBlue":
                    {
                        return NSColor.FromCalibratedRgba(0, 150f / 255f, 135f / 255f, 1);
                    }
                // LightGray is the system colour here, while the CG map holds fixed components for
                // the same name, so the two renderings can differ.
                case "LightGray":
                    {
                        return NSColor.LightGray;
                    }
                case "Red":
                    {
                        return NSColor.Red;
                    }
                case "Pink":
                    {
                        return NSColor.FromCalibratedRgba(254f / 255f, 232f / 255f, 222f / 255f, 1);
                    }
                case "FedBlue":
                    {
                        return NSColor.FromCalibratedRgba(229f / 255f, 244f / 255f, 243f / 255f, 1);
                    }
                case "QCLighGrey":
                    {
                        return NSColor.FromCalibratedRgba(234f / 255f, 234f / 255f, 238f / 255f, 1);
                    }
                case "QCBlue":
                    {
                        return NSColor.FromCalibratedRgba(32f / 255f, 120f / 255f, 184f / 255f, 1);
                    }
                case "QCLighBlue":
                    {
                        return NSColor.FromCalibratedRgba(224f / 255f, 227f / 255f, 242f / 255f, 1);
                    }
                default:
                    {
                        // "RGB 255 128 0" splits on single spaces into four parts, giving
                        // components 1, 128/255 (about 0.502) and 0. Values are not clamped, so
                        // 300 gives about 1.18. Missing parts raise an index error, and doubled
                        // spaces give empty parts that Convert rejects; both are caught and fall
                        // through to the palette lookup, which misses, ending in yellow.
                        if (colorName.StartsWith("RGB"))
                        {
                            try
                            {
                                string[] a = colorName.Split(' ');

                                float R255 = Convert.ToInt32(a[1]) / 255f;
                                float G255 = Convert.ToInt32(a[2]) / 255f;
                                float B255 = Convert.ToInt32(a[3]) / 255f;

                                return NSColor.FromCalibratedRgba(R255, G255, B255, 1);
                            }
                            catch (Exception) { }
                        }

                        // The null check guards against a key stored with a null value.
                        if (_ColorMap.ContainsKey(colorName))
                        {
                            NSColor nsc = (NSColor)_ColorMap[colorName];
                            if (nsc != null)
                                return nsc;
                        }
                        break;
                    }
            }

            // Every unmatched name reaches this fallback, including malformed RGB strings and
            // unknown palette keys.
            return NSColor.Yellow;
        }

		/// <summary>
		/// Named colours other than Black and White, such as RoyalBlue or C5, are found only
		/// through the map lookup near the end, not by switch cases.
		/// </summary>
		public CGColor GetGCColor(string colorName)
		{
			if (string.IsNullOrWhiteSpace(colorName) || colorName.Equals("B"))
                return TaxComponentWinCollection.BLACK_cl;

			if (colorName.Equals("W"))
				return TaxComponentWinCollection.WHITE_cl;

			switch (colorName)
			{
				case "Black":
					{
						return TaxComponentWinCollection.BLACK_cl;
                    }
				case "White":
					{
						return TaxComponentWinCollection.WHITE_cl;
					}
				default:
					{
						if (colorName.StartsWith("RGB"))
						{
							try
							{
								// The map is checked first because earlier successful parses are
								// stored under the full RGB string.
								if (_GCColorMap.ContainsKey(colorName))
								{
									object clr = _GCColorMap[colorName];
									if (clr is CGColor)
                                    {
										return (CGColor)clr;
                                    }
								}

								// Parsing follows the same rules as GetColor: "RGB 32 120 184"
								// gives 32/255, 120/255, 184/255, and a malformed string throws
								// and is caught, falling through to the black fallback.
								string[] a = colorName.Split(' ');

								float R255 = Convert.ToInt32(a[1]) / 255f;
								float G255 = Convert.ToInt32(a[2]) / 255f;
								float B255 = Convert.ToInt32(a[3]) / 255f;

								CGColor col = new CGColor(CGColorSpace.CreateDeviceRGB(), new nfloat[] { R255, G255, B255, 1 });
								// Add is reached only after ContainsKey was false above, so it
								// does not meet a duplicate key; the cache lives for the life of
								// the static table.
								_GCColorMap.Add(colorName, col);
								return col;
							}
							catch(Exception){}
						}

						// Palette keys and the extra named colours resolve here.
						if (_GCColorMap.ContainsKey(colorName))
						{
							CGColor nsc = (CGColor)_GCColorMap[colorName];
							if (nsc != null)
								return nsc;
						}
						break;
					}
			}

			// Unlike GetColor's yellow, an unknown or malformed name draws as black.
			return TaxComponentWinCollection.BLACK_cl;
		}



		#endregion
		/// <summary>
		/// These members are set and read by callers; nothing in this class reads them.
		/// </summary>
		public bool IsPrinting { get; set; }
        public CGContext context;
        public float WorldWidth;
        public float WorldHeight;
        public float DeviceWidth;
        public float DeviceHeight;
    }
}
