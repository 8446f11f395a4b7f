using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

/// <summary>Where items are drawn: R the output's language, S and U the x and y scale from form units.</summary>
public class RGJ {
   public VFR R;
   public float S = 1F, U = 1F;
}

/// <summary>Drawing target: W a screen or printer Graphics, or C a PDF page's XGraphics.</summary>
public class DGJ : RGJ {
   /// <summary>Values of L for the outputs on screen, where review mode (VIR.S) marks fields; 0 is print or PDF.</summary>
   public const int T = 1, M = 2;
   /// <summary>Background of editable fields.</summary>
   public static Color K = Color.FromArgb( 225, 235, 255 );

   public int L;
   public Graphics W;
   public XGraphics C;

   static DGJ() {
      PdfFonts.Install();
   }
}

/// <summary>Fonts for PDF output where the system gives PDFsharp none (Mono): the installed TrueType file of the family
/// asked for, else DejaVu Sans, else the Segoe WP faces that ship with PDFsharp.</summary>
sealed class PdfFonts : IFontResolver {
   private static readonly Dictionary<string, string> files = new Dictionary<string, string>();

   internal static void Install() {
      string home = Environment.GetFolderPath( Environment.SpecialFolder.UserProfile );
      foreach ( string dir in new[] { Environment.GetFolderPath( Environment.SpecialFolder.Fonts ), "/usr/share/fonts", "/usr/local/share/fonts", Path.Combine( home, ".fonts" ) } ) {
         if ( dir.Length != 0 && Directory.Exists( dir ) ) {
            foreach ( string file in Directory.GetFiles( dir, "*.ttf", SearchOption.AllDirectories ) ) {
               string key = Key( Path.GetFileNameWithoutExtension( file ) );
               if ( !files.ContainsKey( key ) ) {
                  files[ key ] = file;
               }
            }
         }
      }
      try {
         if ( GlobalFontSettings.FallbackFontResolver == null ) {
            GlobalFontSettings.FallbackFontResolver = new PdfFonts();
         }
      }
      catch ( InvalidOperationException ) {
         // fonts were already used with another resolver
      }
   }

   private static string Key( string name ) {
      return name.Replace( " ", "" ).Replace( "-", "" ).ToLowerInvariant();
   }

   public FontResolverInfo ResolveTypeface( string familyName, bool bold, bool italic ) {
      string style = ( bold ? "bold" : "" ) + ( italic ? "italic" : "" );
      foreach ( string family in new[] { Key( familyName ), "dejavusans" } ) {
         if ( files.ContainsKey( family + style ) ) {
            return new FontResolverInfo( files[ family + style ] );
         }
         if ( files.ContainsKey( family ) ) {
            return new FontResolverInfo( files[ family ], bold, italic );
         }
      }
      return new FontResolverInfo( bold ? "wp:bold" : "wp:", false, italic );
   }

   public byte[] GetFont( string faceName ) {
      if ( faceName.StartsWith( "wp:" ) ) {
         return faceName == "wp:bold" ? PdfSharp.WPFonts.FontDataHelper.SegoeWPBold : PdfSharp.WPFonts.FontDataHelper.SegoeWP;
      }
      return File.ReadAllBytes( faceName );
   }
}
