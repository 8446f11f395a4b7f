/*
 * Holds a static catalogue of PA entries and, from the current state, works out which of them
 * apply and what to write out for a taxReturn. The static constructor builds path arrays and the
 * allForms master list once. The XN property filters that list by the string in QO.TL and by
 * NWL.ZA, swaps in replacement entries for some values, and caches the result until TO() clears
 * it. GetRequiredForms runs a long chain of field tests and collects entry names; YN runs only the
 * ungated tests and FN runs all of them. GN writes paths and HA entries to a CA output in a fixed
 * order, and HN runs the base step, applies UO to resolvable names and then restores NWL.ZJ.B.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
namespace A
{
    /// <summary>
    /// Overrides XN, TN, YN, FN, GN and HN of ZA. Every field is static, so all TA instances share
    /// one cached list and one set of entry objects.
    /// </summary>
    public class TA : ZA
    {
        /// <summary>
        /// The filtered result of XN. It is null until the first read and becomes null again after
        /// TO().
        /// </summary>
        private static PA[] cachedForms;
        /// <summary>
        /// Path arrays for the allForms and alternateForms entries. They are assigned only in the
        /// static constructor, and several entries can receive the same array object.
        /// </summary>
        private static string[] PageSet1;
        private static string[] PageSet2;
        private static string[] PageSet3;
        private static string[] PageSet4;
        private static string[] PageSet5;
        private static string[] PageSet6;
        private static string[] PageSet7;
        private static string[] PageSet8;
        private static string[] PageSet9;
        private static string[] PageSet10;
        private static string[] PageSet11;
        private static string[] PageSet12;
        private static string[] PageSet13;
        private static string[] PageSet14;
        private static string[] PageSet15;
        private static string[] PageSet16;
        private static string[] PageSet17;
        private static string[] PageSet18;
        private static string[] PageSet19;
        private static string[] PageSet20;
        private static string[] PageSet21;
        private static string[] PageSet22;
        private static string[] PageSet23;
        private static string[] PageSet24;
        private static string[] PageSet25;
        private static string[] PageSet26;
        private static string[] PageSet27;
        private static string[] PageSet28;
        private static string[] PageSet29;
        private static string[] PageSet30;
        private static string[] PageSet31;
        private static string[] PageSet32;
        /// <summary>
        /// Four replacement entries for XN's swap pass. The same objects are reused on every
        /// rebuild, and each swap rewrites their FA.
        /// </summary>
        private static PA[] alternateForms;
        /// <summary>
        /// The id counter. Only the static constructor reads and advances it.
        /// </summary>
        private static int nextFormId;
        /// <summary>
        /// The unfiltered master list. XN copies from it and never assigns into it.
        /// </summary>
        private static PA[] allForms;
        public static string FO
        {
            get
            {
                // Built on every read by joining the shared JJ prefix to one EJ.L lookup; nothing
                // is cached.
                return JJ + EJ.L(8586);
            }
        }
        /// <summary>
        /// Runs once before TA is first used. Order matters: every PageSet array and the start
        /// value of nextFormId must be assigned before alternateForms and allForms are built,
        /// because those entries receive the arrays and counter values when they are constructed. A
        /// PageSet assignment moved below them would pass null instead.
        /// </summary>
        static TA()
        {
            // Starts with no cached list, so the first XN read builds it.
            cachedForms = null;
            // Most page sets come from WithPrefix, which gives one JJ-prefixed string per id, in
            // the order the ids are passed.
            PageSet1 = WithPrefix(12355, 12376, 12397, 12418, 12439, 12460, 12481, 12502, 12523, 12544, 12567, 12590, 12613, 12636, 12659, 12682, 12705, 12728, 12751);
            PageSet2 = WithPrefix(12774, 12803);
            PageSet3 = WithPrefix(12832, 12859, 12886, 12913, 12940, 12967, 12994, 13021);
            // PageSet4 repeats the first six ids of PageSet3 and leaves out its last two. PageSet3
            // goes to the first allForms entry and PageSet4 to the first alternateForms entry.
            PageSet4 = WithPrefix(12832, 12859, 12886, 12913, 12940, 12967);
            PageSet5 = WithPrefix(13048, 13069, 13090);
            PageSet6 = WithPrefix(13111, 13144, 13177, 13210, 13243);
            PageSet7 = WithPrefix(13276, 13297, 13318, 13339, 13360, 13381, 13402, 13423);
            PageSet8 = WithPrefix(13444, 13473, 13502, 13531, 13560, 13589);
            PageSet9 = WithPrefix(13618, 13643, 13668);
            PageSet10 = WithPrefix(13693, 13716, 13739, 13762, 13785, 13808);
            PageSet11 = WithPrefix(13831, 13854, 13877, 13900, 13923);
            PageSet12 = WithPrefix(13946, 13969, 13992, 14015);
            PageSet13 = WithPrefix(14038, 14059, 14080, 14101);
            PageSet14 = WithPrefix(14122, 14143, 14164, 14185);
            PageSet15 = WithPrefix(14206, 14225);
            PageSet16 = WithPrefix(14244, 14263, 14282);
            PageSet17 = WithPrefix(14301, 14326, 14351, 14376, 14401, 14426);
            PageSet18 = WithPrefix(14451, 14476, 14501, 14526, 14551, 14576, 14601, 14626, 14651, 14676);
            PageSet19 = WithPrefix(14703, 14732, 14761);
            PageSet20 = WithPrefix(14790, 14813, 14836, 14859);
            PageSet21 = WithPrefix(14882, 14905, 14928, 14951);
            PageSet22 = WithPrefix(14974, 14997);
            PageSet23 = WithPrefix(15020, 15043, 15066, 15089);
            PageSet24 = WithPrefix(15112, 15135, 15158);
            PageSet25 = WithPrefix(15181, 15210, 15239, 15268);
            PageSet26 = WithPrefix(15297, 15326, 15355, 15384);
            PageSet27 = WithPrefix(15413, 15442, 15471, 15500, 15529, 15558);
            // PageSet28 alone is built with InSubfolder, so its paths start with EJ.L(2947) and a
            // separator instead of the JJ prefix; only alternateForms[3] uses it.
            PageSet28 = new string[]
            {
                InSubfolder(15587), InSubfolder(15616), InSubfolder(15645), InSubfolder(15674), InSubfolder(15703)
            };
            PageSet29 = WithPrefix(15732, 15761, 15790);
            PageSet30 = WithPrefix(15819, 15844, 15869);
            PageSet31 = WithPrefix(15894, 15917, 15940);
            PageSet32 = WithPrefix(15963, 15984, 16005);
            // XN swaps these in when QO.TL equals EJ.L(7947). Before each swap it copies the id of
            // the replaced entry into FA, so the 0 to 3 passed here do not survive a swap.
            alternateForms = new PA[]
            {
                new PA(0, EJ.L(4665), -1, PageSet4, EJ.L(16026), EJ.L(16109), false),
                new PA(1, EJ.L(8563), InSubfolder(16216), EJ.L(16239), EJ.L(16395), true),
                new PA(2, EJ.L(8570), InSubfolder(16541), InSubfolder(16572), EJ.L(16603), EJ.L(16702), true),
                new PA(3, EJ.L(8579), -1, PageSet28, EJ.L(16838), EJ.L(16972), true)
            };
            // Ids for allForms are handed out from 79 upward in array order through nextFormId++,
            // which C# evaluates left to right. Inserting an entry therefore shifts the id of
            // every entry after it. The final entry passes the literal 300 and does not advance
            // the counter.
            nextFormId = 79;
            // Constructor shapes vary: some entries pass an int and a page-set array, others one
            // or two path strings. Entries that share a page-set array (the PageSet23, PageSet21,
            // PageSet16, PageSet15, PageSet13 and PageSet14 groups) differ in that int (0, 1, 2
            // and up) and in their other strings. MJ, FA, RJ, IA, NA, OA and RA entries sit among
            // them and take ids from the same counter.
            allForms = new PA[]
            {
                new PA(nextFormId++, EJ.L(4665), -1, PageSet3, EJ.L(16026), EJ.L(16109), false),
                new PA(nextFormId++, EJ.L(17158), -1, PageSet29, EJ.L(17165), EJ.L(17198), false),
                new PA(nextFormId++, EJ.L(17227), JJ + EJ.L(17236), EJ.L(17263), EJ.L(17300), true),
                new PA(nextFormId++, EJ.L(7961), JJ + EJ.L(17335), EJ.L(17364), EJ.L(17405), true),
                new PA(nextFormId++, EJ.L(8563), JJ + EJ.L(17444), EJ.L(16239), EJ.L(16395), true),
                new PA(nextFormId++, EJ.L(8781), -1, PageSet19, EJ.L(17467), EJ.L(17540), true),
                new MJ(nextFormId++),
                new FA(nextFormId++, EJ.L(8903), -1, EJ.L(17615), EJ.L(17751)),
                new PA(nextFormId++, EJ.L(4542), -1, PageSet25, EJ.L(17905), EJ.L(17972), true),
                new PA(nextFormId++, EJ.L(9024), -1, PageSet26, EJ.L(18077), EJ.L(18245), true),
                new PA(nextFormId++, EJ.L(8579), -1, PageSet27, EJ.L(16838), EJ.L(16972), true),
                new PA(nextFormId++, EJ.L(9251), JJ + EJ.L(18457), JJ + EJ.L(18486), EJ.L(18515), EJ.L(18576), true),
                new PA(nextFormId++, EJ.L(7952), InSubfolder(18603), InSubfolder(18634), EJ.L(18665), EJ.L(18851), true),
                new PA(nextFormId++, EJ.L(8570), JJ + EJ.L(19053), JJ + EJ.L(19084), EJ.L(16603), EJ.L(16702), true),
                new RJ(nextFormId++, true, true, true),
                new PA(nextFormId++, EJ.L(9432), JJ + EJ.L(19115), JJ + EJ.L(19146), EJ.L(19177), EJ.L(19357), true),
                new PA(nextFormId++, EJ.L(7933), EJ.L(19599) + Path.DirectorySeparatorChar + EJ.L(19614), EJ.L(19599) + Path.DirectorySeparatorChar + EJ.L(19645), EJ.L(8255), EJ.L(8330), true),
                new PA(nextFormId++, EJ.L(9544), -1, PageSet30, EJ.L(19676), EJ.L(19789), true),
                new PA(nextFormId++, EJ.L(9919), -1, PageSet20, EJ.L(19931), EJ.L(20022), true),
                new PA(nextFormId++, EJ.L(20158), -1, PageSet10, EJ.L(20171), EJ.L(20260), true),
                new PA(nextFormId++, EJ.L(9987), JJ + EJ.L(20355), JJ + EJ.L(20378), EJ.L(20401), EJ.L(20516), true),
                new PA(nextFormId++, EJ.L(10801), JJ + EJ.L(20656), EJ.L(20675), EJ.L(20802), true),
                new PA(nextFormId++, EJ.L(10055), -1, PageSet11, EJ.L(20948), EJ.L(21001), true),
                new PA(nextFormId++, EJ.L(10079), JJ + EJ.L(21076), EJ.L(21095), EJ.L(21204), true),
                new PA(nextFormId++, EJ.L(10092), JJ + EJ.L(21346), JJ + EJ.L(21369), EJ.L(21392), EJ.L(21459), true),
                new PA(nextFormId++, EJ.L(10846), JJ + EJ.L(21572), JJ + EJ.L(21597), EJ.L(21622), EJ.L(21784), true),
                new PA(nextFormId++, EJ.L(11011), 0, PageSet23, EJ.L(21954), EJ.L(22184), true),
                new PA(nextFormId++, EJ.L(11028), 1, PageSet23, EJ.L(22404), EJ.L(22634), true),
                new PA(nextFormId++, EJ.L(11045), 2, PageSet23, EJ.L(22854), EJ.L(23084), true),
                new PA(nextFormId++, EJ.L(23304), JJ + EJ.L(23319), EJ.L(23340), EJ.L(23508), true),
                new PA(nextFormId++, EJ.L(23702), JJ + EJ.L(23715), EJ.L(23734), EJ.L(23827), true),
                new PA(nextFormId++, EJ.L(10204), JJ + EJ.L(23916), EJ.L(23935), EJ.L(24056), true),
                new PA(nextFormId++, EJ.L(10248), JJ + EJ.L(24196), EJ.L(24215), EJ.L(24290), true),
                new PA(nextFormId++, EJ.L(10281), JJ + EJ.L(24383), EJ.L(24406), EJ.L(24509), true),
                new PA(nextFormId++, EJ.L(10318), JJ + EJ.L(24632), EJ.L(24655), EJ.L(24762), true),
                new PA(nextFormId++, EJ.L(24889), JJ + EJ.L(24906), EJ.L(24933), EJ.L(25056), true),
                new PA(nextFormId++, EJ.L(10103), -1, PageSet31, EJ.L(25198), EJ.L(25323), true),
                new PA(nextFormId++, EJ.L(10859), JJ + EJ.L(25517), EJ.L(25536), EJ.L(25645), true),
                new PA(nextFormId++, EJ.L(10872), JJ + EJ.L(25770), EJ.L(25793), EJ.L(25929), true),
                new PA(nextFormId++, EJ.L(10889), JJ + EJ.L(26087), EJ.L(26110), EJ.L(26246), true),
                new PA(nextFormId++, EJ.L(10976), -1, PageSet6, EJ.L(26404), EJ.L(26499), true),
                new PA(nextFormId++, EJ.L(11062), 0, PageSet21, EJ.L(26620), EJ.L(26794), true),
                new PA(nextFormId++, EJ.L(11079), 1, PageSet21, EJ.L(26924), EJ.L(27098), true),
                new PA(nextFormId++, EJ.L(11096), 2, PageSet21, EJ.L(27228), EJ.L(27402), true),
                new PA(nextFormId++, EJ.L(10383), -1, PageSet22, EJ.L(27532), EJ.L(27605), true),
                new PA(nextFormId++, EJ.L(10464), JJ + EJ.L(27722), EJ.L(27741), EJ.L(27834), true),
                new PA(nextFormId++, EJ.L(11202), -1, PageSet1, EJ.L(27978), EJ.L(28065), true),
                new PA(nextFormId++, EJ.L(9697), -1, PageSet7, EJ.L(28164), EJ.L(28223), true),
                new PA(nextFormId++, EJ.L(9830), -1, PageSet5, EJ.L(28294), EJ.L(28365), true),
                new PA(nextFormId++, EJ.L(11493), JJ + EJ.L(28456), EJ.L(28471), EJ.L(28550), true),
                new PA(nextFormId++, EJ.L(10915), JJ + EJ.L(28647), EJ.L(28664), EJ.L(28735), true),
                new PA(nextFormId++, EJ.L(9881), -1, PageSet32, EJ.L(28840), EJ.L(28957), true),
                new PA(nextFormId++, EJ.L(10777), -1, PageSet17, EJ.L(29084), EJ.L(29195), true),
                new PA(nextFormId++, EJ.L(9575), 0, PageSet16, EJ.L(29375), EJ.L(29440), true),
                new PA(nextFormId++, EJ.L(9590), 1, PageSet16, EJ.L(29527), EJ.L(29592), true),
                new PA(nextFormId++, EJ.L(9605), 2, PageSet16, EJ.L(29679), EJ.L(29744), true),
                new PA(nextFormId++, EJ.L(9535), JJ + EJ.L(29831), JJ + EJ.L(29850), EJ.L(29869), EJ.L(29932), true),
                new PA(nextFormId++, EJ.L(30027), JJ + EJ.L(30042), EJ.L(30067), EJ.L(30148), true),
                new PA(nextFormId++, EJ.L(30269), -1, PageSet8, EJ.L(30274), EJ.L(30347), true),
                new PA(nextFormId++, EJ.L(30442), JJ + EJ.L(30461), EJ.L(30488), EJ.L(30599), true),
                new PA(nextFormId++, EJ.L(30704), 0, PageSet15, EJ.L(30719), EJ.L(30808), true),
                new PA(nextFormId++, EJ.L(30913), 1, PageSet15, EJ.L(30928), EJ.L(31017), true),
                new PA(nextFormId++, EJ.L(31122), 2, PageSet15, EJ.L(31137), EJ.L(31226), true),
                new PA(nextFormId++, EJ.L(31331), JJ + EJ.L(31342), JJ + EJ.L(31365), EJ.L(31388), EJ.L(31445), true),
                new PA(nextFormId++, EJ.L(7988), JJ + EJ.L(31524), JJ + EJ.L(31545), EJ.L(31566), EJ.L(31756), false),
                new PA(nextFormId++, EJ.L(7999), JJ + EJ.L(32022), EJ.L(32039), EJ.L(32158), true),
                new PA(nextFormId++, EJ.L(7970), JJ + EJ.L(32288), JJ + EJ.L(32309), EJ.L(32330), EJ.L(32413), true),
                new PA(nextFormId++, EJ.L(7979), JJ + EJ.L(32514), EJ.L(32531), EJ.L(32642), true),
                new PA(nextFormId++, EJ.L(10477), JJ + EJ.L(32749), EJ.L(32768), EJ.L(32918), true),
                new PA(nextFormId++, EJ.L(10529), JJ + EJ.L(33082), JJ + EJ.L(33107), EJ.L(33132), EJ.L(33296), true),
                new PA(nextFormId++, EJ.L(10566), -1, PageSet12, EJ.L(33468), EJ.L(33754), true),
                new PA(nextFormId++, EJ.L(10632), JJ + EJ.L(34068), EJ.L(34087), EJ.L(34202), true),
                new PA(nextFormId++, EJ.L(10733), -1, PageSet18, EJ.L(34376), EJ.L(34560), true),
                new PA(nextFormId++, EJ.L(10744), JJ + EJ.L(34766), EJ.L(34785), EJ.L(34947), true),
                new PA(nextFormId++, EJ.L(35147), JJ + EJ.L(35154), JJ + EJ.L(35175), EJ.L(35196), EJ.L(35259), true),
                new PA(nextFormId++, EJ.L(35350), -1, PageSet9, EJ.L(35359), EJ.L(35470), true),
                new RA(nextFormId++, EJ.L(35636), 0, EJ.L(35655), EJ.L(35712)),
                new RA(nextFormId++, EJ.L(35783), 1, EJ.L(35802), EJ.L(35859)),
                new RA(nextFormId++, EJ.L(35930), 2, EJ.L(35949), EJ.L(36006)),
                new RA(nextFormId++, EJ.L(36077), 3, EJ.L(36096), EJ.L(36153)),
                new RA(nextFormId++, EJ.L(36224), 4, EJ.L(36243), EJ.L(36300)),
                new RA(nextFormId++, EJ.L(36371), 5, EJ.L(36390), EJ.L(36447)),
                new RA(nextFormId++, EJ.L(36518), 6, EJ.L(36539), EJ.L(36658)),
                new RA(nextFormId++, EJ.L(36788), 7, EJ.L(36809), EJ.L(36928)),
                new RA(nextFormId++, EJ.L(37058), 8, EJ.L(37079), EJ.L(37198)),
                new RA(nextFormId++, EJ.L(37328), 9, EJ.L(37349), EJ.L(37468)),
                new RA(nextFormId++, EJ.L(37598), 10, EJ.L(37619), EJ.L(37738)),
                new RA(nextFormId++, EJ.L(37868), 11, EJ.L(37889), EJ.L(38008)),
                new RA(nextFormId++, EJ.L(38138), 12, EJ.L(38157), EJ.L(38250)),
                new RA(nextFormId++, EJ.L(38388), 13, EJ.L(38407), EJ.L(38500)),
                new RA(nextFormId++, EJ.L(38638), 14, EJ.L(38657), EJ.L(38750)),
                new RA(nextFormId++, EJ.L(38888), 15, EJ.L(38907), EJ.L(39000)),
                new RA(nextFormId++, EJ.L(39138), 16, EJ.L(39157), EJ.L(39250)),
                new RA(nextFormId++, EJ.L(39388), 17, EJ.L(39407), EJ.L(39500)),
                new PA(nextFormId++, EJ.L(39638), 0, PageSet13, EJ.L(39655), EJ.L(39710), true),
                new PA(nextFormId++, EJ.L(39777), 1, PageSet13, EJ.L(39794), EJ.L(39849), true),
                new PA(nextFormId++, EJ.L(39916), 2, PageSet13, EJ.L(39933), EJ.L(39988), true),
                new PA(nextFormId++, EJ.L(40055), 3, PageSet13, EJ.L(40072), EJ.L(40127), true),
                new PA(nextFormId++, EJ.L(40194), 4, PageSet13, EJ.L(40211), EJ.L(40266), true),
                new PA(nextFormId++, EJ.L(40333), 5, PageSet13, EJ.L(40350), EJ.L(40405), true),
                new PA(nextFormId++, EJ.L(40472), 6, PageSet13, EJ.L(40489), EJ.L(40544), true),
                new PA(nextFormId++, EJ.L(40611), 7, PageSet13, EJ.L(40628), EJ.L(40683), true),
                new PA(nextFormId++, EJ.L(40750), 8, PageSet13, EJ.L(40767), EJ.L(40822), true),
                new PA(nextFormId++, EJ.L(40889), 9, PageSet13, EJ.L(40908), EJ.L(40965), true),
                new PA(nextFormId++, EJ.L(41034), 10, PageSet13, EJ.L(41053), EJ.L(41110), true),
                new PA(nextFormId++, EJ.L(41179), 11, PageSet13, EJ.L(41198), EJ.L(41255), true),
                new PA(nextFormId++, EJ.L(10429), JJ + EJ.L(41324), JJ + EJ.L(41351), EJ.L(41378), EJ.L(41530), true),
                new PA(nextFormId++, EJ.L(41704), 0, PageSet14, EJ.L(41721), EJ.L(41802), true),
                new PA(nextFormId++, EJ.L(41871), 1, PageSet14, EJ.L(41888), EJ.L(41969), true),
                new PA(nextFormId++, EJ.L(42038), 2, PageSet14, EJ.L(42055), EJ.L(42136), true),
                new IA(nextFormId++),
                new PA(nextFormId++, EJ.L(11286), -1, PageSet24, EJ.L(42205), EJ.L(42393), true),
                new NA(nextFormId++, EJ.L(42665), 0, EJ.L(42684), EJ.L(42739)),
                new NA(nextFormId++, EJ.L(42796), 1, EJ.L(42815), EJ.L(42870)),
                new NA(nextFormId++, EJ.L(42927), 2, EJ.L(42946), EJ.L(43001)),
                new NA(nextFormId++, EJ.L(43058), 3, EJ.L(43077), EJ.L(43132)),
                new NA(nextFormId++, EJ.L(43189), 4, EJ.L(43208), EJ.L(43263)),
                new NA(nextFormId++, EJ.L(43320), 5, EJ.L(43339), EJ.L(43394)),
                new OA(nextFormId++, EJ.L(43451), 18, EJ.L(43470), EJ.L(43553)),
                new OA(nextFormId++, EJ.L(43691), 19, EJ.L(43710), EJ.L(43793)),
                new OA(nextFormId++, EJ.L(43931), 20, EJ.L(43950), EJ.L(44033)),
                new OA(nextFormId++, EJ.L(44171), 21, EJ.L(44190), EJ.L(44273)),
                new OA(nextFormId++, EJ.L(44411), 22, EJ.L(44430), EJ.L(44513)),
                new OA(nextFormId++, EJ.L(44651), 23, EJ.L(44670), EJ.L(44753)),
                new RA(nextFormId++, EJ.L(44891), 24, EJ.L(44910), EJ.L(44967)),
                new RA(nextFormId++, EJ.L(45038), 25, EJ.L(45057), EJ.L(45114)),
                new RA(nextFormId++, EJ.L(45185), 26, EJ.L(45204), EJ.L(45261)),
                new RA(nextFormId++, EJ.L(45332), 27, EJ.L(45351), EJ.L(45410)),
                new RA(nextFormId++, EJ.L(45483), 28, EJ.L(45502), EJ.L(45561)),
                new RA(nextFormId++, EJ.L(45634), 29, EJ.L(45653), EJ.L(45712)),
                new PA(300, EJ.L(8010), JJ + EJ.L(45785), EJ.L(45808), EJ.L(45871), false)
            };
        }
        /// <summary>
        /// Maps each id to JJ + EJ.L(id) and keeps the input order; an empty ids array gives an
        /// empty result. The params form lets the static constructor list ids inline.
        /// </summary>
        private static string[] WithPrefix(params int[] ids)
        {
            string[] paths = new string[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                paths[i] = JJ + EJ.L(ids[i]);
            }
            return paths;
        }
        /// <summary>
        /// Joins EJ.L(2947) and EJ.L(id) with Path.DirectorySeparatorChar, so the separator follows
        /// the platform the code runs on.
        /// </summary>
        private static string InSubfolder(int id)
        {
            return EJ.L(2947) + Path.DirectorySeparatorChar + EJ.L(id);
        }
        /// <summary>
        /// Builds the filtered list once and returns the same array on later reads. Which entries
        /// survive depends on QO.TL and NWL.ZA as they stand at that first read; changing either
        /// later has no effect until TO() is called. Callers receive the cached array itself, so
        /// writing into it changes what every later read returns.
        /// </summary>
        public override PA[] XN
        {
            get
            {
                if (cachedForms != null)
                {
                    return cachedForms;
                }
                // text drives every exclusion and substitution below. It is compared with EJ.L
                // values through String.Equals, which is ordinal and case-sensitive.
                string text = QO.TL;
                // Names collected here are left out of cachedForms, and their count sets the size
                // of the array.
                System.Collections.Specialized.StringCollection stringCollection = new System.Collections.Specialized.StringCollection();
                // The EJ.L(7933) entry stays only when text is one of these four values; for any
                // other text its name is excluded. Three of the four values get a rebuilt entry
                // further down, and EJ.L(7918) keeps the original.
                if (!text.Equals(EJ.L(7918)) && !text.Equals(EJ.L(7923)) && !text.Equals(EJ.L(7928)) && !text.Equals(EJ.L(5069)))
                {
                    stringCollection.Add(EJ.L(7933));
                }
                // The EJ.L(3485) name is also kept for just four values of text. The set overlaps
                // the one above, but EJ.L(7942) takes the place of EJ.L(7923).
                if (!text.Equals(EJ.L(7918)) && !text.Equals(EJ.L(5069)) && !text.Equals(EJ.L(7942)) && !text.Equals(EJ.L(7928)))
                {
                    stringCollection.Add(EJ.L(3485));
                }
                // EJ.L(7952) survives only when text equals EJ.L(7947), the same value that
                // triggers the swap pass below.
                if (!text.Equals(EJ.L(7947)))
                {
                    stringCollection.Add(EJ.L(7952));
                }
                // When NWL.ZA is set, these five names are dropped whatever text holds.
                if (NWL.ZA)
                {
                    stringCollection.Add(EJ.L(7961));
                    stringCollection.Add(EJ.L(7970));
                    stringCollection.Add(EJ.L(7979));
                    stringCollection.Add(EJ.L(7988));
                    stringCollection.Add(EJ.L(7999));
                }
                // The size comes from subtraction, so it relies on each excluded name matching the
                // B of exactly one allForms entry. Example: with three names excluded from n
                // entries there are n - 3 slots, and the loop must fill each of them. A name that
                // matched no entry would leave the last slot null, and a name that matched two
                // entries would push num past the end of the array.
                cachedForms = new PA[allForms.GetLength(0) - stringCollection.Count];
                // num is the next free slot in cachedForms. It advances only when a slot is
                // written.
                int num = 0;
                // flag is true when NWL.ZA is off, and only then is the EJ.L(8010) entry rebuilt.
                bool flag = !NWL.ZA;
                for (int i = 0; i < allForms.GetLength(0); i++)
                {
                    // An entry is carried over unless its B appears on the exclusion list.
                    if (allForms[i] == null || !stringCollection.Contains(allForms[i].B))
                    {
                        if (flag)
                        {
                            if (allForms[i].B.Equals(EJ.L(8010)))
                            {
                                // The rebuilt entry keeps the original id (FA) but takes a fixed
                                // set of strings and a false last argument. continue skips the
                                // generic copy below, so the slot is written only once.
                                cachedForms[num++] = new PA(allForms[i].FA, EJ.L(8010), JJ + EJ.L(8025), EJ.L(8044), EJ.L(8103), false);
                                continue;
                            }
                        }
                        if (allForms[i] != null)
                        {
                            // An EJ.L(7933) entry reaches this point only when text is one of the
                            // four values kept by the first exclusion test. Each of three text
                            // values gets its own folder pair, with the same id and the same
                            // EJ.L(8255) and EJ.L(8330) strings. The remaining value, EJ.L(7918),
                            // falls through and copies the original.
                            if (allForms[i].B.Equals(EJ.L(7933)))
                            {
                                if (text.Equals(EJ.L(7928)))
                                {
                                    cachedForms[num++] = new PA(allForms[i].FA, EJ.L(7933), EJ.L(8168) + Path.DirectorySeparatorChar + EJ.L(8193), EJ.L(8168) + Path.DirectorySeparatorChar + EJ.L(8224), EJ.L(8255), EJ.L(8330), true);
                                    continue;
                                }
                                if (text.Equals(EJ.L(7923)))
                                {
                                    cachedForms[num++] = new PA(allForms[i].FA, EJ.L(7933), EJ.L(8415) + Path.DirectorySeparatorChar + EJ.L(8432), EJ.L(8415) + Path.DirectorySeparatorChar + EJ.L(8463), EJ.L(8255), EJ.L(8330), true);
                                    continue;
                                }
                                if (text.Equals(EJ.L(5069)))
                                {
                                    cachedForms[num++] = new PA(allForms[i].FA, EJ.L(7933), EJ.L(5074) + Path.DirectorySeparatorChar + EJ.L(8494), EJ.L(5074) + Path.DirectorySeparatorChar + EJ.L(8525), EJ.L(8255), EJ.L(8330), true);
                                    continue;
                                }
                                cachedForms[num++] = allForms[i];
                                continue;
                            }
                        }
                        // This is the default path. It stores a reference to the allForms instance
                        // rather than a copy, so both arrays point at the same objects.
                        cachedForms[num++] = allForms[i];
                    }
                }
                // Second pass: when text equals EJ.L(7947), any entry whose B matches one of four
                // names is replaced by the matching alternateForms entry.
                if (text.Equals(EJ.L(7947)))
                {
                    // The scan starts at index 4, so the first four slots of cachedForms are never
                    // replaced, even when their B matches.
                    int num2 = 4;
                    while (num2 < cachedForms.GetLength(0))
                    {
                        // For strings, == tests value equality, the same as the Equals calls
                        // above.
                        string b = cachedForms[num2].B;
                        if (!(b == EJ.L(8556)))
                        {
                            if (!(b == EJ.L(8563)))
                            {
                                if (!(b == EJ.L(8570)))
                                {
                                    if (b == EJ.L(8579))
                                    {
                                        // The alternate takes the replaced entry's id before it
                                        // goes into the slot, so callers see the same ids as
                                        // before the swap. alternateForms is static and reused, so
                                        // each rebuild after TO() writes FA again.
                                        alternateForms[3].FA = cachedForms[num2].FA;
                                        cachedForms[num2] = alternateForms[3];
                                    }
                                }
                                else
                                {
                                    alternateForms[2].FA = cachedForms[num2].FA;
                                    cachedForms[num2] = alternateForms[2];
                                }
                            }
                            else
                            {
                                alternateForms[1].FA = cachedForms[num2].FA;
                                cachedForms[num2] = alternateForms[1];
                            }
                        }
                        else
                        {
                            alternateForms[0].FA = cachedForms[num2].FA;
                            cachedForms[num2] = alternateForms[0];
                        }
                        num2++;
                    }
                }
                return cachedForms;
            }
        }
        /// <summary>
        /// Returns a new empty collection on every read, so a caller can add to it without
        /// affecting later reads.
        /// </summary>
        public override System.Collections.Specialized.StringCollection TN
        {
            get
            {
                return new System.Collections.Specialized.StringCollection();
            }
        }
        /// <summary>
        /// All four arguments go straight to the ZA base constructor. TA keeps no per-instance
        /// state of its own.
        /// </summary>
        public TA(QWL owner, DJ document, int first, int second) : base(owner, document, first, second)
        {

        }
        /// <summary>
        /// Passes the value to QO.ZN unchanged.
        /// </summary>
        public override void VN(string value)
        {
            QO.ZN(value);
        }
        /// <summary>
        /// Passes the value to QO.HN unchanged.
        /// </summary>
        public override void QN(string value)
        {
            QO.HN(value);
        }
        /// <summary>
        /// Runs the base step first. For each name from QO.KN() that KO resolves to a non-null
        /// result it then calls UO with that name, and names KO cannot resolve are skipped.
        /// Finally, when NJ.M is nonzero, it sets T on NJ.N(0).
        /// </summary>
        public override void HN()
        {
            // Saved before base.HN, so that whatever base.HN or the UO calls leave in NWL.ZJ.B is
            // overwritten on the way out. The restore is not in a finally block, so an exception
            // partway through leaves the changed value in place.
            string zJ = NWL.ZJ.B;
            base.HN();
            StringEnumerator enumerator = QO.KN().GetEnumerator();
            while (enumerator.MoveNext())
            {
                string current = enumerator.Current;
                if (this.KO(current) != null)
                {
                    UO(current);
                }
            }
            // The N(0) call is guarded, so it is skipped when NJ.M is zero.
            if (this.NJ.M != 0)
            {
                this.NJ.N(0).T = true;
            }
            NWL.ZJ.B = zJ;
        }
        /// <summary>
        /// Drops the cached list, so the next XN read rebuilds it from allForms with the current
        /// QO.TL and NWL.ZA. It does not reset alternateForms, whose FA values stay as the last
        /// swap left them.
        /// </summary>
        public static void TO()
        {
            cachedForms = null;
        }
        /// <summary>
        /// Recomputed on every read, with no caching. It is true when the DR string parses to an
        /// integer of 1 or more, or when any of the listed OR values passes XR.
        /// </summary>
        private bool HasFirstFormData
        {
            get
            {
                int num = 0;
                string dR = DR(EJ.L(791), EJ.L(8603));
                // An empty string skips parsing. TryParse sets num to 0 when it fails, so
                // non-numeric text counts the same as an empty string.
                if (dR.Length != 0)
                {
                    int.TryParse(dR, out num);
                }
                // || stops at the first true test. Example: a DR value of "2" returns true without
                // reading any OR field. "0" or "abc" leaves num at 0, and the field checks then
                // decide the result in order.
                return num >= 1 || XR(OR(EJ.L(791), EJ.L(8618))) || XR(OR(EJ.L(791), EJ.L(8633))) || XR(OR(EJ.L(791), EJ.L(8648))) || XR(OR(EJ.L(791), EJ.L(8663))) || XR(OR(EJ.L(791), EJ.L(8678))) || XR(OR(EJ.L(791), EJ.L(818))) || XR(OR(EJ.L(791), EJ.L(833))) || XR(OR(EJ.L(791), EJ.L(848))) || XR(OR(EJ.L(791), EJ.L(863))) || XR(OR(EJ.L(791), EJ.L(878))) || XR(OR(EJ.L(791), EJ.L(893))) || XR(OR(EJ.L(8693), EJ.L(908))) || XR(OR(EJ.L(8693), EJ.L(923))) || XR(OR(EJ.L(791), EJ.L(938))) || XR(OR(EJ.L(791), EJ.L(953))) || XR(OR(EJ.L(791), EJ.L(968))) || XR(OR(EJ.L(791), EJ.L(983))) || XR(OR(EJ.L(791), EJ.L(998))) || XR(OR(EJ.L(791), EJ.L(1013))) || XR(OR(EJ.L(791), EJ.L(8724))) || XR(OR(EJ.L(791), EJ.L(8739)));
            }
        }
        /// <summary>
        /// Builds an ordered list of names by running each test in turn and appending a name when
        /// its test passes. Tests wrapped in includeAll run only for FN; the others are the same
        /// code for both YN and FN. StringCollection keeps duplicates and insertion order, so the
        /// order of these blocks is the order callers see.
        /// </summary>
        private System.Collections.Specialized.StringCollection GetRequiredForms(FH taxReturn, bool includeAll)
        {
            StringCollection stringCollection = new StringCollection();
            if (includeAll)
            {
                // Added with no condition whenever includeAll is true, so FN's result is never
                // empty and starts with this name.
                stringCollection.Add(EJ.L(4665));
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(8754), EJ.L(5351))))
                {
                    stringCollection.Add(EJ.L(8563));
                }
            }
            if (includeAll)
            {
                // EJ.L(8826) can be added only after EJ.L(8781), because it is nested inside the
                // same HasFirstFormData test.
                if (HasFirstFormData)
                {
                    stringCollection.Add(EJ.L(8781));
                    if (XR(OR(EJ.L(8693), EJ.L(8788))) || XR(OR(EJ.L(8693), EJ.L(8807))))
                    {
                        stringCollection.Add(EJ.L(8826));
                    }
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(4542), EJ.L(8845))) || XR(OR(EJ.L(4542), EJ.L(8852))))
                {
                    stringCollection.Add(EJ.L(4542));
                }
            }
            // Not gated by includeAll, so any of these four fields also puts EJ.L(8903) into YN's
            // result.
            if (XR(OR(EJ.L(8859), EJ.L(8888))) || XR(OR(EJ.L(8903), EJ.L(8910))) || XR(OR(EJ.L(8903), EJ.L(8923))) || XR(OR(EJ.L(8903), EJ.L(8936))))
            {
                stringCollection.Add(EJ.L(8903));
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(8947), EJ.L(5298))) || XR(OR(EJ.L(8947), EJ.L(8974))) || XR(OR(EJ.L(8947), EJ.L(4743))) || XR(OR(EJ.L(8947), EJ.L(8985))) || XR(OR(EJ.L(8947), EJ.L(8998))) || XR(OR(EJ.L(8947), EJ.L(9011))))
                {
                    stringCollection.Add(EJ.L(9024));
                }
            }
            if (includeAll)
            {
                // EJ.L(8579) requires taxReturn.WFA to be false and then branches on QO.TL. The
                // EJ.L(7947) branch reads EJ.L(9031) fields, including one QO.AO result that must
                // be nonzero, while every other value reads EJ.L(8579)'s own fields. Because of
                // the if/else, the name is added at most once.
                if (!taxReturn.WFA)
                {
                    if (QO.TL.Equals(EJ.L(7947)))
                    {
                        if (XR(OR(EJ.L(9031), EJ.L(9040))) || XR(OR(EJ.L(9031), EJ.L(9049))) || XR(OR(EJ.L(9031), EJ.L(9064))) || QO.AO(EJ.L(9031), EJ.L(9079)) != 0 || XR(OR(EJ.L(9031), EJ.L(9088))))
                        {
                            stringCollection.Add(EJ.L(8579));
                        }
                    }
                    else if (XR(OR(EJ.L(8579), EJ.L(9105))) || XR(OR(EJ.L(8579), EJ.L(9120))) || XR(OR(EJ.L(8579), EJ.L(9135))) || XR(OR(EJ.L(8579), EJ.L(9040))) || XR(OR(EJ.L(8579), EJ.L(9152))) || QO.AO(EJ.L(8579), EJ.L(9161)) != 0 || QO.AO(EJ.L(8579), EJ.L(9170)) != 0)
                    {
                        stringCollection.Add(EJ.L(8579));
                    }
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(9179), EJ.L(5351))) || XR(OR(EJ.L(9179), EJ.L(9206))) || XR(OR(EJ.L(9179), EJ.L(9221))) || XR(OR(EJ.L(9179), EJ.L(4767))) || XR(OR(EJ.L(9179), EJ.L(4756))) || XR(OR(EJ.L(9179), EJ.L(9236))))
                {
                    stringCollection.Add(EJ.L(9251));
                }
            }
            // Requires both that QO.TL equals EJ.L(7947) and includeAll. This matches XN, which
            // keeps the EJ.L(7952) entry only for that QO.TL value.
            if (QO.TL.Equals(EJ.L(7947)))
            {
                if (includeAll)
                {
                    if (XR(OR(EJ.L(9258), EJ.L(9011))) || XR(OR(EJ.L(7952), EJ.L(9287))) || XR(OR(EJ.L(7952), EJ.L(9292))) || XR(OR(EJ.L(7952), EJ.L(9297))) || XR(OR(EJ.L(7952), EJ.L(9302))) || XR(OR(EJ.L(7952), EJ.L(9309))) || XR(OR(EJ.L(7952), EJ.L(9316))) || XR(OR(EJ.L(7952), EJ.L(9323))) || XR(OR(EJ.L(7952), EJ.L(9330))))
                    {
                        stringCollection.Add(EJ.L(7952));
                    }
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(9258), EJ.L(4756))) || XR(OR(EJ.L(9258), EJ.L(4767))) || XR(OR(EJ.L(9258), EJ.L(9011))) || XR(OR(EJ.L(9258), EJ.L(9337))) || XR(OR(EJ.L(9258), EJ.L(9352))) || XR(OR(EJ.L(9258), EJ.L(9367))) || XR(OR(EJ.L(9258), EJ.L(9380))))
                {
                    stringCollection.Add(EJ.L(8570));
                }
            }
            // Ungated. The nested EJ.L(9402) test reads through QO.JO rather than OR, and it is
            // reached only after EJ.L(9393) has been added.
            if (XR(OR(EJ.L(9393), EJ.L(4789))))
            {
                stringCollection.Add(EJ.L(9393));
                if (XR(QO.JO(EJ.L(9393), EJ.L(5316))))
                {
                    stringCollection.Add(EJ.L(9402));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(8859), EJ.L(9417))))
                {
                    stringCollection.Add(EJ.L(9432));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(9441), EJ.L(9468))))
                {
                    stringCollection.Add(EJ.L(7933));
                }
            }
            // Ungated: any of these EJ.L(9483) fields also adds EJ.L(9535) for YN.
            if (XR(OR(EJ.L(9483), EJ.L(9490))) || XR(OR(EJ.L(9483), EJ.L(9495))) || XR(OR(EJ.L(9483), EJ.L(9500))) || XR(OR(EJ.L(9483), EJ.L(9505))) || XR(OR(EJ.L(9483), EJ.L(9510))) || XR(OR(EJ.L(9483), EJ.L(9519))) || XR(OR(EJ.L(9483), EJ.L(9528))))
            {
                stringCollection.Add(EJ.L(9535));
            }
            // Ungated test on a single field.
            if (XR(OR(EJ.L(9544), EJ.L(4721))))
            {
                stringCollection.Add(EJ.L(9544));
            }
            if (includeAll)
            {
                // This block and the next two read the same EJ.L(9555)/EJ.L(9562) value at indexes
                // 0, 1 and 2 and add a separate name for each. So a value set only at index 1 adds
                // only EJ.L(9590).
                if (XR(QO.JO(EJ.L(9555), EJ.L(9562), 0)))
                {
                    stringCollection.Add(EJ.L(9575));
                }
            }
            if (includeAll)
            {
                if (XR(QO.JO(EJ.L(9555), EJ.L(9562), 1)))
                {
                    stringCollection.Add(EJ.L(9590));
                }
            }
            if (includeAll)
            {
                if (XR(QO.JO(EJ.L(9555), EJ.L(9562), 2)))
                {
                    stringCollection.Add(EJ.L(9605));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(9620), EJ.L(9629))) || XR(OR(EJ.L(9620), EJ.L(9636))) || XR(OR(EJ.L(9620), EJ.L(9641))) || XR(OR(EJ.L(9620), EJ.L(9302))) || XR(OR(EJ.L(9620), EJ.L(9646))) || XR(OR(EJ.L(9620), EJ.L(9653))) || XR(OR(EJ.L(9620), EJ.L(9330))) || XR(OR(EJ.L(9620), EJ.L(9660))) || XR(OR(EJ.L(9620), EJ.L(9667))) || XR(OR(EJ.L(9620), EJ.L(9674))) || XR(OR(EJ.L(9620), EJ.L(9681))) || XR(OR(EJ.L(9620), EJ.L(9688))))
                {
                    stringCollection.Add(EJ.L(9697));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(9708), EJ.L(9725))) || XR(OR(EJ.L(9708), EJ.L(9738))) || XR(OR(EJ.L(9708), EJ.L(9753))) || XR(OR(EJ.L(9708), EJ.L(9768))) || XR(OR(EJ.L(9708), EJ.L(9779))) || XR(OR(EJ.L(9708), EJ.L(9796))) || XR(OR(EJ.L(9708), EJ.L(9813))))
                {
                    stringCollection.Add(EJ.L(9830));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(9841), EJ.L(5422))) || XR(OR(EJ.L(9841), EJ.L(9850))) || XR(OR(EJ.L(9841), EJ.L(4721))) || XR(OR(EJ.L(9841), EJ.L(9863))) || XR(OR(EJ.L(9841), EJ.L(9872))))
                {
                    stringCollection.Add(EJ.L(9881));
                }
            }
            // Ungated. It compares the DR string with a fixed value instead of running an XR test.
            if (DR(EJ.L(9892), EJ.L(9903)).Equals(EJ.L(9916)))
            {
                stringCollection.Add(EJ.L(9919));
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(9932), EJ.L(4756))) || XR(OR(EJ.L(9932), EJ.L(4767))) || XR(OR(EJ.L(9932), EJ.L(9943))) || XR(OR(EJ.L(9932), EJ.L(9954))) || XR(OR(EJ.L(9932), EJ.L(9965))) || XR(OR(EJ.L(9932), EJ.L(9976))))
                {
                    stringCollection.Add(EJ.L(9987));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10000), EJ.L(10011))) || XR(OR(EJ.L(10000), EJ.L(10022))) || XR(OR(EJ.L(10000), EJ.L(4756))) || XR(OR(EJ.L(10000), EJ.L(10033))) || XR(OR(EJ.L(10000), EJ.L(10044))))
                {
                    stringCollection.Add(EJ.L(10055));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10068), EJ.L(5298))) || XR(OR(EJ.L(10068), EJ.L(4767))) || XR(OR(EJ.L(10068), EJ.L(4789))))
                {
                    stringCollection.Add(EJ.L(10079));
                }
            }
            if (XR(OR(EJ.L(10092), EJ.L(9850))))
            {
                stringCollection.Add(EJ.L(10092));
            }
            if (includeAll)
            {
                if (HasSecondFormData)
                {
                    stringCollection.Add(EJ.L(10103));
                }
            }
            // hasOtherData reads the same three EJ.L(9432) fields that GN tests before writing its
            // EJ.L(12076) entry. When any of them passes XR, EJ.L(10204) is not added even if its
            // own fields pass. This check runs for YN as well.
            bool hasOtherData = XR(OR(EJ.L(9432), EJ.L(10116))) || XR(OR(EJ.L(9432), EJ.L(10127))) || XR(OR(EJ.L(9432), EJ.L(10138)));
            if (!hasOtherData)
            {
                if (XR(OR(EJ.L(10149), EJ.L(10168))) || XR(OR(EJ.L(10149), EJ.L(10177))) || XR(OR(EJ.L(10149), EJ.L(10188))) || XR(OR(EJ.L(10149), EJ.L(10197))))
                {
                    stringCollection.Add(EJ.L(10204));
                }
            }
            if (includeAll)
            {
                // Each of the three EJ.L(10217) blocks tests a different pair of fields. The first
                // field of each pair (10228, 10261, 10298) also drives the EJ.L(10859),
                // EJ.L(10872) and EJ.L(10889) tests further down, so with includeAll both names of
                // a pair can be added.
                if (XR(OR(EJ.L(10217), EJ.L(10228))) || XR(OR(EJ.L(10217), EJ.L(10237))))
                {
                    stringCollection.Add(EJ.L(10248));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10217), EJ.L(10261))) || XR(OR(EJ.L(10217), EJ.L(10270))))
                {
                    stringCollection.Add(EJ.L(10281));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10217), EJ.L(10298))) || XR(OR(EJ.L(10217), EJ.L(10307))))
                {
                    stringCollection.Add(EJ.L(10318));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10335), EJ.L(4800))) || XR(OR(EJ.L(10335), EJ.L(10346))) || XR(OR(EJ.L(10335), EJ.L(8974))) || XR(OR(EJ.L(10335), EJ.L(4721))) || XR(OR(EJ.L(10335), EJ.L(4743))) || XR(OR(EJ.L(10335), EJ.L(10357))) || XR(OR(EJ.L(10335), EJ.L(10370))))
                {
                    stringCollection.Add(EJ.L(10383));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10396), EJ.L(10407))) || XR(OR(EJ.L(10396), EJ.L(10418))))
                {
                    stringCollection.Add(EJ.L(10429));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10442), EJ.L(10453))))
                {
                    stringCollection.Add(EJ.L(10464));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10477), EJ.L(10488))) || XR(OR(EJ.L(10477), EJ.L(10503))) || XR(OR(EJ.L(10477), EJ.L(10518))))
                {
                    stringCollection.Add(EJ.L(10477));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10529), EJ.L(10540))) || XR(OR(EJ.L(10529), EJ.L(10551))))
                {
                    stringCollection.Add(EJ.L(10529));
                }
            }
            if (includeAll)
            {
                if (XR(OR(EJ.L(10566), EJ.L(10577))) || XR(OR(EJ.L(10566), EJ.L(10588))) || XR(OR(EJ.L(10566), EJ.L(10599))) || XR(OR(EJ.L(10566), EJ.L(10610))) || XR(OR(EJ.L(10566), EJ.L(10518))) || XR(OR(EJ.L(10566), EJ.L(10621))))
                {
                    stringCollection.Add(EJ.L(10566));
                }
            }
            // Unlike most tests here, it compares the OR value with 0.0 directly instead of
            // passing it through XR. GN tests the same field with XR.
            if (includeAll && OR(EJ.L(10632), EJ.L(10643)) != 0.0)
            {
                stringCollection.Add(EJ.L(10632));
            }
            if (includeAll)
            {
                // EJ.L(10733) requires taxReturn.WFA to be true, the opposite of the EJ.L(8579)
                // condition above.
                if (taxReturn.WFA)
                {
                    if (XR(OR(EJ.L(1092), EJ.L(10654))) || XR(OR(EJ.L(1092), EJ.L(10665))) || XR(OR(EJ.L(10676), EJ.L(10703))) || XR(OR(EJ.L(9441), EJ.L(10718))))
                    {
                        stringCollection.Add(EJ.L(10733));
                    }
                }
            }
            // Every block from here to the end runs whatever includeAll is, so all of these names
            // can appear in YN's result.
            if (XR(OR(EJ.L(10744), EJ.L(10755))) || XR(OR(EJ.L(10744), EJ.L(10766))))
            {
                stringCollection.Add(EJ.L(10744));
            }
            if (OR(EJ.L(10777), EJ.L(8998)) != 0.0)
            {
                stringCollection.Add(EJ.L(10777));
            }
            // Any one of the three fields being nonzero is enough.
            if (OR(EJ.L(10790), EJ.L(4756)) != 0.0 || OR(EJ.L(10790), EJ.L(9850)) != 0.0 || OR(EJ.L(10790), EJ.L(9562)) != 0.0)
            {
                stringCollection.Add(EJ.L(10801));
            }
            if (OR(EJ.L(10814), EJ.L(10825)) != 0.0 || OR(EJ.L(10814), EJ.L(10832)) != 0.0 || OR(EJ.L(10814), EJ.L(10839)) != 0.0)
            {
                stringCollection.Add(EJ.L(10846));
            }
            // Computed once and used by the three blocks below. They add their names only when
            // QO.TL is not EJ.L(7947).
            bool isAlternateJurisdiction = QO.TL.Equals(EJ.L(7947));
            if (!isAlternateJurisdiction)
            {
                if (XR(OR(EJ.L(10217), EJ.L(10228))))
                {
                    stringCollection.Add(EJ.L(10859));
                }
            }
            if (!isAlternateJurisdiction)
            {
                if (XR(OR(EJ.L(10217), EJ.L(10261))))
                {
                    stringCollection.Add(EJ.L(10872));
                }
            }
            if (!isAlternateJurisdiction)
            {
                if (XR(OR(EJ.L(10217), EJ.L(10298))))
                {
                    stringCollection.Add(EJ.L(10889));
                }
            }
            if (OR(EJ.L(10906), EJ.L(9850)) != 0.0)
            {
                stringCollection.Add(EJ.L(10915));
            }
            if (OR(EJ.L(10926), EJ.L(10937)) != 0.0 || OR(EJ.L(10926), EJ.L(10946)) != 0.0 || OR(EJ.L(10926), EJ.L(10951)) != 0.0 || OR(EJ.L(10926), EJ.L(10956)) != 0.0 || OR(EJ.L(10926), EJ.L(10937)) != 0.0 || OR(EJ.L(10926), EJ.L(10967)) != 0.0)
            {
                stringCollection.Add(EJ.L(10976));
            }
            // QO.YJ chooses which of two name triples stands for the three indexed
            // EJ.L(10989)/EJ.L(11000) values. Index 0 adds EJ.L(11011) when YJ is true and
            // EJ.L(11062) when it is false, and indexes 1 and 2 follow the same pattern. These
            // triples match the PageSet23 and PageSet21 groups in allForms.
            if (QO.YJ)
            {
                if (OR(EJ.L(10989), EJ.L(11000), 0) != 0.0)
                {
                    stringCollection.Add(EJ.L(11011));
                }
                if (OR(EJ.L(10989), EJ.L(11000), 1) != 0.0)
                {
                    stringCollection.Add(EJ.L(11028));
                }
                if (OR(EJ.L(10989), EJ.L(11000), 2) != 0.0)
                {
                    stringCollection.Add(EJ.L(11045));
                }
            }
            else
            {
                if (OR(EJ.L(10989), EJ.L(11000), 0) != 0.0)
                {
                    stringCollection.Add(EJ.L(11062));
                }
                if (OR(EJ.L(10989), EJ.L(11000), 1) != 0.0)
                {
                    stringCollection.Add(EJ.L(11079));
                }
                if (OR(EJ.L(10989), EJ.L(11000), 2) != 0.0)
                {
                    stringCollection.Add(EJ.L(11096));
                }
            }
            // Uses QO.JL's bool result directly.
            if (QO.JL(EJ.L(7970), EJ.L(11113)))
            {
                stringCollection.Add(EJ.L(7970));
            }
            // Builds the name from a prefix, the 1-based index and a suffix: i = 0 gives
            // EJ.L(11163) + "1" + EJ.L(1218), and i = 2 gives "3" in the middle.
            for (int i = 0; i < 3; i++)
            {
                if (OR(EJ.L(11134), EJ.L(11141), i) != 0.0 || OR(EJ.L(11134), EJ.L(11152), i) != 0.0)
                {
                    stringCollection.Add(EJ.L(11163) + Convert.ToString(i + 1) + EJ.L(1218));
                }
            }
            if (OR(EJ.L(11174), EJ.L(11187)) != 0.0)
            {
                stringCollection.Add(EJ.L(11202));
            }
            // A null result from QO.IR is skipped, and so is an item whose ZMA is false.
            for (int j = 0; j < 3; j++)
            {
                TH ihr = QO.IR(EJ.L(11213), j);
                if (ihr != null && ihr.ZMA)
                {
                    stringCollection.Add(EJ.L(11222) + Convert.ToString(j + 1) + EJ.L(1218));
                }
            }
            // EJ.L(3485) is added when the first EJ.L(11235) item has ZMA set. Only in that case
            // are the EJ.L(11250) fields checked for EJ.L(11286).
            TH ihr2 = QO.IR(EJ.L(11235), 0);
            if (ihr2 != null && ihr2.ZMA)
            {
                stringCollection.Add(EJ.L(3485));
                if (OR(EJ.L(11250), EJ.L(11265)) != 0.0 || OR(EJ.L(11250), EJ.L(11272)) != 0.0 || OR(EJ.L(11250), EJ.L(11279)) != 0.0)
                {
                    stringCollection.Add(EJ.L(11286));
                }
            }
            // Twelve indexed items are numbered 1 to 12 in the name, so k = 11 yields "12".
            for (int k = 0; k < 12; k++)
            {
                TH ihr = QO.IR(EJ.L(11299), k);
                if (ihr != null && ihr.ZMA)
                {
                    stringCollection.Add(EJ.L(11312) + Convert.ToString(k + 1) + EJ.L(1218));
                }
            }
            for (int l = 0; l < 6; l++)
            {
                TH ihr = QO.IR(EJ.L(11325), l);
                if (ihr != null && ihr.ZMA)
                {
                    stringCollection.Add(EJ.L(11340) + Convert.ToString(l + 1) + EJ.L(1218));
                }
            }
            // The EJ.L(11355) items are read in blocks of six, and each block has its own name
            // prefix: indexes 0-5 use EJ.L(11417), 6-11 EJ.L(11370), 12-17 EJ.L(11387), 18-23
            // EJ.L(11402) and 24-29 EJ.L(11432). Each block starts its numbering again at 1, so m
            // = 2 reads index 8 and adds EJ.L(11370) + "3" + EJ.L(1218).
            for (int m = 0; m < 6; m++)
            {
                TH ihr = QO.IR(EJ.L(11355), 6 + m);
                if (ihr != null && ihr.ZMA)
                {
                    stringCollection.Add(EJ.L(11370) + Convert.ToString(m + 1) + EJ.L(1218));
                }
            }
            for (int n = 0; n < 6; n++)
            {
                TH ihr = QO.IR(EJ.L(11355), 12 + n);
                if (ihr != null && ihr.ZMA)
                {
                    stringCollection.Add(EJ.L(11387) + Convert.ToString(n + 1) + EJ.L(1218));
                }
            }
            for (int num = 0; num < 6; num++)
            {
                TH ihr = QO.IR(EJ.L(11355), 18 + num);
                if (ihr != null && ihr.ZMA)
                {
                    stringCollection.Add(EJ.L(11402) + Convert.ToString(num + 1) + EJ.L(1218));
                }
            }
            for (int num2 = 0; num2 < 6; num2++)
            {
                TH ihr = QO.IR(EJ.L(11355), num2);
                if (ihr != null && ihr.ZMA)
                {
                    stringCollection.Add(EJ.L(11417) + Convert.ToString(num2 + 1) + EJ.L(1218));
                }
            }
            for (int num3 = 0; num3 < 6; num3++)
            {
                TH ihr = QO.IR(EJ.L(11355), 24 + num3);
                if (ihr != null && ihr.ZMA)
                {
                    stringCollection.Add(EJ.L(11432) + Convert.ToString(num3 + 1) + EJ.L(1218));
                }
            }
            // The last test, and ungated. The same three EJ.L(11447) fields open the second group
            // in GN.
            if (XR(OR(EJ.L(11447), EJ.L(11454))) || XR(OR(EJ.L(11447), EJ.L(11467))) || XR(OR(EJ.L(11447), EJ.L(11480))))
            {
                stringCollection.Add(EJ.L(11493));
            }
            return stringCollection;
        }
        /// <summary>
        /// Runs only the tests that are not wrapped in includeAll.
        /// </summary>
        public override System.Collections.Specialized.StringCollection YN(FH taxReturn)
        {
            return GetRequiredForms(taxReturn, false);
        }
        /// <summary>
        /// Runs every test, and the result starts with EJ.L(4665).
        /// </summary>
        public override System.Collections.Specialized.StringCollection FN(FH taxReturn)
        {
            return GetRequiredForms(taxReturn, true);
        }
        /// <summary>
        /// Writes to output in a fixed order: first output.ZA calls for paths under the install
        /// directory, then two groups of output.HA calls. Within each group, the first HA call that
        /// fires receives the group's language-dependent value, and every later call receives an
        /// empty string. The tests resemble those in GetRequiredForms but are written separately
        /// and differ in several field lists, so a change to one does not carry over to the other.
        /// </summary>
        public override void GN(FH taxReturn, CA output)
        {
            // InstallDir is joined straight to EJ.L(312) with no separator added between them.
            // After that, each segment is followed by Path.DirectorySeparatorChar, so str ends
            // with a separator and the names appended below sit directly inside it.
            string str = string.Concat(new string[]
            {
                ZenleRex.TaxEngine.ApplicationStorage.InstallDir, EJ.L(312), Path.DirectorySeparatorChar.ToString(), EJ.L(327), Path.DirectorySeparatorChar.ToString(), EJ.L(4527),
                Path.DirectorySeparatorChar.ToString()
            });
            // flag is true only when NWL.P equals QKL.French, and it selects between paired EJ.L
            // values below.
            bool flag = NWL.P == QKL.French;
            // These two paths are written with no condition, before any test runs.
            output.ZA(str + EJ.L(11502));
            output.ZA(str + EJ.L(11521));
            // The third path is written at most once: break stops the loop at the first of the
            // nine fields that passes XR. If none passes, nothing is written.
            foreach (string text in new string[]
            {EJ.L(11540), EJ.L(11555), EJ.L(11570), EJ.L(11585), EJ.L(11600), EJ.L(11615), EJ.L(11630), EJ.L(11645), EJ.L(11660)})
            {
                if (XR(OR(EJ.L(11675), text)))
                {
                    output.ZA(str + EJ.L(11710));
                    break;
                }
            }
            // aB is put in front of the third HA argument throughout the first group, and aB2 is
            // the value that group passes only once.
            string aB = flag ? EJ.L(11748) : EJ.L(11729);
            string aB2 = flag ? EJ.L(11798) : EJ.L(11763);
            if (XR(OR(EJ.L(8754), EJ.L(5351))))
            {
                output.HA(EJ.L(677), aB2, aB + EJ.L(11833));
                // Clearing aB2 after use is what limits it to the first call that fires, and each
                // later block in the group repeats this.
                aB2 = "";
            }
            // Example: if the EJ.L(8754) test fails and this one passes, this call receives aB2,
            // and any later call in the group, such as the EJ.L(9441) one, receives "".
            if (HasFirstFormData)
            {
                output.HA(EJ.L(11836), aB2, aB + EJ.L(11855));
                aB2 = "";
            }
            if (XR(OR(EJ.L(4542), EJ.L(8845))) || XR(OR(EJ.L(4542), EJ.L(8852))))
            {
                output.HA(EJ.L(11858), aB2, aB + EJ.L(11877));
                aB2 = "";
            }
            // This field list differs from the EJ.L(8947) test in GetRequiredForms (EJ.L(5298),
            // EJ.L(4743) and others). So a name added there does not mean this entry is written
            // here.
            if (XR(OR(EJ.L(8947), EJ.L(4789))) || XR(OR(EJ.L(8947), EJ.L(8974))) || XR(OR(EJ.L(8947), EJ.L(9850))) || XR(OR(EJ.L(8947), EJ.L(8998))) || XR(OR(EJ.L(8947), EJ.L(9011))))
            {
                output.HA(EJ.L(11880), aB2, aB + EJ.L(11899));
                aB2 = "";
            }
            // Uses the same WFA and QO.TL split as GetRequiredForms, but with different fields. In
            // the else branch, && binds tighter than ||, so the EJ.L(1092)/EJ.L(10654) QO.AO check
            // pairs only with the EJ.L(11969) field.
            if (!taxReturn.WFA)
            {
                if (QO.TL.Equals(EJ.L(7947)))
                {
                    if (XR(OR(EJ.L(9031), EJ.L(9040))) || QO.AO(EJ.L(9031), EJ.L(9079)) != 0 || QO.AO(EJ.L(9031), EJ.L(11902)) != 0 || QO.AO(EJ.L(9031), EJ.L(9105)) != 0 || XR(OR(EJ.L(9031), EJ.L(9088))))
                    {
                        output.HA(EJ.L(11917), aB2, aB + EJ.L(11936));
                        aB2 = "";
                    }
                }
                else if (XR(OR(EJ.L(8579), EJ.L(11939))) || XR(OR(EJ.L(8579), EJ.L(11954))) || XR(OR(EJ.L(8579), EJ.L(9105))) || XR(OR(EJ.L(8579), EJ.L(9135))) || XR(OR(EJ.L(8579), EJ.L(9120))) || XR(OR(EJ.L(8579), EJ.L(9040))) || XR(OR(EJ.L(8579), EJ.L(9152))) || QO.AO(EJ.L(1092), EJ.L(10654)) != 0 && XR(OR(EJ.L(8579), EJ.L(11969))) || QO.AO(EJ.L(8579), EJ.L(9161)) != 0 || QO.AO(EJ.L(8579), EJ.L(9170)) != 0)
                {
                    output.HA(EJ.L(11917), aB2, aB + EJ.L(11936));
                    aB2 = "";
                }
            }
            if (XR(OR(EJ.L(9179), EJ.L(5351))) || XR(OR(EJ.L(9179), EJ.L(9206))) || XR(OR(EJ.L(9179), EJ.L(9221))) || XR(OR(EJ.L(9179), EJ.L(4767))) || XR(OR(EJ.L(9179), EJ.L(4756))) || XR(OR(EJ.L(9179), EJ.L(9236))))
            {
                output.HA(EJ.L(11984), aB2, aB + EJ.L(12003));
                aB2 = "";
            }
            // Written only when QO.TL equals EJ.L(7947), with fewer fields than the matching test
            // in GetRequiredForms.
            if (QO.TL.Equals(EJ.L(7947)))
            {
                if (XR(OR(EJ.L(7952), EJ.L(9287))) || XR(OR(EJ.L(7952), EJ.L(12006))) || XR(OR(EJ.L(7952), EJ.L(12015))))
                {
                    output.HA(EJ.L(12024), aB2, aB + EJ.L(12045));
                    aB2 = "";
                }
            }
            if (XR(OR(EJ.L(9258), EJ.L(4767))) || XR(OR(EJ.L(9258), EJ.L(9337))) || XR(OR(EJ.L(9258), EJ.L(9352))))
            {
                output.HA(EJ.L(12050), aB2, aB + EJ.L(12071));
                aB2 = "";
            }
            if (XR(OR(EJ.L(9432), EJ.L(10116))) || XR(OR(EJ.L(9432), EJ.L(10127))) || XR(OR(EJ.L(9432), EJ.L(10138))))
            {
                output.HA(EJ.L(12076), aB2, aB + EJ.L(12097));
                aB2 = "";
            }
            if (XR(OR(EJ.L(9441), EJ.L(9468))))
            {
                output.HA(EJ.L(12102), aB2, aB + EJ.L(12123));
                aB2 = "";
            }
            // The second group gets its value from its own language choice. Each HA call here
            // passes the same name as both first and third argument, with no aB prefix.
            string aB3 = flag ? EJ.L(12128) : EJ.L(327);
            if (XR(OR(EJ.L(11447), EJ.L(11454))) || XR(OR(EJ.L(11447), EJ.L(11467))) || XR(OR(EJ.L(11447), EJ.L(11480))))
            {
                output.HA(EJ.L(11447), aB3, EJ.L(11447));
                aB3 = "";
            }
            if (XR(OR(EJ.L(9620), EJ.L(9629))) || XR(OR(EJ.L(9620), EJ.L(9636))) || XR(OR(EJ.L(9620), EJ.L(9641))) || XR(OR(EJ.L(9620), EJ.L(9302))) || XR(OR(EJ.L(9620), EJ.L(9646))) || XR(OR(EJ.L(9620), EJ.L(9653))) || XR(OR(EJ.L(9620), EJ.L(9330))) || XR(OR(EJ.L(9620), EJ.L(9660))) || XR(OR(EJ.L(9620), EJ.L(9667))) || XR(OR(EJ.L(9620), EJ.L(9674))) || XR(OR(EJ.L(9620), EJ.L(9681))) || XR(OR(EJ.L(9620), EJ.L(9688))))
            {
                output.HA(EJ.L(9620), aB3, EJ.L(9620));
                aB3 = "";
            }
            if (XR(OR(EJ.L(9708), EJ.L(9725))) || XR(OR(EJ.L(9708), EJ.L(9738))) || XR(OR(EJ.L(9708), EJ.L(9753))) || XR(OR(EJ.L(9708), EJ.L(12151))) || XR(OR(EJ.L(9708), EJ.L(9779))) || XR(OR(EJ.L(9708), EJ.L(9796))) || XR(OR(EJ.L(9708), EJ.L(9813))))
            {
                output.HA(EJ.L(12168), aB3, EJ.L(12168));
                aB3 = "";
            }
            if (XR(OR(EJ.L(9841), EJ.L(5422))) || XR(OR(EJ.L(9841), EJ.L(9850))) || XR(OR(EJ.L(9841), EJ.L(4721))) || XR(OR(EJ.L(9841), EJ.L(9863))) || XR(OR(EJ.L(9841), EJ.L(9872))))
            {
                output.HA(EJ.L(9841), aB3, EJ.L(9841));
                aB3 = "";
            }
            if (XR(OR(EJ.L(9932), EJ.L(4756))) || XR(OR(EJ.L(9932), EJ.L(4767))) || XR(OR(EJ.L(9932), EJ.L(9943))) || XR(OR(EJ.L(9932), EJ.L(9954))) || XR(OR(EJ.L(9932), EJ.L(9965))) || XR(OR(EJ.L(9932), EJ.L(9976))))
            {
                output.HA(EJ.L(9932), aB3, EJ.L(9932));
                aB3 = "";
            }
            if (XR(OR(EJ.L(10000), EJ.L(10011))) || XR(OR(EJ.L(10000), EJ.L(10022))) || XR(OR(EJ.L(10000), EJ.L(4756))) || XR(OR(EJ.L(10000), EJ.L(10033))) || XR(OR(EJ.L(10000), EJ.L(10044))))
            {
                output.HA(EJ.L(10000), aB3, EJ.L(10000));
                aB3 = "";
            }
            if (XR(OR(EJ.L(10068), EJ.L(5298))) || XR(OR(EJ.L(10068), EJ.L(4767))) || XR(OR(EJ.L(10068), EJ.L(4789))))
            {
                output.HA(EJ.L(10068), aB3, EJ.L(10068));
                aB3 = "";
            }
            // Recomputed here; GetRequiredForms reads it separately, and only when includeAll is
            // true.
            if (HasSecondFormData)
            {
                output.HA(EJ.L(12177), aB3, EJ.L(12177));
                aB3 = "";
            }
            // Tests EJ.L(4778) and EJ.L(12188), not the field pairs GetRequiredForms checks for
            // EJ.L(10217).
            if (XR(OR(EJ.L(10217), EJ.L(4778))) || XR(OR(EJ.L(10217), EJ.L(12188))))
            {
                output.HA(EJ.L(10217), aB3, EJ.L(10217));
                aB3 = "";
            }
            if (XR(OR(EJ.L(10335), EJ.L(4800))) || XR(OR(EJ.L(10335), EJ.L(10346))) || XR(OR(EJ.L(10335), EJ.L(8974))) || XR(OR(EJ.L(10335), EJ.L(4721))) || XR(OR(EJ.L(10335), EJ.L(4743))) || XR(OR(EJ.L(10335), EJ.L(10357))) || XR(OR(EJ.L(10335), EJ.L(10370))))
            {
                output.HA(EJ.L(10335), aB3, EJ.L(10335));
                aB3 = "";
            }
            if (XR(OR(EJ.L(10442), EJ.L(10453))))
            {
                output.HA(EJ.L(10442), aB3, EJ.L(10442));
                aB3 = "";
            }
            if (XR(OR(EJ.L(10477), EJ.L(10488))) || XR(OR(EJ.L(10477), EJ.L(10503))) || XR(OR(EJ.L(10477), EJ.L(10518))))
            {
                output.HA(EJ.L(10477), aB3, EJ.L(10477));
                aB3 = "";
            }
            if (XR(OR(EJ.L(10529), EJ.L(10540))) || XR(OR(EJ.L(10529), EJ.L(10551))))
            {
                output.HA(EJ.L(10529), aB3, EJ.L(10529));
                aB3 = "";
            }
            if (XR(OR(EJ.L(10566), EJ.L(10577))) || XR(OR(EJ.L(10566), EJ.L(10588))) || XR(OR(EJ.L(10566), EJ.L(10599))) || XR(OR(EJ.L(10566), EJ.L(10610))) || XR(OR(EJ.L(10566), EJ.L(10518))) || XR(OR(EJ.L(10566), EJ.L(10621))))
            {
                output.HA(EJ.L(10566), aB3, EJ.L(10566));
                aB3 = "";
            }
            if (XR(OR(EJ.L(10632), EJ.L(10643))))
            {
                output.HA(EJ.L(10632), aB3, EJ.L(10632));
                aB3 = "";
            }
            // The same WFA-true condition and fields as the EJ.L(10733) block in GetRequiredForms.
            if (taxReturn.WFA)
            {
                if (XR(OR(EJ.L(1092), EJ.L(10654))) || XR(OR(EJ.L(1092), EJ.L(10665))) || XR(OR(EJ.L(10676), EJ.L(10703))) || XR(OR(EJ.L(9441), EJ.L(10718))))
                {
                    output.HA(EJ.L(10733), aB3, EJ.L(10733));
                    aB3 = "";
                }
            }
            if (XR(OR(EJ.L(10744), EJ.L(10755))) || XR(OR(EJ.L(10744), EJ.L(10766))))
            {
                output.HA(EJ.L(10744), aB3, EJ.L(10744));
                aB3 = "";
            }
        }
        /// <summary>
        /// True when any of the listed EJ.L(12177) fields passes XR, and || stops at the first one
        /// that does. Nothing is cached, so each read runs the fields again.
        /// </summary>
        private bool HasSecondFormData
        {
            get
            {
                return XR(OR(EJ.L(12177), EJ.L(12201))) || XR(OR(EJ.L(12177), EJ.L(12212))) || XR(OR(EJ.L(12177), EJ.L(12223))) || XR(OR(EJ.L(12177), EJ.L(12234))) || XR(OR(EJ.L(12177), EJ.L(12245))) || XR(OR(EJ.L(12177), EJ.L(12256))) || XR(OR(EJ.L(12177), EJ.L(12267))) || XR(OR(EJ.L(12177), EJ.L(12278))) || XR(OR(EJ.L(12177), EJ.L(12289))) || XR(OR(EJ.L(12177), EJ.L(12300))) || XR(OR(EJ.L(12177), EJ.L(12311))) || XR(OR(EJ.L(12177), EJ.L(12322))) || XR(OR(EJ.L(12177), EJ.L(12333))) || XR(OR(EJ.L(12177), EJ.L(12344)));
            }
        }
        /// <summary>
        /// Appends each item to target in array order and keeps duplicates. A null items array
        /// throws NullReferenceException at the foreach, and a null target throws at the first Add.
        /// </summary>
        private void AddAll(System.Collections.Specialized.StringCollection target, string[] items)
        {
            foreach (string text in items)
            {
                target.Add(text);
            }
        }
    }
}
