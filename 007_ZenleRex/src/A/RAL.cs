/*
 * Computes the GST370 row for index N. For that row and for the HST370_13 and HST370_14 rows, each
 * numbered line gets its first column minus its second, and these differences are totalled. The
 * grouped amounts then have tax portions taken out at several rates. The combined result goes to
 * T.SY, and the method returns a text from JVL.V.
 */
namespace A
{
	using System;
	using System.Data;
	using static ZenleRex.TaxEngine2019.TaxDataRep;
	public class RAL : YYA
	{
		public RAL(XAL C) : base(C)
		{
		}
		public override string MT()
		{ 
			NDV gst = Z . PA . GST370 . Rows [ N ] as NDV ;
			DataRow hst12 = Z . PA . HST370_12 . Rows [ N ] ;
			ODV hst13 = Z . PA . HST370_13 . Rows [ N ] as ODV ;
			IJV hst14 = Z . PA . HST370_14 . Rows [ N ] as IJV ;
			gst . V = IY . V + JVL . V ( 224 ) + UAY ( IY , JVL . V ( 15778 ) ) ;
			gst . W = XAL . V ;
			double difference = 0 , total = 0 ;
			string index ;
			for ( int line = 1 ; line <= 19 ; line ++ ) {
			index = Convert . ToString ( line ) ;
			difference = Convert . ToDouble ( gst [ JVL . V ( 402886 ) + index ] ) - Convert . ToDouble ( gst [ JVL . V ( 402897 ) + index ] ) ;
			gst [ JVL . V ( 402908 ) + index ] = difference ;
			total += difference ;
			}
			gst . K = gst . CV = total ;
			gst . S = gst . FV = gst . AV - gst . VV ;
			total = 0 ;
			for ( int line = 1 ; line <= 20 ; line ++ ) {
			index = Convert . ToString ( line ) ;
			difference = Convert . ToDouble ( gst [ JVL . V ( 402919 ) + index ] ) - Convert . ToDouble ( gst [ JVL . V ( 402930 ) + index ] ) ;
			gst [ JVL . V ( 402941 ) + index ] = difference ;
			total = total + difference ;
			}
			gst . ML = total ;
			gst . AP = gst . TL - gst . HL ;
			// DL and IP are zeroed, so E, and T derived from it, come out 0.
			gst . DL = 0 ;
			gst . IP = 0 ;
			total = 0 ;
			for ( int line = 1 ; line <= 20 ; line ++ ) {
			index = Convert . ToString ( line ) ;
			difference = Convert . ToDouble ( hst13 [ JVL . V ( 402919 ) + index ] ) - Convert . ToDouble ( hst13 [ JVL . V ( 402930 ) + index ] ) ;
			hst13 [ JVL . V ( 402941 ) + index ] = difference ;
			total += difference ;
			}
			gst . EL = total ;
			gst . YP = ZVY ( hst13 . TC , hst13 . HC ) ;
			total = 0 ;
			for ( int line = 1 ; line <= 20 ; line ++ ) {
			index = Convert . ToString ( line ) ;
			difference = Convert . ToDouble ( hst14 [ JVL . V ( 402919 ) + index ] ) - Convert . ToDouble ( hst14 [ JVL . V ( 402930 ) + index ] ) ;
			hst14 [ JVL . V ( 402941 ) + index ] = difference ;
			total += difference ;
			}
			gst . JL = total ;
			gst . FP = ZVY ( hst14 . TC , hst14 . HC ) ;
			gst . Q = gst . K + gst . S ;
			// B takes the 5/105 part of Q, so Q = 210 gives B = 10; the lines below apply 12/112,
			// 13/113, 14/114 and 15/115 in the same way to E, N, D and Z.
			gst . B = gst . Q * 5 / 105 ;
			gst . E = gst . DL + gst . IP ;
			gst . N = gst . EL + gst . YP ;
			gst . D = gst . JL + gst . FP ;
			gst . Z = gst . ML + gst . AP ;
			gst . M = gst . Z + gst . N + gst . E + gst . D ;
			gst . T = gst . E * 12 / 112 ;
			gst . O = gst . N * 13 / 113 ;
			gst . IY = gst . D * 14 / 114 ;
			gst . YY = gst . Z * 15 / 115 ;
			gst . CY = gst . T + gst . O + gst . IY + gst . YY ;
			gst . PY = gst . WY + gst . LY ;
			gst . QY = gst . KY + gst . SY ;
			gst . XY = gst . BY + gst . UY ;
			gst . NY = gst . RY + gst . ZY ;
			gst . DY = gst . GY + gst . EY ;
			gst . TY = gst . JY + gst . MY ;
			gst . YC = gst . HY + gst . OY ;
			gst . CC = gst . PY + gst . QY + gst . XY + gst . NY + gst . DY + gst . TY + gst . YC ;
			// Each two-amount sum is scaled by NVY with its own factor, and the seven results add
			// up to RC, which also becomes FY.
			gst . FC = NVY ( gst . PY , 0.009900990099009901 ) ;
			gst . VC = NVY ( gst . QY , 0.0196078431372549 ) ;
			gst . WC = NVY ( gst . XY , 0.02912621359223301 ) ;
			gst . KC = NVY ( gst . NY , 0.06542056074766354 ) ;
			gst . SC = NVY ( gst . DY , 0.07407407407407407 ) ;
			gst . UC = NVY ( gst . TY , 0.08256880733944955 ) ;
			gst . XC = NVY ( gst . YC , 0.09090909090909091 ) ;
			gst . RC = gst . FC + gst . VC + gst . WC + gst . KC + gst . SC + gst . UC + gst . XC ;
			gst . FY = gst . RC ;
			// AY joins B, CY and FY and is handed to T.SY.
			gst . AY = gst . B + gst . CY + gst . FY ;
			T . SY = gst . AY ;
			return JVL . V ( 3226 ) ;
		}
	}
}
