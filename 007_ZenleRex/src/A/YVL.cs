/*
 * Computes, checks and exports one numbered activity instance. The constructor picks the
 * instance's rows out of the tables T2124P1 to T2124P4 (and, for UCC instances, FCCA1972) by
 * matching each row's V to the instance number A. The range A falls in chooses one of three static
 * line maps. MT is the calculation entry point: it fills the CCA columns, the fishing credit,
 * income, the expense chart, net income, the ownership share and the reserve fields, writing every
 * result back into those same DataRows, where CH, IH, ZH, QT and UOY later read them. ZH builds a
 * CRAXML activity element, QT a fixed-width text record and UOY a TP1D form object, each by
 * walking the chosen line map. The static PCC copies an instance's four tables into another XAL,
 * and FCC overwrites them with JVL.V(211).
 */
using System;
using System.Data;
using System.Collections.Specialized;
using ZenleRex.TaxEngine2019.CRAXML;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace A
{
    /// <summary>
    /// Holds one activity instance: the four DataRows it computes on, the instance number DM that
    /// decides which of the four kinds it is, and the line map its exporters walk. Derived classes
    /// reach the same rows through JM, TM, HM and OM, and the kind tests through SCC, QCC, BCC and
    /// UCC.
    /// </summary>
    public class YVL : UFL
    {
        /// <summary>
        /// Builds the shared class list and the three line maps once, before the class is first
        /// used. Each map row is a triple: column 0 is the line identifier handed to KLY or written
        /// by QT and UOY, column 1 is the name of the DataRow column holding the amount, and column
        /// 2 selects which of the instance's rows that column lives in.
        /// </summary>
        static YVL()
        {
            // The 52 class numbers MT accepts; a CCA row whose class is not in this list gets no
            // sums and a rate of 0. Fractional classes such as 10.1 and 14.11 sit beside their
            // whole-number neighbours and are matched with ==, so a stored class must equal the
            // literal exactly.
            ccaClasses = new double[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 10.1, 11, 12, 13, 14, 14.1, 14.11, 16, 17, 18, 20, 21, 22, 23, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 37, 38, 39, 40, 41, 42, 43, 43.1, 43.2, 44, 45, 46, 50, 52, 53, 54, 55 };

            // 48 rows for SCC and QCC instances: 35 tagged JVL.V(489) are read from businessRow, 7
            // tagged JVL.V(492) from ownershipRow and 6 tagged JVL.V(495) from ccaRow.
            string[,] businessLines = new string[48, 3];
            businessLines[0, 0] = JVL.V(408325); businessLines[0, 1] = JVL.V(408334); businessLines[0, 2] = JVL.V(489);
            businessLines[1, 0] = JVL.V(408345); businessLines[1, 1] = JVL.V(408354); businessLines[1, 2] = JVL.V(489);
            businessLines[2, 0] = JVL.V(408365); businessLines[2, 1] = JVL.V(408374); businessLines[2, 2] = JVL.V(489);
            businessLines[3, 0] = JVL.V(400219); businessLines[3, 1] = JVL.V(408389); businessLines[3, 2] = JVL.V(489);
            businessLines[4, 0] = JVL.V(408402); businessLines[4, 1] = JVL.V(408411); businessLines[4, 2] = JVL.V(489);
            businessLines[5, 0] = JVL.V(408422); businessLines[5, 1] = JVL.V(408431); businessLines[5, 2] = JVL.V(489);
            businessLines[6, 0] = JVL.V(408442); businessLines[6, 1] = JVL.V(408451); businessLines[6, 2] = JVL.V(489);
            businessLines[7, 0] = JVL.V(408462); businessLines[7, 1] = JVL.V(408471); businessLines[7, 2] = JVL.V(489);
            businessLines[8, 0] = JVL.V(408482); businessLines[8, 1] = JVL.V(408491); businessLines[8, 2] = JVL.V(489);
            businessLines[9, 0] = JVL.V(408502); businessLines[9, 1] = JVL.V(408511); businessLines[9, 2] = JVL.V(489);
            businessLines[10, 0] = JVL.V(408522); businessLines[10, 1] = JVL.V(408531); businessLines[10, 2] = JVL.V(489);
            businessLines[11, 0] = JVL.V(12575); businessLines[11, 1] = JVL.V(408542); businessLines[11, 2] = JVL.V(489);
            businessLines[12, 0] = JVL.V(408553); businessLines[12, 1] = JVL.V(408562); businessLines[12, 2] = JVL.V(489);
            businessLines[13, 0] = JVL.V(408573); businessLines[13, 1] = JVL.V(408582); businessLines[13, 2] = JVL.V(489);
            businessLines[14, 0] = JVL.V(408593); businessLines[14, 1] = JVL.V(408602); businessLines[14, 2] = JVL.V(489);
            businessLines[15, 0] = JVL.V(408613); businessLines[15, 1] = JVL.V(408622); businessLines[15, 2] = JVL.V(489);
            businessLines[16, 0] = JVL.V(408633); businessLines[16, 1] = JVL.V(408642); businessLines[16, 2] = JVL.V(489);
            businessLines[17, 0] = JVL.V(408653); businessLines[17, 1] = JVL.V(408662); businessLines[17, 2] = JVL.V(489);
            businessLines[18, 0] = JVL.V(408673); businessLines[18, 1] = JVL.V(408682); businessLines[18, 2] = JVL.V(489);
            businessLines[19, 0] = JVL.V(408693); businessLines[19, 1] = JVL.V(408702); businessLines[19, 2] = JVL.V(489);
            businessLines[20, 0] = JVL.V(408713); businessLines[20, 1] = JVL.V(408722); businessLines[20, 2] = JVL.V(489);
            businessLines[21, 0] = JVL.V(318); businessLines[21, 1] = JVL.V(408733); businessLines[21, 2] = JVL.V(489);
            businessLines[22, 0] = JVL.V(408744); businessLines[22, 1] = JVL.V(392180); businessLines[22, 2] = JVL.V(489);
            businessLines[23, 0] = JVL.V(408753); businessLines[23, 1] = JVL.V(392191); businessLines[23, 2] = JVL.V(489);
            businessLines[24, 0] = JVL.V(408762); businessLines[24, 1] = JVL.V(408771); businessLines[24, 2] = JVL.V(489);
            businessLines[25, 0] = JVL.V(408782); businessLines[25, 1] = JVL.V(408791); businessLines[25, 2] = JVL.V(489);
            businessLines[26, 0] = JVL.V(408802); businessLines[26, 1] = JVL.V(408811); businessLines[26, 2] = JVL.V(489);
            businessLines[27, 0] = JVL.V(408822); businessLines[27, 1] = JVL.V(408831); businessLines[27, 2] = JVL.V(489);
            businessLines[28, 0] = JVL.V(408842); businessLines[28, 1] = JVL.V(408851); businessLines[28, 2] = JVL.V(489);
            businessLines[29, 0] = JVL.V(339); businessLines[29, 1] = JVL.V(392202); businessLines[29, 2] = JVL.V(489);
            businessLines[30, 0] = JVL.V(408862); businessLines[30, 1] = JVL.V(408871); businessLines[30, 2] = JVL.V(489);
            businessLines[31, 0] = JVL.V(408882); businessLines[31, 1] = JVL.V(408891); businessLines[31, 2] = JVL.V(489);
            businessLines[32, 0] = JVL.V(406322); businessLines[32, 1] = JVL.V(406331); businessLines[32, 2] = JVL.V(489);
            businessLines[33, 0] = JVL.V(408902); businessLines[33, 1] = JVL.V(13452); businessLines[33, 2] = JVL.V(489);
            businessLines[34, 0] = JVL.V(12584); businessLines[34, 1] = JVL.V(408911); businessLines[34, 2] = JVL.V(489);

            // From here the rows are tagged JVL.V(492), so ZH, QT and UOY read their amounts from
            // ownershipRow.
            businessLines[35, 0] = JVL.V(406713); businessLines[35, 1] = JVL.V(406722); businessLines[35, 2] = JVL.V(492);
            businessLines[36, 0] = JVL.V(407937); businessLines[36, 1] = JVL.V(392339); businessLines[36, 2] = JVL.V(492);
            businessLines[37, 0] = JVL.V(407946); businessLines[37, 1] = JVL.V(392295); businessLines[37, 2] = JVL.V(492);
            businessLines[38, 0] = JVL.V(12611); businessLines[38, 1] = JVL.V(406733); businessLines[38, 2] = JVL.V(492);
            businessLines[39, 0] = JVL.V(406826); businessLines[39, 1] = JVL.V(406835); businessLines[39, 2] = JVL.V(492);
            businessLines[40, 0] = JVL.V(406846); businessLines[40, 1] = JVL.V(406855); businessLines[40, 2] = JVL.V(492);
            businessLines[41, 0] = JVL.V(406866); businessLines[41, 1] = JVL.V(406875); businessLines[41, 2] = JVL.V(492);

            // The last six rows are tagged JVL.V(495) and read from ccaRow; the other two maps end
            // with the same six rows.
            businessLines[42, 0] = JVL.V(407955); businessLines[42, 1] = JVL.V(407964); businessLines[42, 2] = JVL.V(495);
            businessLines[43, 0] = JVL.V(407975); businessLines[43, 1] = JVL.V(407984); businessLines[43, 2] = JVL.V(495);
            businessLines[44, 0] = JVL.V(407995); businessLines[44, 1] = JVL.V(408004); businessLines[44, 2] = JVL.V(495);
            businessLines[45, 0] = JVL.V(408015); businessLines[45, 1] = JVL.V(408024); businessLines[45, 2] = JVL.V(495);
            businessLines[46, 0] = JVL.V(406746); businessLines[46, 1] = JVL.V(406755); businessLines[46, 2] = JVL.V(495);
            businessLines[47, 0] = JVL.V(406766); businessLines[47, 1] = JVL.V(406775); businessLines[47, 2] = JVL.V(495);

            // Stored by reference, so every SCC or QCC instance later shares this one array
            // through lineMap.
            businessLineMap = businessLines;


            // 40 rows for BCC instances. This is the business map without its rows 4 to 11: rows 0
            // to 3 and 12 to 47 of that map reappear here in the same order, giving 27 businessRow
            // lines, 7 ownershipRow lines and 6 ccaRow lines.
            string[,] professionalLines = new string[40, 3];
            professionalLines[0, 0] = JVL.V(408325); professionalLines[0, 1] = JVL.V(408334); professionalLines[0, 2] = JVL.V(489);
            professionalLines[1, 0] = JVL.V(408345); professionalLines[1, 1] = JVL.V(408354); professionalLines[1, 2] = JVL.V(489);
            professionalLines[2, 0] = JVL.V(408365); professionalLines[2, 1] = JVL.V(408374); professionalLines[2, 2] = JVL.V(489);
            professionalLines[3, 0] = JVL.V(400219); professionalLines[3, 1] = JVL.V(408389); professionalLines[3, 2] = JVL.V(489);
            professionalLines[4, 0] = JVL.V(408553); professionalLines[4, 1] = JVL.V(408562); professionalLines[4, 2] = JVL.V(489);
            professionalLines[5, 0] = JVL.V(408573); professionalLines[5, 1] = JVL.V(408582); professionalLines[5, 2] = JVL.V(489);
            professionalLines[6, 0] = JVL.V(408593); professionalLines[6, 1] = JVL.V(408602); professionalLines[6, 2] = JVL.V(489);
            professionalLines[7, 0] = JVL.V(408613); professionalLines[7, 1] = JVL.V(408622); professionalLines[7, 2] = JVL.V(489);
            professionalLines[8, 0] = JVL.V(408633); professionalLines[8, 1] = JVL.V(408642); professionalLines[8, 2] = JVL.V(489);
            professionalLines[9, 0] = JVL.V(408653); professionalLines[9, 1] = JVL.V(408662); professionalLines[9, 2] = JVL.V(489);
            professionalLines[10, 0] = JVL.V(408673); professionalLines[10, 1] = JVL.V(408682); professionalLines[10, 2] = JVL.V(489);
            professionalLines[11, 0] = JVL.V(408693); professionalLines[11, 1] = JVL.V(408702); professionalLines[11, 2] = JVL.V(489);
            professionalLines[12, 0] = JVL.V(408713); professionalLines[12, 1] = JVL.V(408722); professionalLines[12, 2] = JVL.V(489);
            professionalLines[13, 0] = JVL.V(318); professionalLines[13, 1] = JVL.V(408733); professionalLines[13, 2] = JVL.V(489);
            professionalLines[14, 0] = JVL.V(408744); professionalLines[14, 1] = JVL.V(392180); professionalLines[14, 2] = JVL.V(489);
            professionalLines[15, 0] = JVL.V(408753); professionalLines[15, 1] = JVL.V(392191); professionalLines[15, 2] = JVL.V(489);
            professionalLines[16, 0] = JVL.V(408762); professionalLines[16, 1] = JVL.V(408771); professionalLines[16, 2] = JVL.V(489);
            professionalLines[17, 0] = JVL.V(408782); professionalLines[17, 1] = JVL.V(408791); professionalLines[17, 2] = JVL.V(489);
            professionalLines[18, 0] = JVL.V(408802); professionalLines[18, 1] = JVL.V(408811); professionalLines[18, 2] = JVL.V(489);
            professionalLines[19, 0] = JVL.V(408822); professionalLines[19, 1] = JVL.V(408831); professionalLines[19, 2] = JVL.V(489);
            professionalLines[20, 0] = JVL.V(408842); professionalLines[20, 1] = JVL.V(408851); professionalLines[20, 2] = JVL.V(489);
            professionalLines[21, 0] = JVL.V(339); professionalLines[21, 1] = JVL.V(392202); professionalLines[21, 2] = JVL.V(489);
            professionalLines[22, 0] = JVL.V(408862); professionalLines[22, 1] = JVL.V(408871); professionalLines[22, 2] = JVL.V(489);
            professionalLines[23, 0] = JVL.V(408882); professionalLines[23, 1] = JVL.V(408891); professionalLines[23, 2] = JVL.V(489);
            professionalLines[24, 0] = JVL.V(406322); professionalLines[24, 1] = JVL.V(406331); professionalLines[24, 2] = JVL.V(489);
            professionalLines[25, 0] = JVL.V(408902); professionalLines[25, 1] = JVL.V(13452); professionalLines[25, 2] = JVL.V(489);
            professionalLines[26, 0] = JVL.V(12584); professionalLines[26, 1] = JVL.V(408911); professionalLines[26, 2] = JVL.V(489);

            professionalLines[27, 0] = JVL.V(406713); professionalLines[27, 1] = JVL.V(406722); professionalLines[27, 2] = JVL.V(492);
            professionalLines[28, 0] = JVL.V(407937); professionalLines[28, 1] = JVL.V(392339); professionalLines[28, 2] = JVL.V(492);
            professionalLines[29, 0] = JVL.V(407946); professionalLines[29, 1] = JVL.V(392295); professionalLines[29, 2] = JVL.V(492);
            professionalLines[30, 0] = JVL.V(12611); professionalLines[30, 1] = JVL.V(406733); professionalLines[30, 2] = JVL.V(492);
            professionalLines[31, 0] = JVL.V(406826); professionalLines[31, 1] = JVL.V(406835); professionalLines[31, 2] = JVL.V(492);
            professionalLines[32, 0] = JVL.V(406846); professionalLines[32, 1] = JVL.V(406855); professionalLines[32, 2] = JVL.V(492);
            professionalLines[33, 0] = JVL.V(406866); professionalLines[33, 1] = JVL.V(406875); professionalLines[33, 2] = JVL.V(492);

            professionalLines[34, 0] = JVL.V(407955); professionalLines[34, 1] = JVL.V(407964); professionalLines[34, 2] = JVL.V(495);
            professionalLines[35, 0] = JVL.V(407975); professionalLines[35, 1] = JVL.V(407984); professionalLines[35, 2] = JVL.V(495);
            professionalLines[36, 0] = JVL.V(407995); professionalLines[36, 1] = JVL.V(408004); professionalLines[36, 2] = JVL.V(495);
            professionalLines[37, 0] = JVL.V(408015); professionalLines[37, 1] = JVL.V(408024); professionalLines[37, 2] = JVL.V(495);
            professionalLines[38, 0] = JVL.V(406746); professionalLines[38, 1] = JVL.V(406755); professionalLines[38, 2] = JVL.V(495);
            professionalLines[39, 0] = JVL.V(406766); professionalLines[39, 1] = JVL.V(406775); professionalLines[39, 2] = JVL.V(495);

            professionalLineMap = professionalLines;

            // 32 rows for UCC instances: 20 read from businessRow, 6 from ownershipRow and 6 from
            // ccaRow. Many entries reuse business-map lines. Rows 0, 2, 3, 5, 12 and 15 carry
            // identifiers found in neither of the other maps.
            string[,] fishingLines = new string[32, 3];
            fishingLines[0, 0] = JVL.V(405182); fishingLines[0, 1] = JVL.V(408924); fishingLines[0, 2] = JVL.V(489);
            fishingLines[1, 0] = JVL.V(400219); fishingLines[1, 1] = JVL.V(408389); fishingLines[1, 2] = JVL.V(489);
            fishingLines[2, 0] = JVL.V(408933); fishingLines[2, 1] = JVL.V(408942); fishingLines[2, 2] = JVL.V(489);

            fishingLines[3, 0] = JVL.V(408953); fishingLines[3, 1] = JVL.V(408962); fishingLines[3, 2] = JVL.V(489);
            fishingLines[4, 0] = JVL.V(408633); fishingLines[4, 1] = JVL.V(408642); fishingLines[4, 2] = JVL.V(489);
            fishingLines[5, 0] = JVL.V(408973); fishingLines[5, 1] = JVL.V(408982); fishingLines[5, 2] = JVL.V(489);
            fishingLines[6, 0] = JVL.V(408653); fishingLines[6, 1] = JVL.V(408662); fishingLines[6, 2] = JVL.V(489);
            fishingLines[7, 0] = JVL.V(408673); fishingLines[7, 1] = JVL.V(408682); fishingLines[7, 2] = JVL.V(489);
            fishingLines[8, 0] = JVL.V(318); fishingLines[8, 1] = JVL.V(408733); fishingLines[8, 2] = JVL.V(489);
            fishingLines[9, 0] = JVL.V(408593); fishingLines[9, 1] = JVL.V(408602); fishingLines[9, 2] = JVL.V(489);
            fishingLines[10, 0] = JVL.V(408744); fishingLines[10, 1] = JVL.V(392180); fishingLines[10, 2] = JVL.V(489);
            fishingLines[11, 0] = JVL.V(408753); fishingLines[11, 1] = JVL.V(392191); fishingLines[11, 2] = JVL.V(489);
            fishingLines[12, 0] = JVL.V(408993); fishingLines[12, 1] = JVL.V(409002); fishingLines[12, 2] = JVL.V(489);
            fishingLines[13, 0] = JVL.V(408782); fishingLines[13, 1] = JVL.V(408791); fishingLines[13, 2] = JVL.V(489);
            fishingLines[14, 0] = JVL.V(408842); fishingLines[14, 1] = JVL.V(408851); fishingLines[14, 2] = JVL.V(489);
            fishingLines[15, 0] = JVL.V(409013); fishingLines[15, 1] = JVL.V(409022); fishingLines[15, 2] = JVL.V(489);
            fishingLines[16, 0] = JVL.V(408882); fishingLines[16, 1] = JVL.V(408891); fishingLines[16, 2] = JVL.V(489);
            fishingLines[17, 0] = JVL.V(406322); fishingLines[17, 1] = JVL.V(406331); fishingLines[17, 2] = JVL.V(489);
            fishingLines[18, 0] = JVL.V(408902); fishingLines[18, 1] = JVL.V(13452); fishingLines[18, 2] = JVL.V(489);
            fishingLines[19, 0] = JVL.V(12584); fishingLines[19, 1] = JVL.V(408911); fishingLines[19, 2] = JVL.V(489);

            // The ownership group has six rows here, one fewer than in the other two maps, which
            // also carry the JVL.V(406713) line.
            fishingLines[20, 0] = JVL.V(407937); fishingLines[20, 1] = JVL.V(392339); fishingLines[20, 2] = JVL.V(492);
            fishingLines[21, 0] = JVL.V(407946); fishingLines[21, 1] = JVL.V(392295); fishingLines[21, 2] = JVL.V(492);
            fishingLines[22, 0] = JVL.V(12611); fishingLines[22, 1] = JVL.V(406733); fishingLines[22, 2] = JVL.V(492);
            fishingLines[23, 0] = JVL.V(406826); fishingLines[23, 1] = JVL.V(406835); fishingLines[23, 2] = JVL.V(492);
            fishingLines[24, 0] = JVL.V(406846); fishingLines[24, 1] = JVL.V(406855); fishingLines[24, 2] = JVL.V(492);
            fishingLines[25, 0] = JVL.V(406866); fishingLines[25, 1] = JVL.V(406875); fishingLines[25, 2] = JVL.V(492);

            fishingLines[26, 0] = JVL.V(407955); fishingLines[26, 1] = JVL.V(407964); fishingLines[26, 2] = JVL.V(495);
            fishingLines[27, 0] = JVL.V(407975); fishingLines[27, 1] = JVL.V(407984); fishingLines[27, 2] = JVL.V(495);
            fishingLines[28, 0] = JVL.V(407995); fishingLines[28, 1] = JVL.V(408004); fishingLines[28, 2] = JVL.V(495);
            fishingLines[29, 0] = JVL.V(408015); fishingLines[29, 1] = JVL.V(408024); fishingLines[29, 2] = JVL.V(495);
            fishingLines[30, 0] = JVL.V(406746); fishingLines[30, 1] = JVL.V(406755); fishingLines[30, 2] = JVL.V(495);
            fishingLines[31, 0] = JVL.V(406766); fishingLines[31, 1] = JVL.V(406775); fishingLines[31, 2] = JVL.V(495);

            // Like the other maps, shared by reference by every UCC instance.
            fishingLineMap = fishingLines;
        }

        /// <summary>
        /// Binds the object to instance A of XAL C. Each of the four loops scans a table for the
        /// row whose V equals A and stops there. If no row matches, the loop variable keeps the
        /// last row it visited, and it stays null when the table is empty; PCC and FCC use the same
        /// lookup.
        /// </summary>
        public YVL(XAL C, int A)
          : base(C)
        {
            foreach (DataRow row in Z.PA.T2124P1.Rows)
            {
                // The as cast yields null for a row of another type, so every row of these tables
                // has to be of the expected row class before V can be read.
                businessRow = row as HHV;
                if (businessRow.V == A)
                {
                    break;
                }
            }
            foreach (DataRow row in Z.PA.T2124P2.Rows)
            {
                ownershipRow = row as OHV;
                if (ownershipRow.V == A)
                {
                    break;
                }
            }
            foreach (DataRow row in Z.PA.T2124P3.Rows)
            {
                ccaRow = row as IOV;
                if (ccaRow.V == A)
                {
                    break;
                }
            }
            foreach (DataRow row in Z.PA.T2124P4.Rows)
            {
                expenseRow = row as YOV;
                if (expenseRow.V == A)
                {
                    break;
                }
            }

            // Copies the located rows into the protected fields, so derived classes work on the
            // same objects rather than doing separate lookups.
            JM = businessRow;
            TM = ownershipRow;
            HM = ccaRow;
            OM = expenseRow;
            // Reset here. Only the UCC branch below looks a credit row up, so for the other kinds
            // fishingCreditRow stays null and MT adds no fishing credit.
            fishingCreditRow = null;
            // DM drives every kind test and so every branch in MT, CH and the exporters. A
            // negative A still satisfies SCC, but from 24 up no test matches, and lineMap and
            // formTitle stay null.
            DM = A;

            if (SCC)
            {
                lineMap = businessLineMap;
                // The title ordinal is A + 1, so instance 0 shows as 1 and instance 5 as 6.
                formTitle = JVL.V(408229) + (A + 1) + JVL.V(1919);
                // WC and KC get the opposite pair of values in the BCC branch; MT puts these same
                // pairs back when its mismatch checks fire.
                businessRow.WC = JVL.V(513);
                businessRow.KC = JVL.V(13188);
            }
            else if (QCC)
            {
                lineMap = businessLineMap;
                // Subtracts the range start 6 so the numbering restarts: A = 8 gives 8 - 6 + 1 =
                // 3.
                formTitle = JVL.V(408252) + (A - 6 + 1) + JVL.V(1919);
                businessRow.WC = JVL.V(513);
                businessRow.KC = JVL.V(13188);
            }
            else if (BCC)
            {
                lineMap = professionalLineMap;
                // Example: A = 13 with RM = 12 gives a title ordinal of 2.
                formTitle = JVL.V(408289) + (A - RM + 1) + JVL.V(1919);
                businessRow.KC = JVL.V(513);
                businessRow.WC = JVL.V(13188);
            }
            else if (UCC)
            {
                lineMap = fishingLineMap;
                formTitle = JVL.V(408312) + (A - ZM + 1) + JVL.V(1919);
                // Both fields get the same JVL.V(13188) value here, unlike the other kinds, which
                // give each field a different value.
                businessRow.KC = JVL.V(13188);
                businessRow.WC = JVL.V(13188);

                // Looks up the credit row with the same match-on-V scan. With no match it holds
                // the last row, and with an empty FCCA1972 table it stays null.
                foreach (DataRow row in Z.PA.FCCA1972.Rows)
                {
                    fishingCreditRow = row as CDV;
                    if (fishingCreditRow.V == A)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only access to businessRow for derived classes; it is the same object the
        /// constructor stored in JM.
        /// </summary>
        protected HHV KCC
        {
            get
            {
                return businessRow;
            }
        }

        /// <summary>
        /// True for DM below 6, negative values included; this is the first of four adjoining
        /// ranges.
        /// </summary>
        protected bool SCC
        {
            get
            {
                return DM < 6;
            }
        }

        /// <summary>
        /// DM from 6 up to RM - 1, that is 6 to 11 with RM = 12.
        /// </summary>
        protected bool QCC
        {
            get
            {
                return DM >= 6 && DM < RM;
            }
        }

        /// <summary>
        /// DM from RM to ZM - 1, that is 12 to 17.
        /// </summary>
        protected bool BCC
        {
            get
            {
                return DM >= RM && DM < ZM;
            }
        }

        /// <summary>
        /// DM from ZM to ZM + 5, that is 18 to 23; DM of 24 or more matches none of the four tests.
        /// </summary>
        protected bool UCC
        {
            get
            {
                return DM >= ZM && DM < ZM + 6;
            }
        }

        /// <summary>
        /// Reads the class of CCA row number row from its class column and asks YCC. netAdditions
        /// is passed on, but YCC does not read it.
        /// </summary>
        private bool AppliesHalfYearRule(int row, double netAdditions)
        {
            double ccaClass = ReadDouble(ccaRow[JVL.V(20375) + row]);
            return YCC(ccaClass, netAdditions);
        }

        /// <summary>
        /// Write-only hook with an empty body. ComputeBusinessIncome sets it to true for instance 0
        /// when RAY accepts trustIncome, and a derived class can override it to react.
        /// </summary>
        protected virtual bool QCY
        {
            set
            {
            }
        }

        /// <summary>
        /// Decides whether MT halves net additions for a CCA row. It returns false only when the
        /// class truncates to 52, so 52 and any 52.x skip the halving, while every other class, 0
        /// included, gets it. A is not read.
        /// </summary>
        protected bool YCC(double C, double A)
        {
            if ((int)C == 52)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the yearly rate, in percent, that MT multiplies into each CCA row's base. The
        /// fractional classes are tested first because the switch truncates C to an int: without
        /// them, 14.1 would fall to case 14 and get 100 instead of 5, and 43.2 would get 30 instead
        /// of 50. A class with no case returns 0, so its allowance becomes 0.
        /// </summary>
        protected double MYC(double C)
        {
            if (EAY(C, 10.1) || EAY(C, 43.1))
            {
                return 30.0;
            }
            if (EAY(C, 43.2))
            {
                return 50.0;
            }
            if (EAY(C, 8.1))
            {
                return 33.333;
            }
            if (EAY(C, 14.1))
            {
                return 5.0;
            }
            if (EAY(C, 14.11))
            {
                return 7.0;
            }
            // Each case returns a percentage. For example, MT turns a base of 12 000 in class 8
            // into 12 000 × 20 / 100 = 2 400.
            switch ((int)C)
            {
                case 1:
                    return 4.0;
                case 2:
                case 4:
                    return 6.0;
                case 3:
                case 26:
                    return 5.0;
                case 5:
                case 6:
                    return 10.0;
                case 7:
                    return 15.0;
                case 8:
                    return 20.0;
                case 9:
                case 39:
                case 41:
                case 44:
                    return 25.0;
                case 10:
                case 28:
                case 38:
                case 40:
                case 43:
                case 46:
                case 54:
                    return 30.0;
                case 11:
                    return 35.0;
                case 12:
                case 13:
                case 14:
                case 23:
                case 25:
                case 27:
                case 34:
                case 52:
                    return 100.0;
                case 16:
                    return 40.0;
                case 17:
                    return 8.0;
                case 18:
                    return 60.0;
                case 20:
                    return 20.0;
                case 21:
                case 22:
                case 29:
                case 53:
                    return 50.0;
                case 50:
                    return 55.0;
                case 30:
                case 55:
                    return 40.0;
                case 31:
                    return 5.0;
                case 32:
                    return 10.0;
                case 42:
                    return 12.0;
                case 33:
                case 37:
                    return 15.0;
                case 35:
                    return 7.0;
                case 45:
                    return 45.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// UCC instances check the code with VYC and all others with AYC; CH uses this to validate
        /// E.
        /// </summary>
        private bool IsValidIndustryCode(string code)
        {
            if (UCC)
            {
                return VYC(code);
            }
            return AYC(code);
        }

        /// <summary>
        /// Fills two per-row columns from ten (class, amount) pairs of the same ccaRow. The first
        /// total adds every amount whose class field equals ccaClass; the second adds the subset
        /// that also passes the pair's flag method and OVY on its companion field. MT reads the
        /// first as additions and the second as eligible additions. The ten amounts OW to QP must
        /// already be derived, which MT does just before its class loop.
        /// </summary>
        private void SumAdditions(double ccaClass, int row)
        {
            double total = 0.0;
            // Compares with exact double equality, so a class entered as 43.1 only matches a field
            // holding that same double.
            if (ccaRow.YW == ccaClass)
            {
                total += ccaRow.OW;
            }
            if (ccaRow.CW == ccaClass)
            {
                total += ccaRow.IL;
            }
            if (ccaRow.FW == ccaClass)
            {
                total += ccaRow.YL;
            }
            if (ccaRow.AW == ccaClass)
            {
                total += ccaRow.FL;
            }
            if (ccaRow.VW == ccaClass)
            {
                total += ccaRow.VL;
            }
            if (ccaRow.WW == ccaClass)
            {
                total += ccaRow.WL;
            }
            if (ccaRow.RL == ccaClass)
            {
                total += ccaRow.LP;
            }
            if (ccaRow.ZL == ccaClass)
            {
                total += ccaRow.PP;
            }
            if (ccaRow.GL == ccaClass)
            {
                total += ccaRow.KP;
            }
            if (ccaRow.EL == ccaClass)
            {
                total += ccaRow.QP;
            }

            // Stored under JVL.V(20385) plus the row number, the column MT reads back as
            // additions.
            ccaRow[JVL.V(20385) + row] = total;

            // Second pass: a pair counts only when its flag method returns false and OVY accepts
            // its companion field.
            total = 0.0;

            if (ccaRow.YW == ccaClass && !ccaRow.PH())
            {
                if (OVY(ccaRow.PL))
                {
                    total += ccaRow.OW;
                }
            }
            if (ccaRow.CW == ccaClass && !ccaRow.SH())
            {
                if (OVY(ccaRow.KL))
                {
                    total += ccaRow.IL;
                }
            }
            if (ccaRow.FW == ccaClass && !ccaRow.BH())
            {
                if (OVY(ccaRow.SL))
                {
                    total += ccaRow.YL;
                }
            }
            if (ccaRow.AW == ccaClass && !ccaRow.XH())
            {
                if (OVY(ccaRow.QL))
                {
                    total += ccaRow.FL;
                }
            }
            if (ccaRow.VW == ccaClass)
            {
                if (!ccaRow.ZH() && OVY(ccaRow.BL))
                {
                    total += ccaRow.VL;
                }
            }
            if (ccaRow.WW == ccaClass)
            {
                if (!ccaRow.GH() && OVY(ccaRow.UL))
                {
                    total += ccaRow.WL;
                }
            }
            if (ccaRow.RL == ccaClass)
            {
                if (!ccaRow.QIY())
                {
                    if (OVY(ccaRow.BP))
                    {
                        total += ccaRow.LP;
                    }
                }
            }
            if (ccaRow.ZL == ccaClass)
            {
                if (!ccaRow.UIY())
                {
                    if (OVY(ccaRow.UP))
                    {
                        total += ccaRow.PP;
                    }
                }
            }
            if (ccaRow.GL == ccaClass)
            {
                if (!ccaRow.RIY())
                {
                    if (OVY(ccaRow.XP))
                    {
                        total += ccaRow.KP;
                    }
                }
            }
            if (ccaRow.EL == ccaClass && !ccaRow.NIY())
            {
                if (OVY(ccaRow.RP))
                {
                    total += ccaRow.QP;
                }
            }
            // The name adds JVL.V(392399) after the row number, which keeps it apart from the
            // disposition column that SumDispositions writes under the same JVL.V(20390) prefix.
            ccaRow[JVL.V(20390) + row + JVL.V(392399)] = total;
        }

        /// <summary>
        /// Adds the six disposition amounts (FK, AK, VK, JK, MK, TK) whose class fields equal
        /// ccaClass and stores the sum for the row. MT derives those six from their source fields
        /// before it calls this.
        /// </summary>
        private void SumDispositions(double ccaClass, int row)
        {
            double total = 0.0;
            // NP is cast to double before comparing; the other five class fields are compared as
            // they are.
            if ((double)ccaRow.NP == ccaClass)
            {
                total += ccaRow.FK;
            }
            if (ccaRow.GP == ccaClass)
            {
                total += ccaRow.AK;
            }
            if (ccaRow.EP == ccaClass)
            {
                total += ccaRow.VK;
            }
            if (ccaRow.PK == ccaClass)
            {
                total += ccaRow.JK;
            }
            if (ccaRow.KK == ccaClass)
            {
                total += ccaRow.MK;
            }
            if (ccaRow.QK == ccaClass)
            {
                total += ccaRow.TK;
            }
            ccaRow[JVL.V(20390) + row] = total;
        }

        /// <summary>
        /// Works out the expense chart on expenseRow and hands its total to businessRow.JF, which
        /// the net income methods add into WA. MT therefore runs it after the income step and
        /// before the net income step. Two figures are capped at ten times another, two ZVY results
        /// are capped by a limit, and two groups of eight lines are scaled by a ratio.
        /// </summary>
        private void ComputeExpenseChart()
        {
            double value = 0.0;
            // Cap example: DY = 50 and NY = 700 give GY = 500, so JY and K become 500; with NY =
            // 300 they stay 300.
            expenseRow.GY = 10.0 * expenseRow.DY;
            expenseRow.JY = expenseRow.NY;
            if (expenseRow.JY > expenseRow.GY)
            {
                expenseRow.JY = expenseRow.GY;
            }
            expenseRow.K = expenseRow.JY;

            // Same cap on a second pair: TY is ten times OY, and YC is MY held at or below TY
            // before being copied to AY.
            expenseRow.TY = 10.0 * expenseRow.OY;
            expenseRow.YC = expenseRow.MY;
            if (expenseRow.YC > expenseRow.TY)
            {
                expenseRow.YC = expenseRow.TY;
            }
            expenseRow.AY = expenseRow.YC;

            // KC records 85 percent of SC. UC is ZVY of XC and FC, and ZC then takes the smaller
            // of UC and RC before being copied to U.
            expenseRow.KC = expenseRow.SC * 0.85;
            expenseRow.UC = ZVY(expenseRow.XC, expenseRow.FC);
            expenseRow.ZC = expenseRow.UC;
            if (expenseRow.ZC > expenseRow.RC)
            {
                expenseRow.ZC = expenseRow.RC;
            }
            expenseRow.U = expenseRow.ZC;

            // Same pattern with MC, HC, GC and OC, ending in PY.
            expenseRow.JC = expenseRow.MC * 0.85;
            expenseRow.TC = ZVY(expenseRow.HC, expenseRow.GC);
            expenseRow.IF = expenseRow.TC;
            if (expenseRow.IF > expenseRow.OC)
            {
                expenseRow.IF = expenseRow.OC;
            }
            expenseRow.PY = expenseRow.IF;

            value = 0.0;
            for (int line = 3; line <= 10; line++)
            {
                value += ReadDouble(expenseRow[JVL.V(393376) + line + JVL.V(489)]);
            }
            expenseRow.D = value;

            value = 0.0;
            // The share W / L is taken only when RAY accepts L, and it is capped at 1; otherwise
            // it stays 0 and M becomes 0. Example: W = 300, L = 1 200 and D = 4 000 give 0.25 and
            // M = 1 000. CH reports W above L separately.
            if (RAY(expenseRow.L))
            {
                value = (double)expenseRow.W / (double)expenseRow.L;
                if (value > 1.0)
                {
                    value = 1.0;
                }
            }
            expenseRow.M = expenseRow.D * value;
            expenseRow.IY = expenseRow.M + expenseRow.T + expenseRow.O;

            value = 0.0;
            // Second group: the same eight line numbers, but with the JVL.V(492) suffix.
            for (int line = 3; line <= 10; line++)
            {
                value += ReadDouble(expenseRow[JVL.V(393376) + line + JVL.V(492)]);
            }
            expenseRow.QY = value;

            value = 0.0;
            // Unlike the first group, this ratio has no upper cap, so YY larger than CY scales QY
            // up.
            if (RAY(expenseRow.CY))
            {
                value = expenseRow.YY / expenseRow.CY;
            }
            expenseRow.BY = expenseRow.QY * value;
            expenseRow.RY = expenseRow.BY + expenseRow.UY + expenseRow.XY;

            // Sum of both groups. JF on businessRow is one of the twenty terms of WA in the
            // business and professional net income methods, and one of the fifteen in the fishing
            // one.
            expenseRow.ZY = expenseRow.IY + expenseRow.RY;
            businessRow.JF = expenseRow.ZY;
        }

        /// <summary>
        /// Sum of AY and VY on ownershipRow; the same two fields open the seven-term BY in
        /// ComputeOwnershipAdjustments.
        /// </summary>
        protected double XCC
        {
            get
            {
                return ownershipRow.AY + ownershipRow.VY;
            }
        }

        /// <summary>
        /// Returns 1.0 unless both XY and UY are nonzero.
        /// </summary>
        protected double RCC
        {
            // XY is written by ComputeOwnershipAdjustments, so after MT it holds ZVY of BY and UY
            // from that run.
            get
            {
                if (RAY(ownershipRow.XY))
                {
                    if (RAY(ownershipRow.UY))
                    {
                        return ownershipRow.XY / ownershipRow.UY;
                    }
                }
                return 1.0;
            }
        }

        /// <summary>
        /// Derives the amount B that MT subtracts from Q to get U. BY sums seven ownershipRow
        /// fields, XY is ZVY of BY and UY, NY adds RY and ZY, and DY is the smaller of NY and GY,
        /// where GY is Q floored at 0. Q must be set before the call, which MT does just above it.
        /// </summary>
        private void ComputeOwnershipAdjustments()
        {
            ownershipRow.BY = ownershipRow.AY + ownershipRow.VY + ownershipRow.WY + ownershipRow.LY + ownershipRow.PY + ownershipRow.KY + ownershipRow.SY;
            ownershipRow.XY = ZVY(ownershipRow.BY, ownershipRow.UY);
            ownershipRow.NY = ownershipRow.XY + ownershipRow.RY + ownershipRow.ZY;

            // Example: Q = -50 gives GY = 0 and so B = 0; Q = 1 000 with NY = 300 gives B = 300,
            // and MT then sets U = 700.
            if (ownershipRow.Q < 0)
            {
                ownershipRow.GY = 0;
            }
            else
            {
                ownershipRow.GY = ownershipRow.Q;
            }

            // EY is kept as ZVY of NY and GY; B does not depend on it.
            ownershipRow.EY = ZVY(ownershipRow.NY, ownershipRow.GY);
            if (ownershipRow.NY < ownershipRow.GY)
            {
                ownershipRow.DY = ownershipRow.NY;
            }
            else
            {
                ownershipRow.DY = ownershipRow.GY;
            }
            ownershipRow.B = ownershipRow.DY;
        }

        private double ReadDouble(object value)
        {
            try
            {
                return System.Convert.ToDouble(value);
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Income for SCC and QCC instances. It first zeroes eleven businessRow fields, then sets
        /// DA only for instance 6 (from SVY) and for instance UM = 0 (from SVY plus trustIncome
        /// from PAY); every other instance keeps DA at 0. The rest chains into DC and into PF, from
        /// which ComputeBusinessNetIncome later subtracts KA.
        /// </summary>
        private void ComputeBusinessIncome()
        {
            businessRow.DA = 0.0;
            businessRow.TA = 0.0;
            businessRow.HA = 0.0;
            businessRow.JY = 0.0;
            businessRow.MY = 0.0;
            businessRow.TY = 0.0;
            businessRow.OY = 0.0;
            businessRow.YC = 0.0;
            businessRow.CC = 0.0;
            businessRow.FC = 0.0;
            businessRow.UC = 0.0;

            if (QCC)
            {
                if (DM == 6)
                {
                    businessRow.DA = SVY(JVL.V(4167), JVL.V(4182));
                }
            }
            else if (SCC)
            {
                if (DM == UM)
                {
                    // A trustIncome accepted by RAY is added into DA and also sets QCY, which
                    // derived classes may override.
                    double trustIncome = PAY(JVL.V(3109));
                    businessRow.DA = SVY(JVL.V(4167), JVL.V(15710)) + trustIncome;
                    if (RAY(trustIncome))
                    {
                        QCY = true;
                    }
                }
            }

            // Chain: UY = DA + JA, ZY = ZVY(UY, DY), EY = ZVY(NY, GY), XC = ZY + EY, and SC copies
            // XC.
            businessRow.UY = businessRow.DA + businessRow.JA;
            businessRow.ZY = ZVY(businessRow.UY, businessRow.DY);
            businessRow.EY = ZVY(businessRow.NY, businessRow.GY);
            businessRow.XC = businessRow.ZY + businessRow.EY;
            businessRow.SC = businessRow.XC;

            // DC ends up as RC + GC + ZC + XC, reached through NC and VC.
            businessRow.NC = businessRow.GC + businessRow.ZC;
            businessRow.VC = businessRow.RC + businessRow.NC;
            businessRow.DC = businessRow.VC + businessRow.XC;

            // FF adds five fields, and CH reports VF larger than FF for these kinds. PF is DC less
            // ZVY of FF and VF.
            businessRow.FF = businessRow.HC + businessRow.OC + businessRow.IF + businessRow.YF + businessRow.CF;
            businessRow.WF = ZVY(businessRow.FF, businessRow.VF);
            businessRow.PF = businessRow.DC - businessRow.WF;
        }

        /// <summary>
        /// Income for BCC instances. It zeroes six fields that the business path fills. It reads TA
        /// through SVY only for the first BCC instance (DM equal to RM) and otherwise keeps the
        /// stored TA, then builds XC and DC.
        /// </summary>
        private void ComputeProfessionalIncome()
        {
            businessRow.DA = 0.0;
            businessRow.JA = 0.0;
            businessRow.UY = 0.0;
            businessRow.SC = 0.0;
            businessRow.NY = 0.0;
            businessRow.GY = 0.0;

            if (DM == RM)
            {
                businessRow.TA = SVY(JVL.V(4167), JVL.V(15723));
            }

            // Chain: JY = TA + HA, YC = JY - OY, HY = MY - TY, XC = YC + CC + HY.
            businessRow.JY = businessRow.TA + businessRow.HA;
            businessRow.YC = businessRow.JY - businessRow.OY;
            businessRow.HY = businessRow.MY - businessRow.TY;

            businessRow.XC = businessRow.YC + businessRow.CC + businessRow.HY;
            businessRow.UC = businessRow.XC;

            // A negative XC is clamped. YC = -200, CC = 50 and HY = 0 give -150, so XC and UC both
            // become 0 and DC gets no negative part from them.
            if (businessRow.XC < 0)
            {
                businessRow.UC = 0;
                businessRow.XC = 0;
            }

            // Same DC build as the business path: RC + GC + ZC + XC.
            businessRow.NC = businessRow.GC + businessRow.ZC;
            businessRow.VC = businessRow.RC + businessRow.NC;
            businessRow.DC = businessRow.VC + businessRow.XC;
        }

        /// <summary>
        /// Income for UCC instances. Only the first one (DM equal to ZM) reads IV and DA through
        /// SVY, with DA being ZVY of the second amount and IV. Other instances get DA = 0 but keep
        /// whatever IV they hold, and IV is still one of the eight terms of DC.
        /// </summary>
        private void ComputeFishingIncome()
        {
            if (DM == ZM)
            {
                businessRow.IV = SVY(JVL.V(1223), JVL.V(13259));
                businessRow.DA = ZVY(SVY(JVL.V(1223), JVL.V(14930)), businessRow.IV);
            }
            else
            {
                businessRow.DA = 0.0;
            }
            businessRow.EA = businessRow.DA + businessRow.JA;
            businessRow.DC = businessRow.XA + businessRow.RA + businessRow.ZA + businessRow.NA + businessRow.GA + businessRow.EA + businessRow.IV + businessRow.YV;
        }

        /// <summary>
        /// Net result for SCC and QCC. WA sums twenty businessRow fields, JF from
        /// ComputeExpenseChart among them; KA adds PA (the claimed allowance plus any fishing
        /// credit, set in MT); and QA = PF - KA. MC and TC keep copies of DC and PF.
        /// </summary>
        private void ComputeBusinessNetIncome()
        {
            businessRow.WA = businessRow.KF + businessRow.SF + businessRow.QF + businessRow.BF + businessRow.UF + businessRow.XF + businessRow.RF + businessRow.ZF + businessRow.GF + businessRow.DF + businessRow.JF + businessRow.MF + businessRow.TF + businessRow.HF + businessRow.OF + businessRow.IA + businessRow.YA + businessRow.CA + businessRow.FA + businessRow.AA;
            businessRow.KA = businessRow.WA + businessRow.PA;
            businessRow.QA = businessRow.PF - businessRow.KA;
            // BA stores QA, but gets 1.0 instead when QA truncates to 0: QA = 0.4 or -0.7 both
            // give BA = 1.0, while QA = -3.2 gives -3.2.
            if ((int)businessRow.QA == 0)
            {
                businessRow.BA = 1.0;
            }
            else
            {
                businessRow.BA = businessRow.QA;
            }
            businessRow.MC = businessRow.DC;
            businessRow.TC = businessRow.PF;
        }

        /// <summary>
        /// Net result for BCC. It uses the same WA and KA as the business path, but QA subtracts KA
        /// from DC, since this path has no PF step. MC is 0 and TC copies DC.
        /// </summary>
        private void ComputeProfessionalNetIncome()
        {
            businessRow.MC = 0;
            businessRow.WA = businessRow.KF + businessRow.SF + businessRow.QF + businessRow.BF + businessRow.UF + businessRow.XF + businessRow.RF + businessRow.ZF + businessRow.GF + businessRow.DF + businessRow.JF + businessRow.MF + businessRow.TF + businessRow.HF + businessRow.OF + businessRow.IA + businessRow.YA + businessRow.CA + businessRow.FA + businessRow.AA;
            businessRow.KA = businessRow.WA + businessRow.PA;
            businessRow.QA = businessRow.DC - businessRow.KA;
            if ((int)businessRow.QA == 0)
            {
                businessRow.BA = 1.0;
            }
            else
            {
                businessRow.BA = businessRow.QA;
            }
            businessRow.MC = 0;
            businessRow.TC = businessRow.DC;

        }

        /// <summary>
        /// Net result for UCC. XV = KV + SV + QV - UV feeds a fifteen-term WA that differs from the
        /// other two kinds, and QA = DC - KA follows the same BA rule. MC and TC are left as they
        /// are.
        /// </summary>
        private void ComputeFishingNetIncome()
        {
            businessRow.BV = businessRow.KV + businessRow.SV + businessRow.QV;
            businessRow.XV = businessRow.BV - businessRow.UV;
            businessRow.WA = businessRow.AV + businessRow.VV + businessRow.UF + businessRow.WV + businessRow.XF + businessRow.RF + businessRow.DF + businessRow.QF + businessRow.JF + businessRow.MF + businessRow.PV + businessRow.HF + businessRow.YA + businessRow.XV + businessRow.AA;
            businessRow.KA = businessRow.WA + businessRow.PA;
            businessRow.QA = businessRow.DC - businessRow.KA;
            if ((int)businessRow.QA == 0)
            {
                businessRow.BA = 1.0;
            }
            else
            {
                businessRow.BA = businessRow.QA;
            }
        }

        /// <summary>
        /// Runs the whole calculation for this instance and writes every result into the four rows.
        /// The order is: date check, kind mismatch warnings, ownership percentage and identity
        /// fields, CCA table, fishing credit and PA, income, expense chart, net income, ownership
        /// share and adjustment, then JC, reserves and R, a kind-specific hook, and finally five
        /// percentage splits of QA. It returns an empty string when a date has the wrong length,
        /// and JVL.V(5979) otherwise.
        /// </summary>
        public override string MT()
        {
            // A date must be 8 characters or empty. Anything else raises DateNotValid, clears L
            // (the text the XML builders export as FiscalPeriodStartDate) and stops before any
            // calculation.
            string startDate = UAY(businessRow, JVL.V(408035));
            if ((startDate.Length != 8) && (startDate.Length != 0))
            {
                Z.NW(KKW.V, SKW.DateNotValid);
                businessRow.L = "";
                return "";
            }
            // Same rule for the end date, clearing P.
            string endDate = UAY(businessRow, JVL.V(408046));
            if ((endDate.Length != 8) && (endDate.Length != 0))
            {
                Z.NW(KKW.V, SKW.DateNotValid);
                businessRow.P = "";
                return "";
            }

            if (SCC || QCC)
            {
                // When OVY accepts column JVL.V(408057) on an SCC or QCC instance,
                // UseT2125Professional is raised and WC and KC are put back to the pair the
                // constructor gave this kind.
                if (OVY(businessRow, JVL.V(408057)))
                {
                    Z.NW(KKW.V, SKW.UseT2125Professional);
                    businessRow.WC = JVL.V(513);
                    businessRow.KC = JVL.V(13188);
                }
            }
            else if (BCC)
            {
                // The BCC counterpart: OVY on column JVL.V(408068) raises UseT2125Business and
                // restores the BCC pair of WC and KC.
                if (OVY(businessRow, JVL.V(408068)))
                {
                    Z.NW(KKW.V, SKW.UseT2125Business);
                    businessRow.KC = JVL.V(513);
                    businessRow.WC = JVL.V(13188);
                }
            }

            // AY is used as a percentage later, divided by 100 for the ownership share. A value
            // above 100 is reported and reset to 0, which the share step then treats as the whole
            // amount.
            if (businessRow.AY > 100)
            {
                Z.DW(KKW.V, SKW.InvaliPerValue, formTitle);
                businessRow.AY = 0;
            }
            // A is set to 0 and then overwritten with IY.A, so only IY.A remains.
            if (businessRow.EV() || (businessRow.W.Length == 0))
            {
                businessRow.A = 0;
                businessRow.A = IY.A;
            }

            // W is rebuilt on every run from two IY columns joined by JVL.V(224), after the empty
            // test above has been made.
            businessRow.W = UAY(IY, JVL.V(401138)) + JVL.V(224) + UAY(IY, JVL.V(401157));

            // Derives the ten addition amounts (OW to WL, LP to QP) and the six disposition
            // amounts (FK to VK, JK to TK) as ZVY of their source pairs, with XL, ZP, WK and HK as
            // group totals. SumAdditions and SumDispositions read these amounts, so this must come
            // first.
            ccaRow.OW = ZVY(ccaRow.UW, ccaRow.EW);
            ccaRow.IL = ZVY(ccaRow.XW, ccaRow.DW);
            ccaRow.YL = ZVY(ccaRow.RW, ccaRow.JW);
            ccaRow.FL = ZVY(ccaRow.ZW, ccaRow.MW);
            ccaRow.VL = ZVY(ccaRow.NW, ccaRow.TW);
            ccaRow.WL = ZVY(ccaRow.GW, ccaRow.HW);
            ccaRow.XL = ccaRow.OW + ccaRow.IL + ccaRow.YL + ccaRow.FL + ccaRow.VL + ccaRow.WL;

            ccaRow.LP = ZVY(ccaRow.HL, ccaRow.FP);
            ccaRow.PP = ZVY(ccaRow.OL, ccaRow.AP);
            ccaRow.KP = ZVY(ccaRow.IP, ccaRow.VP);
            ccaRow.QP = ZVY(ccaRow.YP, ccaRow.WP);
            ccaRow.ZP = ccaRow.LP + ccaRow.PP + ccaRow.KP + ccaRow.QP;

            ccaRow.FK = ZVY(ccaRow.TP, ccaRow.IK);
            ccaRow.AK = ZVY(ccaRow.HP, ccaRow.YK);
            ccaRow.VK = ZVY(ccaRow.OP, ccaRow.CK);
            ccaRow.WK = ccaRow.FK + ccaRow.AK + ccaRow.VK;

            ccaRow.JK = ZVY(ccaRow.RK, ccaRow.GK);
            ccaRow.MK = ZVY(ccaRow.ZK, ccaRow.EK);
            ccaRow.TK = ZVY(ccaRow.NK, ccaRow.DK);
            ccaRow.HK = ccaRow.JK + ccaRow.MK + ccaRow.TK;

            // Marks which entries of ccaClasses a row has claimed, so each class is summed for one
            // row only.
            bool[] classUsed = new bool[ccaClasses.Length];

            for (int i = 0; i < ccaClasses.Length; i++)
            {
                classUsed[i] = false;
            }
            // Walks rows 1 to ccaRowCount. Each row's rate column is reset to 0 first, so a blank,
            // unlisted or duplicate class ends with rate 0 and thus no allowance.
            for (int row = 1; row <= ccaRowCount; row++)
            {
                double ccaClass = ReadDouble(ccaRow[JVL.V(20375) + row]);
                ccaRow[JVL.V(392381) + row] = 0.0;
                if (RAY(ccaClass))
                {
                    for (int i = 0; i < ccaClasses.Length; i++)
                    {
                        // The first row with a listed class claims it, fills the row's addition
                        // and disposition columns and stores the rate from MYC.
                        if ((!classUsed[i]) && (ccaClass == ccaClasses[i]))
                        {
                            classUsed[i] = true;
                            SumAdditions(ccaClass, row);
                            SumDispositions(ccaClass, row);

                            ccaRow[JVL.V(392381) + row] = MYC(ccaClass);
                        }
                        else if (classUsed[i] && ccaClass == ccaClasses[i])
                        {
                            Z.DW(KKW.V, SKW.CCA_CLASS_DUP, System.Convert.ToString(ccaClass));
                            ccaRow[JVL.V(20375) + row] = 0.0;
                            break;
                        }
                    }
                }
            }

            // Second pass per row, using the columns filled above. It computes the undepreciated
            // balance, net eligible amount, enhancement, half-year adjustment, base, allowance,
            // claimed amount and closing balance, each stored in its own row column.
            for (int row = 1; row <= ccaRowCount; row++)
            {
                double opening = ReadDouble(ccaRow[JVL.V(20380) + row]);
                double additions = ReadDouble(ccaRow[JVL.V(20385) + row]);
                double eligibleAdditions = ReadDouble(ccaRow[JVL.V(20390) + row + JVL.V(392399)]);
                double dispositions = ReadDouble(ccaRow[JVL.V(20390) + row]);

                // Example: opening 10 000, additions 4 000 and dispositions 1 000 give
                // undepreciated = 13 000; with eligible additions of 3 000, netEligible = 1 000 -
                // 4 000 + 3 000 = 0.
                double undepreciated = opening + additions - dispositions;
                double netEligible = dispositions - additions + eligibleAdditions;
                if (netEligible < 0)
                {
                    netEligible = 0;
                }
                ccaRow[JVL.V(392404) + row] = undepreciated;
                ccaRow[JVL.V(392419) + row + JVL.V(392399)] = netEligible;

                // Multiplier for the enhancement: 1/2 by default, 7/3 for 43.1 and 54, 3/2 for 55,
                // and 1 for 43.2 and 53. The later tests share no class with the 43.1-or-54 test,
                // so no class is matched twice.
                double factor = 1 / 2.0;
                double ccaClass = ReadDouble(ccaRow[JVL.V(20375) + row]);
                if (EAY(ccaClass, 43.1) || EAY(ccaClass, 54))
                {
                    factor = 7 / 3.0;
                }
                if (EAY(ccaClass, 55))
                {
                    factor = 3 / 2.0;
                }
                else if (EAY(ccaClass, 43.2) || EAY(ccaClass, 53))
                {
                    factor = 1;
                }

                // The enhancement is NVY of the eligible part and the factor, stored beside the
                // rate column under the JVL.V(392399) suffix.
                double enhancement = NVY(ZVY(eligibleAdditions, netEligible), factor);
                ccaRow[JVL.V(392381) + row + JVL.V(392399)] = enhancement;

                // Net additions are ZVY of additions and dispositions plus eligible additions.
                // When YCC allows it, half of them becomes the adjustment taken off the base; for
                // example, netAdditions of 2 000 give an adjustment of 1 000.
                double netAdditions = ZVY(additions, dispositions + eligibleAdditions);
                double halfYearAdjustment = 0.0;

                if (AppliesHalfYearRule(row, netAdditions))
                {
                    halfYearAdjustment = netAdditions / 2;
                }

                ccaRow[JVL.V(392414) + row] = halfYearAdjustment;
                // Base = ZVY of undepreciated plus enhancement, and the half-year adjustment.
                ccaRow[JVL.V(392419) + row] = ZVY(undepreciated + enhancement, halfYearAdjustment);

                // Allowance = base × rate / 100, so a base of 10 000 at 30 gives 3 000. A row with
                // rate 0 always gives 0.
                double allowance = ReadDouble(ccaRow[JVL.V(392419) + row]) * ReadDouble(ccaRow[JVL.V(392381) + row]) / 100;
                // Unless OVY accepts JVL.V(20581), the claimed column is set to the allowance when
                // EAY rejects the two. Z.HA is saved, set to true for the write and put back
                // afterwards, so the caller's value survives.
                if (!OVY(ccaRow, JVL.V(20581)))
                {
                    bool held = Z.HA;
                    Z.HA = true;
                    if (!EAY(ccaRow[JVL.V(392424) + row], allowance))
                    {
                        ccaRow[JVL.V(392424) + row] = allowance;
                    }
                    Z.HA = held;
                }
                // Whichever path wrote it, the claimed amount is then held at or below the
                // allowance: an entered claim of 5 000 against an allowance of 3 000 becomes 3
                // 000, while 2 000 stays.
                if (allowance < ReadDouble(ccaRow[JVL.V(392424) + row]))
                {
                    ccaRow[JVL.V(392424) + row] = allowance;
                }

                // Closing balance = undepreciated less the claimed amount.
                ccaRow[JVL.V(22484) + row] = ReadDouble(ccaRow[JVL.V(392404) + row]) - ReadDouble(ccaRow[JVL.V(392424) + row]);
            }


            // Sums the claimed amounts of all rows. When OVY rejects JVL.V(408079) and EAY rejects
            // XV and the total, XV is replaced under a saved and restored Z.HA. In every other
            // case XV is replaced only when TAY accepts the total and PV.
            double totalAllowance = 0;
            for (int row = 1; row <= ccaRowCount; row++)
            {
                totalAllowance += ReadDouble(ccaRow[JVL.V(392424) + row]);
            }
            if (!OVY(ccaRow, JVL.V(408079)) && !EAY(ccaRow.XV, totalAllowance))
            {
                bool held = Z.HA;
                Z.HA = true;
                if (!EAY(ccaRow.XV, totalAllowance))
                {
                    ccaRow.XV = totalAllowance;
                }
                Z.HA = held;
            }
            else if (TAY(totalAllowance, ccaRow.PV))
            {
                ccaRow.XV = totalAllowance;
            }

            // The fishing credit is computed only when the constructor found an FCCA1972 row and
            // this is a UCC instance. Each rate field is a percentage, so B = 1 000 at R = 10
            // gives N = 100. D is the sum of both parts, and M and T keep ZVY of each base and its
            // credit.
            double fishingCredit = 0;
            if (fishingCreditRow != null)
            {
                if (UCC)
                {
                    double firstRate = fishingCreditRow.R / 100;
                    double secondRate = fishingCreditRow.Z / 100;
                    fishingCreditRow.N = fishingCreditRow.B * firstRate;
                    fishingCreditRow.E = fishingCreditRow.U * secondRate;
                    fishingCreditRow.D = fishingCreditRow.N + fishingCreditRow.E;

                    fishingCreditRow.M = ZVY(fishingCreditRow.B, fishingCreditRow.N);
                    fishingCreditRow.T = ZVY(fishingCreditRow.U, fishingCreditRow.E);
                    fishingCredit = fishingCreditRow.D;
                }
            }

            // PA carries the claimed allowance plus the fishing credit into KA in the net income
            // methods, so it must be set before they run.
            businessRow.PA = ccaRow.XV + fishingCredit;

            // The income step fills DC and, for SCC and QCC, PF. The expense chart then sets JF,
            // and only after both can the net income step sum WA and compute QA.
            if (SCC || QCC)
            {
                ComputeBusinessIncome();
            }
            else if (BCC)
            {
                ComputeProfessionalIncome();
            }
            else if (UCC)
            {
                ComputeFishingIncome();
            }

            ComputeExpenseChart();

            if (SCC || QCC)
            {
                ComputeBusinessNetIncome();
            }
            else if (BCC)
            {
                ComputeProfessionalNetIncome();
            }
            else if (UCC)
            {
                ComputeFishingNetIncome();
            }

            // The ownership share starts from QA. With AY = 0 the whole QA is kept; otherwise it
            // is QA × AY / 100, so QA = 8 000 and AY = 50 give L = 4 000.
            ownershipRow.W = businessRow.QA;

            if (businessRow.AY == 0)
            {
                ownershipRow.L = ownershipRow.W;
            }
            else
            {
                ownershipRow.L = ownershipRow.W * businessRow.AY / 100;
            }

            // Q = L + K less the five-term sum FY, which is copied into S.
            // ComputeOwnershipAdjustments needs Q and sets B, and U = Q - B is the figure that the
            // rest of MT, ActivityType and the exporters test.
            ownershipRow.P = ownershipRow.L + ownershipRow.K;
            ownershipRow.FY = ownershipRow.T + ownershipRow.O + ownershipRow.IY + ownershipRow.YY + ownershipRow.CY;
            ownershipRow.S = ownershipRow.FY;
            ownershipRow.Q = ownershipRow.P - ownershipRow.S;

            ComputeOwnershipAdjustments();

            ownershipRow.U = ownershipRow.Q - ownershipRow.B;

            // JC normally copies DC and R normally copies U; in the GAY and ZAY combinations
            // below, 1 takes their place instead.
            if (ZAY(ownershipRow.U))
            {
                if (GAY(businessRow.DC))
                {
                    businessRow.JC = 1;
                }
                else
                {
                    businessRow.JC = businessRow.DC;
                }
            }
            else
            {
                businessRow.JC = businessRow.DC;
            }
            // ComputeReserves takes U as its income and fills the reserve fields on expenseRow. It
            // runs between setting JC and R and changes neither.
            ComputeReserves(ownershipRow.U);

            if (GAY(ownershipRow.U))
            {
                if (ZAY(businessRow.DC))
                {
                    ownershipRow.R = 1;
                }
                else
                {
                    ownershipRow.R = ownershipRow.U;
                }
            }
            else
            {
                ownershipRow.R = ownershipRow.U;
            }

            // When NAY rejects DC or U, a GAY result on DC still turns JC into 1, and a GAY result
            // on U turns R into 1.
            if (!NAY(businessRow.DC) || !NAY(ownershipRow.U))
            {
                if (GAY(businessRow.DC))
                {
                    businessRow.JC = 1;
                }
                if (GAY(ownershipRow.U))
                {
                    ownershipRow.R = 1;
                }
            }

            // Kind-specific hook. Which of XYC, RYC, ZYC or NYC runs follows the same DM ranges as
            // everywhere else, and none runs for DM of 24 or more.
            if (SCC)
            {
                XYC();
            }
            else if (QCC)
            {
                RYC();
            }
            else if (BCC)
            {
                ZYC();
            }
            else if (UCC)
            {
                NYC();
            }

            // Five splits of QA by percentage columns on ownershipRow: QA = 10 000 with CC = 25
            // gives YC = 2 500.
            ownershipRow.YC = businessRow.QA * ownershipRow.CC / 100;
            ownershipRow.UC = businessRow.QA * ownershipRow.XC / 100;
            ownershipRow.DC = businessRow.QA * ownershipRow.JC / 100;
            ownershipRow.YF = businessRow.QA * ownershipRow.CF / 100;
            ownershipRow.KF = businessRow.QA * ownershipRow.SF / 100;

            return JVL.V(5979);
        }

        /// <summary>
        /// Fills the reserve and period fields of expenseRow from income, which MT passes as U. If
        /// both dates are 8 characters and OVY accepts JVL.V(403205), the dates are parsed. When
        /// the period then ends before the last day of year XAL.A, KF is income scaled by the days
        /// left over the days in the period. A second block, gated by OVY on JVL.V(408094), sets AF
        /// and WF. RF combines both blocks and falls back to income when neither ran.
        /// </summary>
        private void ComputeReserves(double income)
        {
            string startDate = UAY(businessRow, JVL.V(408035));
            string endDate = UAY(businessRow, JVL.V(408046));

            expenseRow.KF = 0;
            expenseRow.PF = income;

            // YF is rewritten only when all three flag methods return false; otherwise it keeps
            // its stored value.
            if (!businessRow.OW())
            {
                if (!businessRow.YL())
                {
                    if (!businessRow.VL())
                    {
                        expenseRow.YF = businessRow.IY + businessRow.YY + businessRow.CY;
                    }
                }
            }

            bool adjusted = false;
            // ZF and GF start at -1, so a skipped or failed parse leaves -1 in both.
            expenseRow.ZF = expenseRow.GF = -1;
            if ((startDate.Length == 8) && (endDate.Length == 8) && OVY(expenseRow, JVL.V(403205)))
            {
                try
                {
                    // Substring(0, 4), (4, 2) and (6, 2) read the text as year, month and day, in
                    // that order.
                    int startYear = System.Convert.ToInt32(startDate.Substring(0, 4));
                    int startMonth = System.Convert.ToInt32(startDate.Substring(4, 2));
                    int startDay = System.Convert.ToInt32(startDate.Substring(6, 2));
                    int endYear = System.Convert.ToInt32(endDate.Substring(0, 4));
                    int endMonth = System.Convert.ToInt32(endDate.Substring(4, 2));
                    int endDay = System.Convert.ToInt32(endDate.Substring(6, 2));

                    System.DateTime fiscalStart = new System.DateTime(startYear, startMonth, startDay);
                    System.DateTime fiscalEnd = new System.DateTime(endYear, endMonth, endDay);
                    System.DateTime yearEnd = new System.DateTime(XAL.A, 12, 31);

                    // ZF counts the days from the start to month 12, day 31 of XAL.A, and GF the
                    // days of the period; both include the first and last day, so a one-day period
                    // gives GF = 1.
                    expenseRow.ZF = (int)(yearEnd - fiscalStart).TotalDays + 1;
                    expenseRow.GF = (int)(fiscalEnd - fiscalStart).TotalDays + 1;

                    // Example: a period of 273 days ending 92 days before year end gives a ratio
                    // of 92 / 273, about 0.337. KF is NVY of income and that ratio, floored at 0.
                    if (fiscalEnd < yearEnd)
                    {
                        int fiscalDays = (int)(fiscalEnd - fiscalStart).TotalDays + 1;
                        TimeSpan remaining = yearEnd - fiscalEnd;
                        double ratio = (int)remaining.TotalDays / (double)fiscalDays;

                        expenseRow.KF = NVY(income, ratio);
                        if (expenseRow.KF < 0)
                        {
                            expenseRow.KF = 0;
                        }
                    }
                    else
                    {
                        // A period that reaches year end leaves KF at 0 and zeroes QF.
                        expenseRow.QF = 0;
                    }
                }
                catch (Exception)
                {
                }

                // Reached even after a parse failure, since the catch is empty. KF is then still
                // 0, so SF = income and BF = income - QF.
                expenseRow.PF = income;
                expenseRow.SF = expenseRow.KF + expenseRow.PF;
                expenseRow.BF = expenseRow.SF - expenseRow.QF;

                adjusted = true;
            }
            else
            {
                // When the condition fails, the four fields are zeroed rather than left as they
                // were.
                expenseRow.QF = 0;
                expenseRow.PF = 0;
                expenseRow.SF = 0;
                expenseRow.BF = 0;
            }

            // Independent of the first block: AF = CF + FF and WF = AF - VF when OVY accepts
            // JVL.V(408094); both are zeroed otherwise.
            if ((startDate.Length == 8) && (endDate.Length == 8) && OVY(expenseRow, JVL.V(408094)))
            {
                expenseRow.AF = expenseRow.CF + expenseRow.FF;
                expenseRow.WF = expenseRow.AF - expenseRow.VF;

                adjusted = true;
            }
            else
            {
                expenseRow.AF = 0;
                expenseRow.WF = 0;
            }

            // RF = WF + BF. When neither block ran, both are 0, so RF is set to income instead.
            expenseRow.RF = expenseRow.WF + expenseRow.BF;

            if (!adjusted)
            {
                expenseRow.RF = income;
            }
        }

        /// <summary>
        /// True only when E is 6 characters and L and P are 8 characters each; their contents are
        /// not checked.
        /// </summary>
        private bool HasIdentification()
        {
            if ((businessRow.E.Length == 6) &&
              (businessRow.L.Length == 8) &&
              (businessRow.P.Length == 8))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Numeric code for the kind: 2 for SCC or QCC, 3 for BCC and 4 for UCC, each only when GAY
        /// rejects DC or U. Otherwise it is 0, which also covers DM of 24 or more. QT writes it at
        /// the start of its record, and IH and CH test it for 0.
        /// </summary>
        private int ActivityType
        {
            get
            {
                if (SCC || QCC)
                {
                    if (!GAY(businessRow.DC) || !GAY(ownershipRow.U))
                    {
                        return 2;
                    }
                }
                else if (BCC)
                {
                    if (!GAY(businessRow.DC) || !GAY(ownershipRow.U))
                    {
                        return 3;
                    }
                }
                else if (UCC)
                {
                    if (!GAY(businessRow.DC) || !GAY(ownershipRow.U))
                    {
                        return 4;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// True when ActivityType is nonzero.
        /// </summary>
        public override bool IH
        {
            get
            {
                return ActivityType != 0;
            }
        }

        /// <summary>
        /// Builds the list of validation messages from the rows as MT left them, and returns an
        /// empty list when ActivityType is 0. One case returns early: when RAY accepts DA or TA and
        /// every one of L, P, E, S and U is flagged or unusable, only the form-not-filled messages
        /// are reported and no other check runs.
        /// </summary>
        protected override StringCollection CH
        {
            get
            {
                var errors = new StringCollection();

                if (ActivityType == 0)
                {
                    return errors;
                }

                // Every nested level must hold, so a single usable identity field (L or P of 8
                // characters, or a nonempty E, S or U, without its flag) skips the early return.
                if (RAY(businessRow.DA) || RAY(businessRow.TA))
                {
                    if ((businessRow.JV()) || (businessRow.L.Length != 8))
                    {
                        if ((businessRow.TV()) || (businessRow.P.Length != 8))
                        {
                            if ((businessRow.RW()) || (businessRow.E.Length == 0))
                            {
                                if ((businessRow.YW()) || (businessRow.S.Length == 0))
                                {
                                    if ((businessRow.LW()) || (businessRow.U.Length == 0))
                                    {
                                        // Default slip and line names. Instance 6 uses its own
                                        // pair, and the first BCC instance (DM equal to RM)
                                        // changes only the line name.
                                        string slipName = JVL.V(24482);
                                        string lineName = JVL.V(12410);
                                        if (DM == 6)
                                        {
                                            slipName = JVL.V(29212);
                                            lineName = JVL.V(12443);
                                        }
                                        else if (DM == RM)
                                        {
                                            lineName = JVL.V(12421);
                                        }

                                        // Instance 0 gets the BusFormNotFilled_T3 message instead
                                        // of the general one when RAY accepts SVY of UserT3 and
                                        // JVL.V(3109).
                                        if ((DM == 0) && RAY(SVY(Z.PA.UserT3, JVL.V(3109))))
                                        {
                                            errors.Add(BKW.Q(SKW.BusFormNotFilled_T3, formTitle));
                                        }
                                        else
                                        {
                                            errors.Add(BKW.U(SKW.BusFormNotFilled, formTitle, slipName, lineName));
                                        }

                                        // For instance 6 only, an extra message is added when
                                        // VAY() is at least 60 and NAY accepts SVY of UserT4AP and
                                        // JVL.V(4182).
                                        if (DM == 6)
                                        {
                                            if (VAY() >= 60)
                                            {
                                                if (NAY(SVY(Z.PA.UserT4AP, JVL.V(4182))) && (DM == 6))
                                                {
                                                    errors.Add(BKW.Q(SKW.BusFormNotFilledT4AP, formTitle));
                                                }
                                            }
                                        }

                                        return errors;
                                    }
                                }
                            }
                        }
                    }
                }

                // The business number is the concatenation of three columns and must total 0 or 15
                // characters; the three CRAXML builders use the same concatenation.
                string businessNumber = UAY(businessRow, JVL.V(408105)) + UAY(businessRow, JVL.V(408112)) + UAY(businessRow, JVL.V(408119));
                if ((businessNumber.Length != 0) && (businessNumber.Length != 15))
                {
                    errors.Add(BKW.Q(SKW.InvalidBN, formTitle));
                }

                // WWY gets both date texts, the OVY result on JVL.V(403240) and the title, and
                // adds its own messages to errors.
                WWY(errors, UAY(businessRow, JVL.V(408035)), UAY(businessRow, JVL.V(408046)), OVY(businessRow, JVL.V(403240)), formTitle);

                // Runs only when nothing has been reported yet, so WWY has added no message before
                // the first four characters of the end date are parsed as a year. A year other
                // than XAL.A needs OVY to accept JVL.V(403205) on expenseRow, the same condition
                // that enables the date block in ComputeReserves.
                if (errors.Count == 0)
                {
                    if (System.Convert.ToInt32(UAY(businessRow, JVL.V(408046)).Substring(0, 4)) != XAL.A)
                    {
                        if (!OVY(expenseRow, JVL.V(403205)))
                        {
                            errors.Add(BKW.Q(SKW.EndFisNotDec31NoT1139, formTitle));
                        }
                    }
                }

                // Fails when column JVL.V(403314) is empty or E does not pass IsValidIndustryCode.
                // The code list added to the message depends on BKW.W and on whether this is a UCC
                // instance.
                if ((UAY(businessRow, JVL.V(403314)).Length == 0) || !IsValidIndustryCode(businessRow.E))
                {
                    string codeList;

                    if (BKW.W)
                    {
                        codeList = UCC ? JVL.V(399646) : JVL.V(399984);
                    }
                    else
                    {
                        codeList = UCC ? JVL.V(399569) : JVL.V(399871);
                    }

                    errors.Add(BKW.B(SKW.NAICS_Not_Valid, formTitle, codeList));
                }

                // check business name
                //
                if (!formTitle.StartsWith(JVL.V(408126)))
                {
                    // Reached only when formTitle does not start with JVL.V(408126); the address
                    // checks below share that condition.
                    if (EWY(UAY(businessRow, JVL.V(408137))).Length == 0)
                    {
                        errors.Add(BKW.Q(SKW.SFDBusinessNameMissing, formTitle));
                    }

                    // check business address
                    //
                    if ((UAY(businessRow, JVL.V(400203)).Length == 0) || (UAY(businessRow, JVL.V(400214)).Length != 6))
                    {
                        errors.Add(BKW.Q(SKW.SFDAddressMissing, formTitle));
                    }
                    else if (!YYA.CVY(UAY(businessRow, JVL.V(400214))))
                    {
                        errors.Add(BKW.Q(SKW.SFDInvalidPostalCode, formTitle));
                    }
                    else if (!FVY(UAY(businessRow, JVL.V(400214))))
                    {
                        errors.Add(BKW.Q(SKW.SFDInvalidPCForProv, formTitle));
                    }
                }

                // check partnership number
                //
                string number = UAY(businessRow, JVL.V(408148)).Trim();
                // A partnership number, when given, must be 9 characters that int.TryParse
                // accepts.
                if (number.Length != 0)
                {
                    int parsed = 0;
                    if ((number.Length != 9) || !int.TryParse(number, out parsed))
                    {
                        errors.Add(BKW.Q(SKW.PartNumberError, formTitle));
                    }
                }

                // check tax shelter number
                //
                number = UAY(businessRow, JVL.V(408155)).Trim();
                // A tax shelter number, when given, must be 8 characters that YYA.YAY accepts.
                if (number.Length != 0)
                {
                    if ((number.Length != 8) || !YYA.YAY(number))
                    {
                        errors.Add(BKW.Q(SKW.TaxShelterNumberError, formTitle));
                    }
                }

                // The total starts with this instance's own percentage AY and adds the percentage
                // of each of the five partner slots.
                double totalPercent = businessRow.AY;

                for (int partner = 1; partner <= 5; partner++)
                {
                    string index = System.Convert.ToString(partner);

                    string givenNameColumn = JVL.V(388579) + index + JVL.V(407156);
                    string familyNameColumn = JVL.V(388579) + index + JVL.V(22056);

                    // A partner with a given name but no family name gets PartNameError; the
                    // reverse case is not checked.
                    if (!ownershipRow.IsNull(givenNameColumn))
                    {
                        if (ownershipRow[givenNameColumn].ToString().Length != 0)
                        {
                            if (ownershipRow.IsNull(familyNameColumn) || (ownershipRow[familyNameColumn].ToString().Length == 0))
                            {
                                errors.Add(BKW.Q(SKW.PartNameError, formTitle));
                            }
                        }
                    }

                    // Percentage rule: a whole part from 1 to 99 passes, a whole part of 0 passes
                    // only when the given name is blank, and 100 or more always fails. For
                    // example, 50.5 passes, 0 with a given name fails, and 100 fails.
                    double percent = IWY(ownershipRow[JVL.V(388579) + index + JVL.V(408164)]);
                    totalPercent += percent;
                    int wholePercent = (int)percent;
                    if (wholePercent < 100)
                    {
                        if (wholePercent != 0)
                        {
                            continue;
                        }
                        if (ownershipRow.IsNull(givenNameColumn))
                        {
                            continue;
                        }
                        if (ownershipRow[givenNameColumn].ToString().Length == 0)
                        {
                            continue;
                        }
                    }

                    errors.Add(BKW.Q(SKW.PartPercError, formTitle));
                }

                // Example: AY = 60 plus one partner at 50 gives 110 and TotPercError.
                if (totalPercent > 100)
                {
                    errors.Add(BKW.Q(SKW.TotPercError, formTitle));
                }

                // For SCC and QCC only, VF above FF is reported; the same FF and VF pair feeds PF
                // in ComputeBusinessIncome.
                if (SCC || QCC)
                {
                    if (businessRow.VF > businessRow.FF)
                    {
                        errors.Add(BKW.Q(SKW.ClosInvNoOpenInv, formTitle));
                    }
                }

                // Matches the cap in ComputeExpenseChart: W above L is reported whenever RAY
                // accepts L.
                if (RAY(expenseRow.L))
                {
                    if (expenseRow.W > expenseRow.L)
                    {
                        errors.Add(BKW.Q(SKW.T2125ChartA, formTitle));
                    }
                }

                return errors;
            }
        }

        /// <summary>
        /// Forwards to the three-argument RH with C, V and W; A is not passed on.
        /// </summary>
        public override int RH(StreamWriter C, bool A, int V, int W)
        {
            return RH(C, V, W);
        }

        /// <summary>
        /// Builds the CRAXML element for SCC and QCC instances from businessRow and ownershipRow;
        /// ZH attaches the return lines afterwards. Optional values are set only when they have the
        /// exact length the code requires. Arrays are sized by a counting pass before a filling
        /// pass that uses the same tests.
        /// </summary>
        private BusinessActivityDataType CreateBusinessActivityData()
        {
            var data = new BusinessActivityDataType();

            {
                string businessNumber = UAY(businessRow, JVL.V(408105)) + UAY(businessRow, JVL.V(408112)) + UAY(businessRow, JVL.V(408119));
                // Only a 15-character concatenation is exported; anything else leaves
                // BusinessNumber unset.
                if (businessNumber.Length != 0)
                {
                    if (businessNumber.Length == 15)
                    {
                        data.BusinessNumber = businessNumber;
                    }
                }

                data.NAICSCode = businessRow.E;

                // Only QCC instances export an accounting method, and only when BL returns false
                // and VY equals one of two values; any other VY leaves the code unset.
                if (QCC)
                {
                    if (!businessRow.BL())
                    {
                        if (businessRow.VY.Equals(JVL.V(408171)))
                        {
                            data.AccountingMethodCode = AccountingMethodCode.Item1;
                        }
                        else if (businessRow.VY.Equals(JVL.V(407059)))
                        {
                            data.AccountingMethodCode = AccountingMethodCode.Item2;
                        }
                    }
                }

                string text = UAY(businessRow, JVL.V(408148));
                if (text.Length == 9)
                {
                    data.PartnershipNumber = text;
                }

                text = UAY(businessRow, JVL.V(408155));
                if (text.Length == 8)
                {
                    data.TaxShelterNumber = text;
                }

                // NLY converts the L and P texts that MT checked for a length of 8 or 0.
                data.FiscalPeriodStartDate = NLY(businessRow.L);
                data.FiscalPeriodEndDate = NLY(businessRow.P);

                // The EWY result is cut to 30 characters and exported only when it is not empty.
                text = EWY(UAY(businessRow, JVL.V(408137)));
                if (text.Length > 30)
                {
                    text = text.Substring(0, 30);
                }
                if (text.Length != 0)
                {
                    data.BusinessName = new ZenleRex.TaxEngine2019.CRAXML.BusinessName();
                    data.BusinessName.Value = text;
                }

                // JVL.V(362) and R are appended when KW returns false and R is not empty. This
                // happens before the cut to 30 characters, so a long street can push R out.
                text = DWY(UAY(businessRow, JVL.V(400203)));

                if (!businessRow.KW())
                {
                    if (businessRow.R.Length != 0)
                    {
                        text = text + JVL.V(362) + businessRow.R;
                    }
                }

                // The address is exported only with a 6-character postal code.
                string postalCode = UAY(businessRow, JVL.V(400214));
                if (text.Length != 0)
                {
                    if (postalCode.Length == 6)
                    {
                        if (text.Length > 30)
                        {
                            text = text.Substring(0, 30);
                        }
                        data.BusinessAddress = new ZenleRex.TaxEngine2019.CRAXML.BusinessAddressType();
                        data.BusinessAddress.AddressPostalCode = postalCode;
                        data.BusinessAddress.BusinessAddressStreetText = new ZenleRex.TaxEngine2019.CRAXML.BusinessAddressStreetText();
                        data.BusinessAddress.BusinessAddressStreetText.Value = text;
                    }
                }

                // Item1 when OVY accepts JVL.V(403240); otherwise Item2 when OV returns false and
                // K equals JVL.V(408178); otherwise the indicator is not specified.
                if (OVY(businessRow, JVL.V(403240)))
                {
                    data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                    data.FinalBusinessYearIndicatorSpecified = true;
                }
                else if (!businessRow.OV())
                {
                    if (businessRow.K.Equals(JVL.V(408178)))
                    {
                        data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item2;
                        data.FinalBusinessYearIndicatorSpecified = true;
                    }
                }

                // AY is exported in hundredths, left-padded with JVL.V(208) to 4 characters: AY =
                // 25.5 gives 2550, and AY = 5 gives 500 padded to 4. A value of 100 or more yields
                // at least 5 characters and is dropped by the length check.
                if (RAY(businessRow.AY))
                {
                    string ownershipText = System.Convert.ToString((int)(businessRow.AY * 100.0));
                    while (ownershipText.Length < 4)
                    {
                        ownershipText = JVL.V(208) + ownershipText;
                    }

                    if (ownershipText.Length == 4)
                    {
                        data.BusinessOwnershipPercent = ownershipText;
                        data.BusinessOwnershipPercentSpecified = true;
                    }
                }

                // The page count must parse as a nonzero int. Only then is the internet percentage
                // read from BY, kept only when above 0, capped at 100, truncated and padded to 3
                // characters, so 45.7 gives 45 plus one pad character.
                int pageCount = 0;
                if (!businessRow.XL())
                {
                    if (businessRow.WY.Length != 0)
                    {
                        if (int.TryParse(businessRow.WY, out pageCount))
                        {
                            if (pageCount != 0)
                            {
                                data.IncomeEarnedWebPageCount = businessRow.WY;
                                double internetPercent = 0.0;
                                if (!businessRow.YP())
                                {
                                    if (businessRow.BY.Length > 0)
                                    {
                                        if (double.TryParse(businessRow.BY, out internetPercent))
                                        {
                                            if (internetPercent > 0.0)
                                            {
                                                if (internetPercent > 100.0)
                                                {
                                                    internetPercent = 100;
                                                }
                                                string percentText = System.Convert.ToString((int)internetPercent);
                                                while (percentText.Length < 3)
                                                {
                                                    percentText = JVL.V(208) + percentText;
                                                }
                                                data.InternetGrossIncomePercentage = percentText;
                                                data.InternetGrossIncomePercentageSpecified = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Counting pass over the five address fields LY, PY, KY, SY and QY; each counts
                // when its flag method returns false and it is longer than 5 characters. The array
                // is sized from this count, and the filling pass repeats the same tests, so both
                // passes must change together. Unlike in the other two builders, this runs
                // whatever the page count is.
                int webPageIndex = 0;
                if (!businessRow.ZL())
                {
                    if (businessRow.LY.Length > 5)
                    {
                        webPageIndex = webPageIndex + 1;
                    }
                }
                if (!businessRow.EL())
                {
                    if (businessRow.PY.Length > 5)
                    {
                        webPageIndex = webPageIndex + 1;
                    }
                }
                if (!businessRow.JL())
                {
                    if (businessRow.KY.Length > 5)
                    {
                        webPageIndex = webPageIndex + 1;
                    }
                }
                if (!businessRow.TL())
                {
                    if (businessRow.SY.Length > 5)
                    {
                        webPageIndex = webPageIndex + 1;
                    }
                }
                if (!businessRow.OL())
                {
                    if (businessRow.QY.Length > 5)
                    {
                        webPageIndex = webPageIndex + 1;
                    }
                }

                data.WebPageAddressText = new WebPageAddressText[webPageIndex];
                webPageIndex = 0;

                if (!businessRow.ZL())
                {
                    if (businessRow.LY.Length > 5)
                    {
                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                        data.WebPageAddressText[webPageIndex].Value = businessRow.LY;
                        webPageIndex = webPageIndex + 1;
                    }
                }
                if (!businessRow.EL())
                {
                    if (businessRow.PY.Length > 5)
                    {
                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                        data.WebPageAddressText[webPageIndex].Value = businessRow.PY;
                        webPageIndex = webPageIndex + 1;
                    }
                }
                if (!businessRow.JL())
                {
                    if (businessRow.KY.Length > 5)
                    {
                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                        data.WebPageAddressText[webPageIndex].Value = businessRow.KY;
                        webPageIndex = webPageIndex + 1;
                    }
                }
                if (!businessRow.TL())
                {
                    if (businessRow.SY.Length > 5)
                    {
                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                        data.WebPageAddressText[webPageIndex].Value = businessRow.SY;
                        webPageIndex = webPageIndex + 1;
                    }
                }
                if (!businessRow.OL())
                {
                    if (businessRow.QY.Length > 5)
                    {
                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                        data.WebPageAddressText[webPageIndex].Value = businessRow.QY;
                    }
                }

                // A partner slot counts when either name is nonempty. The array is sized by this
                // pass and filled by the next, which applies the same test.
                int partnerCount = 0;
                for (int partner = 1; partner <= 5; partner++)
                {
                    string index = System.Convert.ToString(partner);
                    string givenNameColumn = JVL.V(388579) + index + JVL.V(407156);
                    string familyNameColumn = JVL.V(388579) + index + JVL.V(22056);

                    if (ownershipRow.IsNull(givenNameColumn) || (ownershipRow[givenNameColumn].ToString().Length == 0))
                    {
                        if (ownershipRow.IsNull(familyNameColumn))
                        {
                            continue;
                        }
                        if (ownershipRow[familyNameColumn].ToString().Length == 0)
                        {
                            continue;
                        }
                    }
                    partnerCount++;
                }
                if (partnerCount != 0)
                {
                    data.PartnerCoOwnerData = new PartnerCoOwnerDataType[partnerCount];
                    partnerCount = 0;
                    for (int partner = 1; partner <= 5; partner++)
                    {
                        string index = System.Convert.ToString(partner);
                        string givenNameColumn = JVL.V(388579) + index + JVL.V(407156);
                        string familyNameColumn = JVL.V(388579) + index + JVL.V(22056);

                        if (ownershipRow.IsNull(givenNameColumn) || (ownershipRow[givenNameColumn].ToString().Length == 0))
                        {
                            if (ownershipRow.IsNull(familyNameColumn))
                            {
                                continue;
                            }
                            if (ownershipRow[familyNameColumn].ToString().Length == 0)
                            {
                                continue;
                            }
                        }

                        ZenleRex.TaxEngine2019.CRAXML.PartnerCoOwnerDataType partnerData = new PartnerCoOwnerDataType();
                        data.PartnerCoOwnerData[partnerCount++] = partnerData;

                        if (!ownershipRow.IsNull(givenNameColumn))
                        {
                            if (ownershipRow[givenNameColumn].ToString().Length != 0)
                            {
                                // Names go through GWY with 30. A family name without a given name
                                // still gets a PartnerName, holding only FamilyName.
                                partnerData.PartnerName = new ZenleRex.TaxEngine2019.CRAXML.IndividualNameType();
                                partnerData.PartnerName.GivenName = new GivenName1();
                                partnerData.PartnerName.GivenName.Value = GWY(ownershipRow[givenNameColumn].ToString(), 30);
                            }
                        }

                        if (!ownershipRow.IsNull(familyNameColumn))
                        {
                            if (ownershipRow[familyNameColumn].ToString().Length != 0)
                            {
                                if (partnerData.PartnerName == null)
                                {
                                    partnerData.PartnerName = new ZenleRex.TaxEngine2019.CRAXML.IndividualNameType();
                                }
                                partnerData.PartnerName.FamilyName = new FamilyName1();
                                partnerData.PartnerName.FamilyName.Value = GWY(ownershipRow[familyNameColumn].ToString(), 30);
                            }
                        }

                        // The share is the percentage times 10 000, truncated: 12.5 gives 125000
                        // and 5 gives 50000, which is padded with JVL.V(208) to 6 characters. A
                        // share of 0 leaves the field unset.
                        int share = (int)(IWY(ownershipRow[JVL.V(388579) + index + JVL.V(408164)]) * 10000);
                        if (share != 0)
                        {
                            string shareText = System.Convert.ToString(share);
                            while (shareText.Length < 6)
                            {
                                shareText = JVL.V(208) + shareText;
                            }
                            partnerData.PartnerBusinessOwnershipPercent = shareText;
                        }
                    }
                }


                return data;
            }
        }

        /// <summary>
        /// Builds the CRAXML element for BCC instances. It follows CreateBusinessActivityData with
        /// these differences: a business number of 1 to 15 characters is exported, no accounting
        /// method is set, the address has no R part, and web page addresses are built only when the
        /// page count parses as nonzero.
        /// </summary>
        private ProfessionalActivityDataType CreateProfessionalActivityData()
        {
            ZenleRex.TaxEngine2019.CRAXML.ProfessionalActivityDataType data = new ProfessionalActivityDataType();

            {
                string businessNumber = UAY(businessRow, JVL.V(408105)) + UAY(businessRow, JVL.V(408112)) + UAY(businessRow, JVL.V(408119));
                if (businessNumber.Length != 0)
                {
                    // Accepts up to 15 characters, whereas the other two builders need exactly 15.
                    if (businessNumber.Length <= 15)
                    {
                        data.BusinessNumber = businessNumber;
                    }
                }

                data.NAICSCode = businessRow.E;


                string text = UAY(businessRow, JVL.V(408148));

                if (text.Length == 9)
                {
                    data.PartnershipNumber = text;
                }

                text = UAY(businessRow, JVL.V(408155));

                if (text.Length == 8)
                {
                    data.TaxShelterNumber = text;
                }
                data.FiscalPeriodStartDate = NLY(businessRow.L);
                data.FiscalPeriodEndDate = NLY(businessRow.P);

                text = EWY(UAY(businessRow, JVL.V(408137)));
                if (text.Length > 30)
                {
                    text = text.Substring(0, 30);
                }
                if (text.Length != 0)
                {
                    data.BusinessName = new ZenleRex.TaxEngine2019.CRAXML.BusinessName();
                    data.BusinessName.Value = text;
                }

                text = DWY(UAY(businessRow, JVL.V(400203)));

                string postalCode = UAY(businessRow, JVL.V(400214));
                if (text.Length != 0)
                {
                    if (postalCode.Length == 6)
                    {
                        if (text.Length > 30)
                        {
                            text = text.Substring(0, 30);
                        }
                        data.BusinessAddress = new ZenleRex.TaxEngine2019.CRAXML.BusinessAddressType();
                        data.BusinessAddress.AddressPostalCode = postalCode;
                        data.BusinessAddress.BusinessAddressStreetText = new ZenleRex.TaxEngine2019.CRAXML.BusinessAddressStreetText();
                        data.BusinessAddress.BusinessAddressStreetText.Value = text;
                    }
                }

                if (OVY(businessRow, JVL.V(403240)))
                {
                    data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                    data.FinalBusinessYearIndicatorSpecified = true;
                }
                else if (!businessRow.OV())
                {
                    if (businessRow.K.Equals(JVL.V(408178)))
                    {
                        data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item2;
                        data.FinalBusinessYearIndicatorSpecified = true;
                    }
                }

                if (RAY(businessRow.AY))
                {
                    string ownershipText = System.Convert.ToString((int)(businessRow.AY * 100.0));
                    while (ownershipText.Length < 4)
                    {
                        ownershipText = JVL.V(208) + ownershipText;
                    }

                    if (ownershipText.Length == 4)
                    {
                        data.BusinessOwnershipPercent = ownershipText;
                        data.BusinessOwnershipPercentSpecified = true;
                    }
                }

                int pageCount = 0;
                if (!businessRow.XL())
                {
                    if (businessRow.WY.Length != 0)
                    {
                        if (int.TryParse(businessRow.WY, out pageCount))
                        {
                            if (pageCount != 0)
                            {
                                data.IncomeEarnedWebPageCount = businessRow.WY;
                                double internetPercent = 0.0;
                                if (!businessRow.YP())
                                {
                                    if (businessRow.BY.Length > 0)
                                    {
                                        if (double.TryParse(businessRow.BY, out internetPercent))
                                        {
                                            if (internetPercent > 0.0)
                                            {
                                                if (internetPercent > 100.0)
                                                {
                                                    internetPercent = 100;
                                                }
                                                string percentText = System.Convert.ToString((int)internetPercent);
                                                while (percentText.Length < 3)
                                                {
                                                    percentText = JVL.V(208) + percentText;
                                                }
                                                data.InternetGrossIncomePercentage = percentText;
                                                data.InternetGrossIncomePercentageSpecified = true;
                                            }
                                        }
                                    }
                                }
                                // Nested inside the page count test, so without a nonzero count no
                                // address array is created and WebPageAddressText stays unset.
                                int webPageIndex = 0;
                                if (!businessRow.ZL())
                                {
                                    if (businessRow.LY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.EL())
                                {
                                    if (businessRow.PY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.JL())
                                {
                                    if (businessRow.KY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.TL())
                                {
                                    if (businessRow.SY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.OL())
                                {
                                    if (businessRow.QY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }

                                data.WebPageAddressText = new WebPageAddressText[webPageIndex];
                                webPageIndex = 0;

                                if (!businessRow.ZL())
                                {
                                    if (businessRow.LY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.LY;
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.EL())
                                {
                                    if (businessRow.PY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.PY;
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.JL())
                                {
                                    if (businessRow.KY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.KY;
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.TL())
                                {
                                    if (businessRow.SY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.SY;
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.OL())
                                {
                                    if (businessRow.QY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.QY;
                                    }
                                }
                            }
                        }
                    }
                }

                // Same two-pass partner build as the business builder: count the slots that have a
                // name, then fill them.
                int partnerCount = 0;
                for (int partner = 1; partner <= 5; partner++)
                {
                    string index = System.Convert.ToString(partner);
                    string givenNameColumn = JVL.V(388579) + index + JVL.V(407156);
                    string familyNameColumn = JVL.V(388579) + index + JVL.V(22056);

                    if (ownershipRow.IsNull(givenNameColumn) || (ownershipRow[givenNameColumn].ToString().Length == 0))
                    {
                        if (ownershipRow.IsNull(familyNameColumn))
                        {
                            continue;
                        }
                        if (ownershipRow[familyNameColumn].ToString().Length == 0)
                        {
                            continue;
                        }
                    }

                    partnerCount++;
                }
                if (partnerCount != 0)
                {
                    data.PartnerCoOwnerData = new PartnerCoOwnerDataType[partnerCount];
                    partnerCount = 0;
                    for (int partner = 1; partner <= 5; partner++)
                    {
                        string index = System.Convert.ToString(partner);
                        string givenNameColumn = JVL.V(388579) + index + JVL.V(407156);
                        string familyNameColumn = JVL.V(388579) + index + JVL.V(22056);

                        if (ownershipRow.IsNull(givenNameColumn) || (ownershipRow[givenNameColumn].ToString().Length == 0))
                        {
                            if (ownershipRow.IsNull(familyNameColumn))
                            {
                                continue;
                            }
                            if (ownershipRow[familyNameColumn].ToString().Length == 0)
                            {
                                continue;
                            }
                        }

                        ZenleRex.TaxEngine2019.CRAXML.PartnerCoOwnerDataType partnerData = new PartnerCoOwnerDataType();
                        data.PartnerCoOwnerData[partnerCount++] = partnerData;

                        if (!ownershipRow.IsNull(givenNameColumn))
                        {
                            if (ownershipRow[givenNameColumn].ToString().Length != 0)
                            {
                                partnerData.PartnerName = new ZenleRex.TaxEngine2019.CRAXML.IndividualNameType();
                                partnerData.PartnerName.GivenName = new GivenName1();
                                partnerData.PartnerName.GivenName.Value = GWY(ownershipRow[givenNameColumn].ToString(), 30);
                            }
                        }

                        if (!ownershipRow.IsNull(familyNameColumn))
                        {
                            if (ownershipRow[familyNameColumn].ToString().Length != 0)
                            {
                                if (partnerData.PartnerName == null)
                                {
                                    partnerData.PartnerName = new ZenleRex.TaxEngine2019.CRAXML.IndividualNameType();
                                }
                                partnerData.PartnerName.FamilyName = new FamilyName1();
                                partnerData.PartnerName.FamilyName.Value = GWY(ownershipRow[familyNameColumn].ToString(), 30);
                            }
                        }

                        // Share in ten-thousandths, padded to 6 characters when nonzero.
                        int share = (int)(IWY(ownershipRow[JVL.V(388579) + index + JVL.V(408164)]) * 10000);
                        if (share != 0)
                        {
                            string shareText = System.Convert.ToString(share);
                            while (shareText.Length < 6)
                            {
                                shareText = JVL.V(208) + shareText;
                            }
                            partnerData.PartnerBusinessOwnershipPercent = shareText;
                        }
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Builds the CRAXML element for UCC instances. It exports the name column as BoatName, has
        /// no street address, always sets an accounting method, and lists only partners whose share
        /// lies above 0 and below 999999.99 ten-thousandths.
        /// </summary>
        private FishingActivityDataType CreateFishingActivityData()
        {
            var data = new FishingActivityDataType();

            {
                string businessNumber = UAY(businessRow, JVL.V(408105)) + UAY(businessRow, JVL.V(408112)) + UAY(businessRow, JVL.V(408119));
                // Exactly 15 characters or nothing.
                if (businessNumber.Length == 15)
                {
                    data.BusinessNumber = businessNumber;
                }

                data.NAICSCode = businessRow.E;
                // Item2 when BL returns true or VY equals JVL.V(407059), Item1 otherwise, so the
                // code is always set.
                if (!businessRow.BL() && !businessRow.VY.Equals(JVL.V(407059)))
                {
                    data.AccountingMethodCode = AccountingMethodCode.Item1;
                }
                else
                {
                    data.AccountingMethodCode = AccountingMethodCode.Item2;
                }

                string text = UAY(businessRow, JVL.V(408148));

                if (text.Length == 9)
                {
                    data.PartnershipNumber = text;
                }

                text = UAY(businessRow, JVL.V(408155));

                if (text.Length == 8)
                {
                    data.TaxShelterNumber = text;
                }

                data.FiscalPeriodStartDate = NLY(businessRow.L);
                data.FiscalPeriodEndDate = NLY(businessRow.P);

                // Same column and 30-character cut as BusinessName in the other builders, exported
                // here as BoatName.
                text = EWY(UAY(businessRow, JVL.V(408137)));
                if (text.Length > 30)
                {
                    text = text.Substring(0, 30);
                }
                if (text.Length != 0)
                {
                    data.BoatName = new BoatName();
                    data.BoatName.Value = text;
                }

                if (OVY(businessRow, JVL.V(403240)))
                {
                    data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                    data.FinalBusinessYearIndicatorSpecified = true;
                }
                else if (!businessRow.OV())
                {
                    if (businessRow.K.Equals(JVL.V(408178)))
                    {
                        data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item2;
                        data.FinalBusinessYearIndicatorSpecified = true;
                    }
                }

                if (RAY(businessRow.AY))
                {
                    string ownershipText = System.Convert.ToString((int)(businessRow.AY * 100.0));
                    while (ownershipText.Length < 4)
                    {
                        ownershipText = JVL.V(208) + ownershipText;
                    }

                    if (ownershipText.Length == 4)
                    {
                        data.BusinessOwnershipPercent = ownershipText;
                        data.BusinessOwnershipPercentSpecified = true;
                    }
                }

                int pageCount = 0;
                if (!businessRow.XL())
                {
                    if (businessRow.WY.Length != 0)
                    {
                        if (int.TryParse(businessRow.WY, out pageCount))
                        {
                            if (pageCount != 0)
                            {
                                data.IncomeEarnedWebPageCount = businessRow.WY;
                                double internetPercent = 0.0;
                                if (!businessRow.YP())
                                {
                                    if (businessRow.BY.Length > 0)
                                    {
                                        if (double.TryParse(businessRow.BY, out internetPercent))
                                        {
                                            if (internetPercent > 0.0)
                                            {
                                                if (internetPercent > 100.0)
                                                {
                                                    internetPercent = 100;
                                                }
                                                string percentText = System.Convert.ToString((int)internetPercent);
                                                while (percentText.Length < 3)
                                                {
                                                    percentText = JVL.V(208) + percentText;
                                                }
                                                data.InternetGrossIncomePercentage = percentText;
                                                data.InternetGrossIncomePercentageSpecified = true;
                                            }
                                        }
                                    }
                                }
                                // Nested inside the page count test, as in the professional
                                // builder.
                                int webPageIndex = 0;
                                if (!businessRow.ZL())
                                {
                                    if (businessRow.LY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.EL())
                                {
                                    if (businessRow.PY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.JL())
                                {
                                    if (businessRow.KY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.TL())
                                {
                                    if (businessRow.SY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.OL())
                                {
                                    if (businessRow.QY.Length > 5)
                                    {
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }

                                data.WebPageAddressText = new WebPageAddressText[webPageIndex];
                                webPageIndex = 0;

                                if (!businessRow.ZL())
                                {
                                    if (businessRow.LY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.LY;
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.EL())
                                {
                                    if (businessRow.PY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.PY;
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.JL())
                                {
                                    if (businessRow.KY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.KY;
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.TL())
                                {
                                    if (businessRow.SY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.SY;
                                        webPageIndex = webPageIndex + 1;
                                    }
                                }
                                if (!businessRow.OL())
                                {
                                    if (businessRow.QY.Length > 5)
                                    {
                                        data.WebPageAddressText[webPageIndex] = new ZenleRex.TaxEngine2019.CRAXML.WebPageAddressText();
                                        data.WebPageAddressText[webPageIndex].Value = businessRow.QY;
                                    }
                                }
                            }
                        }
                    }
                }

                // A slot counts only when its share is above 0 and below 999999.99, and then only
                // with a name. 12.5 percent gives 125000 and passes, while 100 percent gives
                // 1000000 and is left out.
                int partnerCount = 0;

                for (int partner = 1; partner <= 5; partner++)
                {
                    string index = System.Convert.ToString(partner);

                    int share = (int)(IWY(ownershipRow[JVL.V(388579) + index + JVL.V(408164)]) * 10000);
                    if ((share > 0) && (share < 999999.990))
                    {
                        string givenNameColumn = JVL.V(388579) + index + JVL.V(407156);
                        string familyNameColumn = JVL.V(388579) + index + JVL.V(22056);

                        if (ownershipRow.IsNull(givenNameColumn) || (ownershipRow[givenNameColumn].ToString().Length == 0))
                        {
                            if (ownershipRow.IsNull(familyNameColumn))
                            {
                                continue;
                            }
                            if (ownershipRow[familyNameColumn].ToString().Length == 0)
                            {
                                continue;
                            }
                        }
                        partnerCount++;
                    }
                }
                if (partnerCount != 0)
                {
                    data.PartnerCoOwnerData = new PartnerCoOwnerDataType[partnerCount];
                    partnerCount = 0;
                    for (int partner = 1; partner <= 5; partner++)
                    {
                        string index = System.Convert.ToString(partner);
                        int share = (int)(IWY(ownershipRow[JVL.V(388579) + index + JVL.V(408164)]) * 10000);
                        if ((share > 0) && (share < 999999.990))
                        {
                            string givenNameColumn = JVL.V(388579) + index + JVL.V(407156);
                            string familyNameColumn = JVL.V(388579) + index + JVL.V(22056);

                            if (ownershipRow.IsNull(givenNameColumn) || (ownershipRow[givenNameColumn].ToString().Length == 0))
                            {
                                if (ownershipRow.IsNull(familyNameColumn))
                                {
                                    continue;
                                }
                                if (ownershipRow[familyNameColumn].ToString().Length == 0)
                                {
                                    continue;
                                }
                            }

                            PartnerCoOwnerDataType partnerData = new PartnerCoOwnerDataType();
                            data.PartnerCoOwnerData[partnerCount++] = partnerData;

                            if (!ownershipRow.IsNull(givenNameColumn))
                            {
                                if (ownershipRow[givenNameColumn].ToString().Length != 0)
                                {
                                    partnerData.PartnerName = new ZenleRex.TaxEngine2019.CRAXML.IndividualNameType();
                                    partnerData.PartnerName.GivenName = new GivenName1();
                                    partnerData.PartnerName.GivenName.Value = GWY(ownershipRow[givenNameColumn].ToString(), 30);
                                }
                            }

                            if (!ownershipRow.IsNull(familyNameColumn))
                            {
                                if (ownershipRow[familyNameColumn].ToString().Length != 0)
                                {
                                    if (partnerData.PartnerName == null)
                                    {
                                        partnerData.PartnerName = new ZenleRex.TaxEngine2019.CRAXML.IndividualNameType();
                                    }
                                    partnerData.PartnerName.FamilyName = new FamilyName1();
                                    partnerData.PartnerName.FamilyName.Value = GWY(ownershipRow[familyNameColumn].ToString(), 30);
                                }
                            }

                            // The share is known to be positive here, so it is always written,
                            // padded to 6 characters.
                            string shareText = System.Convert.ToString(share);
                            while (shareText.Length < 6)
                            {
                                shareText = JVL.V(208) + shareText;
                            }
                            partnerData.PartnerBusinessOwnershipPercent = shareText;
                        }
                    }
                }
                return data;
            }
        }

        /// <summary>
        /// Writes this instance into C. A counting pass and a filling pass over lineMap build one
        /// return line for each entry whose amount truncates to a nonzero int, and the lines are
        /// attached to the activity element for this kind. C is left unchanged when NAY accepts
        /// both DC and U, and A is not read.
        /// </summary>
        public override void ZH(SelectedFinancialDataType C, int A)
        {
            int lineCount = 0;
            for (int i = 0; i < lineMap.GetLength(0); i++)
            {
                DataRow source;
                // Column 2 of the map picks the source row: JVL.V(489) means businessRow,
                // JVL.V(492) ownershipRow, JVL.V(495) ccaRow, and anything else expenseRow.
                string part = lineMap[i, 2];

                if (part == JVL.V(489))
                {
                    source = businessRow;
                }
                else if (part == JVL.V(492))
                {
                    source = ownershipRow;
                }
                else if (part == JVL.V(495))
                {
                    source = ccaRow;
                }
                else
                {
                    source = expenseRow;
                }

                double amount = IWY(source[lineMap[i, 1]]);
                // The test truncates before rounding, so 0.75 and 0.999 are skipped and 1.2
                // counts. The filling pass uses the same test, so every array slot gets filled.
                if ((int)amount != 0)
                {
                    lineCount = lineCount + 1;
                }
            }

            ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType[] returnLines = new GenericReturnLineType[lineCount];

            lineCount = 0;
            for (int i = 0; i < lineMap.GetLength(0); i++)
            {
                DataRow source;
                string part = lineMap[i, 2];

                if (part == JVL.V(489))
                {
                    source = businessRow;
                }
                else if (part == JVL.V(492))
                {
                    source = ownershipRow;
                }
                else if (part == JVL.V(495))
                {
                    source = ccaRow;
                }
                else
                {
                    source = expenseRow;
                }

                double amount = IWY(source[lineMap[i, 1]]);
                if ((int)amount != 0)
                {
                    // Rounded to cents and passed to KLY with the line identifier from column 0,
                    // JVL.V(408183) and the instance number businessRow.V.
                    amount = System.Math.Round(amount, 2);
                    returnLines[lineCount++] = KLY(lineMap[i, 0], amount, JVL.V(408183), businessRow.V);
                }
            }

            // The kind decides both the builder and ItemElementName, which has to name the type
            // stored in C.Item.
            if (SCC || QCC)
            {
                if (!NAY(businessRow.DC) || !NAY(ownershipRow.U))
                {
                    ZenleRex.TaxEngine2019.CRAXML.BusinessActivityDataType businessData = CreateBusinessActivityData();
                    businessData.ReturnLine = returnLines;
                    C.Item = businessData;
                    C.ItemElementName = ItemChoiceType.BusinessActivityData;
                }
            }
            else if (BCC)
            {
                if (!NAY(businessRow.DC) || !NAY(ownershipRow.U))
                {
                    ZenleRex.TaxEngine2019.CRAXML.ProfessionalActivityDataType professionalData = CreateProfessionalActivityData();
                    professionalData.ReturnLine = returnLines;
                    C.Item = professionalData;
                    C.ItemElementName = ItemChoiceType.ProfessionalActivityData;
                }
            }
            else if (UCC)
            {
                if (!NAY(businessRow.DC) || !NAY(ownershipRow.U))
                {
                    ZenleRex.TaxEngine2019.CRAXML.FishingActivityDataType fishingData = CreateFishingActivityData();
                    fishingData.ReturnLine = returnLines;
                    C.Item = fishingData;
                    C.ItemElementName = ItemChoiceType.FishingActivityData;
                }
            }
        }

        /// <summary>
        /// Builds a flat text record of this instance. Fields are appended in a fixed order, and
        /// most are padded or cut by NWY or TWY to a fixed width, so inserting or resizing a field
        /// moves every later one. The header fields are followed by three partner blocks and then a
        /// list of nonzero line amounts.
        /// </summary>
        public override string QT()
        {
            // Starts with JVL.V(208) and the ActivityType digit, then the separator JVL.V(203).
            string record =
                JVL.V(208) + System.Convert.ToString(ActivityType);
            record += JVL.V(203);

            // Accounting method code: JVL.V(208) when BL returns true or VY is empty, JVL.V(492)
            // when VY equals JVL.V(407059), and JVL.V(489) otherwise.
            if (businessRow.BL() || (businessRow.VY.Length == 0))
            {
                record += JVL.V(208);
            }
            else if (!businessRow.VY.Equals(JVL.V(407059)))
            {
                record += JVL.V(489);
            }
            else
            {
                record += JVL.V(492);
            }

            // Industry code padded with '0' to 6 characters, then IY.A, then the trimmed name
            // padded to 30.
            record += NWY(businessRow.E, 6, '0');
            record += IY.A;
            record += NWY(EWY(UAY(businessRow, JVL.V(408137))), 30);

            // The street takes the R suffix under the same KW rule as CreateBusinessActivityData
            // before DWY and padding to 30.
            string address = UAY(businessRow, JVL.V(400203));
            if (!businessRow.KW() && (businessRow.R.Length != 0))
            {
                address = address + JVL.V(362) + businessRow.R;
            }

            record += NWY(DWY(address), 30);
            record += NWY(UAY(businessRow, JVL.V(400214)), 6, ' ');
            record += businessRow.L;
            record += businessRow.P;
            record += NWY(UAY(businessRow, JVL.V(408148)), 9, '0');

            // Percentage in hundredths, padded with '0' to 4 characters; JVL.V(276) is used when
            // RAY rejects AY or AY is at least 100. AY = 37.5 gives 3750.
            string percentText = JVL.V(276);
            if (RAY(businessRow.AY) && (businessRow.AY < 100.0))
            {
                percentText = System.Convert.ToString((int)(businessRow.AY * 100.0));
            }

            record += NWY(percentText, 4, '0');
            record += NWY(UAY(businessRow, JVL.V(408155)), 8, ' ');

            // One-character flag from the OVY test on JVL.V(403240), the same column that sets
            // FinalBusinessYearIndicator.
            if (OVY(businessRow, JVL.V(403240)))
            {
                record += JVL.V(489);
            }
            else
            {
                record += JVL.V(492);
            }

            string businessNumber = UAY(businessRow, JVL.V(408105)) + UAY(businessRow, JVL.V(408112)) + UAY(businessRow, JVL.V(408119));
            record += NWY(businessNumber, 15);

            // Page count through TWY to width 4, or JVL.V(302) when XL returns true or WY is
            // empty.
            if (!businessRow.XL())
            {
                if (businessRow.WY.Length > 0)
                {
                    record += TWY(businessRow.WY, 4, ' ');
                }
                else
                {
                    record += JVL.V(302);
                }
            }
            else
            {
                record += JVL.V(302);
            }

            record += TWY(UAY(businessRow, JVL.V(393164)), 96, ' ');
            record += TWY(UAY(businessRow, JVL.V(393182)), 96, ' ');

            // Internet percentage through NWY to width 3 after the cap at 100, or JVL.V(311) when
            // BY is flagged, empty or unparsable. Unlike in the XML builders, 0 and negative
            // values are written as well.
            double internetPercent = 0.0;
            if (!businessRow.YP())
            {
                if (businessRow.BY.Length > 0)
                {
                    if (double.TryParse(businessRow.BY, out internetPercent))
                    {
                        if (internetPercent > 100.0)
                        {
                            internetPercent = 100;
                        }
                        percentText = System.Convert.ToString((int)internetPercent);
                        record += NWY(percentText, 3, ' ');
                    }
                    else
                    {
                        record += JVL.V(311);
                    }
                }
                else
                {
                    record += JVL.V(311);
                }
            }
            else
            {
                record += JVL.V(311);
            }

            // Only partners 1 to 3 are written here, while the XML builders handle five.
            for (int partner = 1; partner <= 3; partner++)
            {
                string index = System.Convert.ToString(partner);

                string givenNameColumn = JVL.V(388579) + index + JVL.V(407156);

                if (!ownershipRow.IsNull(givenNameColumn))
                {
                    if (ownershipRow[givenNameColumn].ToString().Length != 0)
                    {
                        // Each name is padded to 30; a missing or empty name writes NWY of
                        // JVL.V(224) at the same width.
                        record += NWY(ownershipRow[givenNameColumn].ToString(), 30);
                    }
                    else
                    {
                        record += NWY(JVL.V(224), 30);
                    }
                }
                else
                {
                    record += NWY(JVL.V(224), 30);
                }

                string familyNameColumn = JVL.V(388579) + index + JVL.V(22056);

                if (!ownershipRow.IsNull(familyNameColumn))
                {
                    if (ownershipRow[familyNameColumn].ToString().Length != 0)
                    {
                        record += NWY(ownershipRow[familyNameColumn].ToString(), 30);
                    }
                    else
                    {
                        record += NWY(JVL.V(224), 30);
                    }
                }
                else
                {
                    record += NWY(JVL.V(224), 30);
                }
                record += JVL.V(240);

                // Share in ten-thousandths, padded to 6 characters and cut to its first 6, so 100
                // percent (1000000) keeps only 100000. A share of 0 writes JVL.V(211).
                string shareText = JVL.V(211);

                int share = (int)(IWY(ownershipRow[JVL.V(388579) + index + JVL.V(408164)]) * 10000);
                if (share != 0)
                {
                    shareText = System.Convert.ToString(share);
                    while (shareText.Length < 6)
                    {
                        shareText = JVL.V(208) + shareText;
                    }
                    shareText = shareText.Substring(0, 6);
                }

                record += shareText;
            }

            // Line list: each entry with a nonzero rounded amount is written as the line
            // identifier, then JVL.V(9183) for a negative amount, then the whole units of the
            // absolute value. Entries are separated by JVL.V(327), and the list is closed by
            // JVL.V(348). For example, -1234.56 writes the identifier, the negative marker and
            // 1234.
            bool firstLine = true;

            for (int i = 0; i < lineMap.GetLength(0); i++)
            {
                DataRow source;

                string part = lineMap[i, 2];
                if (part == JVL.V(489))
                {
                    source = businessRow;
                }
                else if (part == JVL.V(492))
                {
                    source = ownershipRow;
                }
                else if (part == JVL.V(495))
                {
                    source = ccaRow;
                }
                else
                {
                    source = expenseRow;
                }

                double amount = IWY(source[lineMap[i, 1]]);

                // Unlike in ZH, rounding comes before the truncation test, so 0.999 rounds to 1.00
                // and is written.
                if (RAY(amount))
                {
                    amount = System.Math.Round(amount, 2);

                    if ((int)amount != 0)
                    {
                        if (!firstLine)
                        {
                            record += JVL.V(327);
                        }
                        else
                        {
                            firstLine = false;
                        }

                        string digits = System.Convert.ToString((int)System.Math.Abs(amount));
                        record += lineMap[i, 0] + ((amount < 0) ? JVL.V(9183) : "") + digits;
                    }
                }
            }
            record += JVL.V(348);

            return record;
        }

        /// <summary>
        /// Fills the TP1D form object C with this instance's identity fields and its nonzero line
        /// amounts; A becomes DF9002. Text fields are cut to 30 characters, and fields with a
        /// required length (postal code 6, tax shelter number 8, DF9020 16) are set only at that
        /// length.
        /// </summary>
        public void UOY(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DFederales C, byte A)
        {
            C.DF9002 = A;
            C.DF9002Specified = true;

            // DF9003 is businessRow.A as it stands, which MT may have reset to IY.A.
            C.DF9003 = System.Convert.ToString(businessRow.A);

            C.DF9006 = JVL.V(1598);

            string text = JWY(IY.V);
            if (text.Length > 30)
            {
                text = text.Substring(0, 30);
            }
            C.DF9004 = text;

            text = JWY(IY.W);
            if (text.Length > 30)
            {
                text = text.Substring(0, 30);
            }
            C.DF9005 = text;

            // DF9007 is set only when column JVL.V(403314) parses as a uint.
            uint industryCode = 0;
            if (uint.TryParse(UAY(businessRow, JVL.V(403314)), out industryCode))
            {
                C.DF9007 = industryCode;
            }

            // The name is not cut here, unlike DF9004, DF9005 and DF9009.
            text = UAY(businessRow, JVL.V(408137));
            if (text.Length != 0)
            {
                C.DF9008 = text;
            }

            text = DWY(UAY(businessRow, JVL.V(400203)));
            if (text.Length != 0)
            {
                if (text.Length > 30)
                {
                    text = text.Substring(0, 30);
                }
                C.DF9009 = text;
            }

            // The text in province goes through XLY into DF900B; the JVL.V(408203) column, cut to
            // 30 characters, goes to DF900A.
            string province = UAY(businessRow, JVL.V(408194));
            text = UAY(businessRow, JVL.V(408203));
            if (text.Length > 30)
            {
                text = text.Substring(0, 30);
            }
            C.DF900A = text;
            C.DF900B = XLY(province);

            text = UAY(businessRow, JVL.V(400214));
            if (text.Length == 6)
            {
                C.DF9010 = text;
            }

            C.DF9011 = ZLY(UAY(businessRow, JVL.V(408035)));
            C.DF9012 = ZLY(UAY(businessRow, JVL.V(408046)));
            C.DF9015 = JVL.V(489);

            text = UAY(businessRow, JVL.V(408155));
            if (text.Length == 8)
            {
                C.DF9018 = text;
            }

            // DF9017 is AY formatted with JVL.V(402952), set only when SL returns false and RAY
            // accepts AY.
            if (!businessRow.SL())
            {
                if (RAY(businessRow.AY))
                {
                    C.DF9017Specified = true;
                    C.DF9017 = string.Format(JVL.V(402952), businessRow.AY);
                }
            }
            if (OVY(businessRow, JVL.V(403240)))
            {
                C.DF9019 = ZenleRex.TaxEngine2019.MRQXML.indicateur.Item1;
            }

            text = UAY(businessRow, JVL.V(407144));
            if (text.Length == 16)
            {
                C.DF9020 = text;
            }

            // The financial part starts as a new empty object. It is turned into an XmlDocument
            // through MLY and YYA.JLY, gets one child element per line, and is rebuilt from that
            // document through DLY with an XmlSerializer for the same type. This lets element
            // names computed from lineMap at run time reach the typed members.
            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres financialData = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres();
            C.Informations_financieres = financialData;

            DataRow source;

            XmlDocument document = YYA.JLY(MLY(C.Informations_financieres));

            XmlElement root = document.DocumentElement;
            for (int i = 0; i < lineMap.GetLength(0); i++)
            {
                string part = lineMap[i, 2];
                if (part == JVL.V(489))
                {
                    source = businessRow;
                }
                else if (part == JVL.V(492))
                {
                    source = ownershipRow;
                }
                else if (part == JVL.V(495))
                {
                    source = ccaRow;
                }
                else
                {
                    source = expenseRow;
                }

                double amount = IWY(source[lineMap[i, 1]]);
                // Amounts within 0.02 of zero are left out. This threshold differs from the ones
                // in ZH and QT, so 0.5 is written here but not there.
                if ((amount > 0.02) || (amount < -0.02))
                {
                    // The element name is JVL.V(407151) followed by the line identifier, and its
                    // text is the unrounded amount formatted with JVL.V(402952).
                    XmlNode node = document.CreateElement(JVL.V(407151) + lineMap[i, 0]);

                    node.InnerText = string.Format(JVL.V(402952), amount);

                    root.AppendChild(node);
                }
            }

            // The as cast gives null if DLY returns another type, and that null replaces the
            // object set earlier.
            C.Informations_financieres = DLY(document, new XmlSerializer(typeof(ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres))) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres;
        }

        /// <summary>
        /// Copies instance A of C into the XAL returned by YAL.JC(C.IF), table by table, and
        /// returns true when no exception occurred. A first name read from the target is matched
        /// against three partner name fields of ownershipRow to choose which partner slot receives
        /// the names and percentage from C. It fails early when C.OC is false or no slot matches.
        /// </summary>
        public static bool PCC(XAL C, int A)
        {
            // Columns of the first table left out of the bulk copy. JVL.V(408220) is written
            // separately right after the loop, from the matched partner's percentage.
            string[] excludedColumns = new string[]{
        JVL.V(7441),
        JVL.V(407156),
        JVL.V(408105),
        JVL.V(408112),
        JVL.V(408119),
        JVL.V(408220)
      };

            if (!C.OC)
            {
                C.NW(KKW.V, SKW.FormCopyLinkError);
                return false;
            }

            HHV businessData = null;
            OHV ownershipData = null;
            IOV ccaData = null;
            YOV expenseData = null;

            XAL target = YAL.JC(C.IF);

            // Same lookup as the constructor: the row whose V equals A, or the last row when none
            // does.
            foreach (DataRow row in C.PA.T2124P1.Rows)
            {
                businessData = row as HHV;
                if (businessData.V == A)
                {
                    break;
                }
            }
            foreach (DataRow row in C.PA.T2124P2.Rows)
            {
                ownershipData = row as OHV;
                if (ownershipData.V == A)
                {
                    break;
                }
            }
            foreach (DataRow row in C.PA.T2124P3.Rows)
            {
                ccaData = row as IOV;
                if (ccaData.V == A)
                {
                    break;
                }
            }
            foreach (DataRow row in C.PA.T2124P4.Rows)
            {
                expenseData = row as YOV;
                if (expenseData.V == A)
                {
                    break;
                }
            }

            // The three candidates are tried in order, and each is skipped when its flag method
            // returns true. Equals ignores case but Contains does not, and an empty first name
            // matches through Contains, so the first unflagged field is chosen.
            string firstName = target.OV(JVL.V(927), JVL.V(401138));
            string partnerIndex = "";
            if (!ownershipData.JW() && (ownershipData.JY.Equals(firstName, System.StringComparison.OrdinalIgnoreCase) || ownershipData.JY.Contains(firstName)))
            {
                // partnerIndex later takes the place that the partner number holds elsewhere in
                // ownership column names, between JVL.V(388579) and the column suffix.
                partnerIndex = JVL.V(489);
            }
            else if (!ownershipData.BL() && (ownershipData.FC.Equals(firstName, System.StringComparison.OrdinalIgnoreCase) || ownershipData.FC.Contains(firstName)))
            {
                partnerIndex = JVL.V(492);
            }
            else if (!ownershipData.YP() && (ownershipData.RC.Equals(firstName, System.StringComparison.OrdinalIgnoreCase) || ownershipData.RC.Contains(firstName)))
            {
                partnerIndex = JVL.V(495);
            }

            if (partnerIndex.Length == 0)
            {
                C.DW(KKW.V, SKW.FormCopyPartError, JVL.V(23908));
                return false;
            }

            try
            {
                // Only table key JVL.V(146) gets a matching TA, and that TA runs in finally, even
                // on failure.
                target.JA(JVL.V(146));

                foreach (DataColumn column in businessData.Table.Columns)
                {
                    bool excluded = false;

                    foreach (string name in excludedColumns)
                    {
                        if (name.Equals(column.ColumnName))
                        {
                            excluded = true;
                        }
                    }

                    if (!excluded)
                    {
                        target.AV(JVL.V(146), column.ColumnName, A, C.YW(JVL.V(146), column.ColumnName, A));
                    }
                }

                // Value for the excluded column: the matched partner's percentage column, read
                // from C.
                target.AV(JVL.V(146), JVL.V(408220), A, C.JV(JVL.V(14379), JVL.V(388579) + partnerIndex + JVL.V(408164), A));

                target.JA(JVL.V(14379));

                // The ownership table and the two after it copy every column except JVL.V(7441)
                // and JVL.V(5572).
                foreach (DataColumn column in ownershipData.Table.Columns)
                {
                    if (!column.ColumnName.Equals(JVL.V(7441)))
                    {
                        if (!column.ColumnName.Equals(JVL.V(5572)))
                        {
                            target.AV(JVL.V(14379), column.ColumnName, A, C.YW(JVL.V(14379), column.ColumnName, A));
                        }
                    }
                }
                // The matched slot receives the names read from C with the same keys used for the
                // first name on the target, the source instance's own AY as its percentage, and
                // its JVL.V(407182) column copied from C.
                target.AV(JVL.V(14379), JVL.V(388579) + partnerIndex + JVL.V(407156), A, C.OV(JVL.V(927), JVL.V(401138)));
                target.AV(JVL.V(14379), JVL.V(388579) + partnerIndex + JVL.V(22056), A, C.OV(JVL.V(927), JVL.V(401157)));
                target.AV(JVL.V(14379), JVL.V(388579) + partnerIndex + JVL.V(408164), A, businessData.AY);
                target.AV(JVL.V(14379), JVL.V(388579) + partnerIndex + JVL.V(407182), A, C.OV(JVL.V(14379), JVL.V(388579) + partnerIndex + JVL.V(407182), A));

                target.JA(JVL.V(30590));

                foreach (DataColumn column in ccaData.Table.Columns)
                {
                    if (!column.ColumnName.Equals(JVL.V(7441)))
                    {
                        if (!column.ColumnName.Equals(JVL.V(5572)))
                        {
                            target.AV(JVL.V(30590), column.ColumnName, A, C.YW(JVL.V(30590), column.ColumnName, A));
                        }
                    }
                }

                target.JA(JVL.V(1274));

                foreach (DataColumn column in expenseData.Table.Columns)
                {
                    if (!column.ColumnName.Equals(JVL.V(7441)))
                    {
                        if (!column.ColumnName.Equals(JVL.V(5572)))
                        {
                            target.AV(JVL.V(1274), column.ColumnName, A, C.YW(JVL.V(1274), column.ColumnName, A));
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception aborts the copy and returns false; columns already written stay
                // written.
                return false;
            }
            finally
            {
                // Runs on success and on failure: it closes the JVL.V(146) scope, sets target.HA
                // to false and copies column JVL.V(403314) from C through YV.
                target.TA(JVL.V(146));

                target.HA = false;
                target.YV(JVL.V(146), JVL.V(403314), A, C.OV(JVL.V(146), JVL.V(403314), A));
            }

            return true;
        }

        /// <summary>
        /// Overwrites instance A of C: every column of its four tables except JVL.V(7441) and
        /// JVL.V(5572) gets JVL.V(211), and JVL.V(403314) gets the same value through YV in the
        /// finally block. The located rows only supply the column lists; every write goes through
        /// C. It returns false when an exception occurs.
        /// </summary>
        public static bool FCC(XAL C, int A)
        {
            HHV businessData = null;
            OHV ownershipData = null;
            IOV ccaData = null;
            YOV expenseData = null;

            foreach (DataRow row in C.PA.T2124P1.Rows)
            {
                businessData = row as HHV;
                if (businessData.V == A)
                {
                    break;
                }
            }
            foreach (DataRow row in C.PA.T2124P2.Rows)
            {
                ownershipData = row as OHV;
                if (ownershipData.V == A)
                {
                    break;
                }
            }
            foreach (DataRow row in C.PA.T2124P3.Rows)
            {
                ccaData = row as IOV;
                if (ccaData.V == A)
                {
                    break;
                }
            }
            foreach (DataRow row in C.PA.T2124P4.Rows)
            {
                expenseData = row as YOV;
                if (expenseData.V == A)
                {
                    break;
                }
            }

            try
            {
                // JA is called for each table key, but only JVL.V(146) is closed with TA, in
                // finally, as in PCC.
                C.JA(JVL.V(146));

                foreach (DataColumn column in businessData.Table.Columns)
                {
                    if (!column.ColumnName.Equals(JVL.V(7441)))
                    {
                        if (!column.ColumnName.Equals(JVL.V(5572)))
                        {
                            C.AV(JVL.V(146), column.ColumnName, A, JVL.V(211));
                        }
                    }
                }

                C.JA(JVL.V(14379));

                foreach (DataColumn column in ownershipData.Table.Columns)
                {
                    if (!column.ColumnName.Equals(JVL.V(7441)))
                    {
                        if (!column.ColumnName.Equals(JVL.V(5572)))
                        {
                            C.AV(JVL.V(14379), column.ColumnName, A, JVL.V(211));
                        }
                    }
                }

                C.JA(JVL.V(30590));

                foreach (DataColumn column in ccaData.Table.Columns)
                {
                    if (!column.ColumnName.Equals(JVL.V(7441)))
                    {
                        if (!column.ColumnName.Equals(JVL.V(5572)))
                        {
                            C.AV(JVL.V(30590), column.ColumnName, A, JVL.V(211));
                        }
                    }
                }

                C.JA(JVL.V(1274));

                foreach (DataColumn column in expenseData.Table.Columns)
                {
                    if (!column.ColumnName.Equals(JVL.V(7441)))
                    {
                        if (!column.ColumnName.Equals(JVL.V(5572)))
                        {
                            C.AV(JVL.V(1274), column.ColumnName, A, JVL.V(211));
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Runs whether or not the loops threw, so column JVL.V(403314) is overwritten even
                // when false is returned.
                C.TA(JVL.V(146));

                C.HA = false;
                C.YV(JVL.V(146), JVL.V(403314), A, JVL.V(211));
            }

            return true;
        }

        /// <summary>
        /// Number of CCA rows MT walks, numbered 1 to ccaRowCount. It is static and not readonly,
        /// so a change applies to every instance.
        /// </summary>
        protected static int ccaRowCount = 10;

        /// <summary>
        /// Start of each DM range tested by SCC, QCC, BCC and UCC: 0, 6, 12 and 18, each range six
        /// wide. Example: DM = 14 satisfies BCC and gets title ordinal 14 - 12 + 1 = 3.
        /// </summary>
        public const int UM = 0;
        public const int XM = 6;
        public const int RM = 12;
        public const int ZM = 18;

        /// <summary>
        /// The four rows this instance reads and writes, set once in the constructor and mirrored
        /// in JM, TM, HM and OM.
        /// </summary>
        private HHV businessRow;
        private OHV ownershipRow;
        private IOV ccaRow;
        private YOV expenseRow;
        /// <summary>
        /// Non-null only for UCC instances whose FCCA1972 table is not empty; MT adds a fishing
        /// credit only then.
        /// </summary>
        private CDV fishingCreditRow;
        /// <summary>
        /// Title passed into every message about this instance; it is null when DM matched no
        /// range.
        /// </summary>
        private string formTitle;

        /// <summary>
        /// Set by the static constructor; MT scans it in order so that each class is claimed by one
        /// row.
        /// </summary>
        protected static double[] ccaClasses;
        /// <summary>
        /// Reference to one of the three static maps, chosen by DM. Edits made through it change
        /// the map for every instance of the same kind.
        /// </summary>
        private string[,] lineMap;

        private static string[,] businessLineMap;
        private static string[,] professionalLineMap;
        private static string[,] fishingLineMap;

        /// <summary>
        /// Instance number, equal to the A the constructor received; every kind test reads it.
        /// </summary>
        protected int DM;
        protected HHV JM;
        protected OHV TM;
        protected IOV HM;
        protected YOV OM;
    }
}
