/*
 * Holds process-wide numeric values and a table of strings in public static fields, and a
 * predicate M that tells whether a name is one of a fixed set of strings. None of these values
 * depend on input. Each one comes from a literal or from JVL.V, evaluated when the type is first
 * initialized. The exception is the strings that M compares against, which are decoded again on
 * every call.
 */
namespace A
{
  /// <summary>
  /// Every member is static, so callers reach them through the type name and share one copy across
  /// the process.
  /// </summary>
  public class LVL
  {
    /// <summary>
    /// These doubles are public and static, and are neither const nor readonly, so any code can
    /// reassign them and every later reader sees the new value. Several start out equal (C, A and K
    /// at 16255; W, S and Q at 10000), but they are separate fields, so changing one leaves the
    /// others as they are.
    /// </summary>
    public static double C = 16255.0;
    public static double A = 16255.0;
    public static double V = 13247.0;
    public static double W = 10000.0;
    public static double L = 12910.0;
    public static double P = 12704.0;
    public static double K = 16255.0;
    public static double S = 10000.0;
    public static double Q = 10000.0;
    public static double B = 5000.0;
    public static double U = 2000.0;
    public static double R = 14633.0;
    public static double Z = 7317.0;
    public static double N = 2927.0;
    public static double E = 27230.0;
    /// <summary>
    /// The static initializer builds this once, calling JVL.V for each entry in order. Entry 0 is
    /// the empty string, so index 0 yields "" and decoded entries start at index 1. If any JVL.V
    /// call throws here, the runtime raises a TypeInitializationException, and every later use of
    /// LVL fails the same way.
    /// </summary>
    public static string[] D = new string[]
    {
      "",
      JVL.V(409628),
      JVL.V(409661),
      JVL.V(409698),
      JVL.V(409723),
      JVL.V(409748),
      JVL.V(409787),
      JVL.V(409812),
      JVL.V(409835),
      JVL.V(409862),
      JVL.V(409893),
      JVL.V(409942),
      JVL.V(409971),
      JVL.V(409996),
      JVL.V(410017),
      JVL.V(410046),
      JVL.V(410071),
      JVL.V(410102),
      JVL.V(410125),
      JVL.V(410162),
      JVL.V(410187),
      JVL.V(410218),
      JVL.V(410245),
      JVL.V(410270),
      JVL.V(410295),
      JVL.V(410318),
      JVL.V(410339),
      JVL.V(410364),
      JVL.V(410387),
      JVL.V(410460),
      JVL.V(410535),
      JVL.V(410590),
      JVL.V(410617),
      JVL.V(410654),
      JVL.V(410677),
      JVL.V(410748),
      JVL.V(410793),
      JVL.V(410820),
      JVL.V(410883),
      JVL.V(410908),
      JVL.V(410959),
      JVL.V(410986),
      JVL.V(411013),
      JVL.V(411052),
      JVL.V(411083),
      JVL.V(411122),
      JVL.V(411181),
      JVL.V(411200),
      JVL.V(411221),
      JVL.V(411264),
      JVL.V(411331),
      JVL.V(411388),
      JVL.V(411415),
      JVL.V(411440),
      JVL.V(411461),
      JVL.V(411580),
      JVL.V(411615),
      JVL.V(411646),
      JVL.V(411711),
      JVL.V(411736),
      JVL.V(411755),
      JVL.V(411780),
      JVL.V(411803),
      JVL.V(411842),
      JVL.V(411867),
      JVL.V(411894),
      JVL.V(411921),
      JVL.V(411968),
      JVL.V(411993),
      JVL.V(412014),
      JVL.V(412047),
      JVL.V(412092),
      JVL.V(412117),
      JVL.V(412142),
      JVL.V(412169),
      JVL.V(412234),
      JVL.V(412271),
      JVL.V(412290),
      JVL.V(412315),
      JVL.V(412338),
      JVL.V(412375),
      JVL.V(412418),
      JVL.V(412483),
      JVL.V(412504),
      JVL.V(412527),
      JVL.V(412552),
      JVL.V(412577),
      JVL.V(412598),
      JVL.V(412627),
      JVL.V(412650),
      JVL.V(412679),
      JVL.V(412704),
      JVL.V(412735),
      JVL.V(412754),
      JVL.V(412783),
      JVL.V(412810),
      JVL.V(412833),
      JVL.V(412870),
      JVL.V(412893),
      JVL.V(412914),
      JVL.V(412991),
      JVL.V(413060),
      JVL.V(413087),
      JVL.V(413116),
      JVL.V(413141),
      JVL.V(413166),
      JVL.V(413187),
      JVL.V(413216),
      JVL.V(413277),
      JVL.V(413296),
      JVL.V(413321),
      JVL.V(413354),
      JVL.V(413377),
      JVL.V(413398),
      JVL.V(413423),
      JVL.V(413444),
      JVL.V(413467),
      JVL.V(413490),
      JVL.V(413521),
      JVL.V(413542),
      JVL.V(413569),
      JVL.V(413672),
      JVL.V(413735),
      JVL.V(413758),
      JVL.V(413789),
      JVL.V(413864),
      JVL.V(413887),
      JVL.V(413912),
      JVL.V(413937),
      JVL.V(413962),
      JVL.V(413983),
      JVL.V(414020),
      JVL.V(414049),
      JVL.V(414080),
      JVL.V(414101),
      JVL.V(414196),
      JVL.V(414227),
      JVL.V(414252),
      JVL.V(414275),
      JVL.V(414302),
      JVL.V(414329),
      JVL.V(414348),
      JVL.V(414369),
      JVL.V(414412),
      JVL.V(414443),
      JVL.V(414474),
      JVL.V(414503),
      JVL.V(414528),
      JVL.V(414551),
      JVL.V(414624),
      JVL.V(414675),
      JVL.V(414698),
      JVL.V(414725),
      JVL.V(414756),
      JVL.V(414787),
      JVL.V(414812),
      JVL.V(414843),
      JVL.V(414884),
      JVL.V(414909),
      JVL.V(414930),
      JVL.V(414951),
      JVL.V(414984),
      JVL.V(415021),
      JVL.V(415054),
      JVL.V(415083),
      JVL.V(415104),
      JVL.V(415129),
      JVL.V(415148),
      JVL.V(415187),
      JVL.V(415230),
      JVL.V(415289),
      JVL.V(415312),
      JVL.V(415331),
      JVL.V(415358),
      JVL.V(415379),
      JVL.V(415402),
      JVL.V(415445),
      JVL.V(415472),
      JVL.V(415491),
      JVL.V(415524),
      JVL.V(415551),
      JVL.V(415574),
      JVL.V(415601),
      JVL.V(415634),
      JVL.V(415655),
      JVL.V(415680),
      JVL.V(415705),
      JVL.V(415752),
      JVL.V(415775),
      JVL.V(415818),
      JVL.V(415917),
      JVL.V(415970),
      JVL.V(416003),
      JVL.V(416066),
      JVL.V(416127),
      JVL.V(416202),
      JVL.V(416223),
      JVL.V(416254),
      JVL.V(416307),
      JVL.V(416342),
      JVL.V(416367),
      JVL.V(416390),
      JVL.V(416421),
      JVL.V(416456),
      JVL.V(416485),
      JVL.V(416546),
      JVL.V(416609),
      JVL.V(416636),
      JVL.V(416677),
      JVL.V(416702),
      JVL.V(416737),
      JVL.V(416836),
      JVL.V(416869),
      JVL.V(416890),
      JVL.V(416919),
      JVL.V(416940),
      JVL.V(416967),
      JVL.V(417022),
      JVL.V(417051),
      JVL.V(417074),
      JVL.V(417107),
      JVL.V(417158),
      JVL.V(417181),
      JVL.V(417212),
      JVL.V(417279),
      JVL.V(417306),
      JVL.V(417339),
      JVL.V(417358),
      JVL.V(417383),
      JVL.V(417404),
      JVL.V(417453),
      JVL.V(417478),
      JVL.V(417501),
      JVL.V(417536),
      JVL.V(417595),
      JVL.V(417618),
      JVL.V(417641),
      JVL.V(417666),
      JVL.V(417717),
      JVL.V(417814),
      JVL.V(417851),
      JVL.V(417934),
      JVL.V(417959),
      JVL.V(417990),
      JVL.V(418045),
      JVL.V(418122),
      JVL.V(418149),
      JVL.V(418208),
      JVL.V(418261),
      JVL.V(418306),
      JVL.V(418365),
      JVL.V(418404),
      JVL.V(418425),
      JVL.V(418448),
      JVL.V(418475)
    };
    /// <summary>
    /// Returns true when name equals one of 27 strings decoded by JVL.V, and false for any other
    /// name. The string == operator compares ordinally and case-sensitively, so a name that differs
    /// only in letter case or spacing does not match.
    /// </summary>
    public static bool M(string name)
    {
      // The || chain stops at the first match, so the name decoded by JVL.V(1223) costs one
      // decode. A name that matches nothing triggers all 27 JVL.V calls, and this repeats on every
      // call because nothing is cached.
      return name == JVL.V(1223)
        || name == JVL.V(3550)
        || name == JVL.V(4167)
        || name == JVL.V(30994)
        || name == JVL.V(4712)
        || name == JVL.V(13872)
        || name == JVL.V(7771)
        || name == JVL.V(5590)
        || name == JVL.V(4254)
        || name == JVL.V(4669)
        || name == JVL.V(4211)
        || name == JVL.V(4310)
        || name == JVL.V(4614)
        || name == JVL.V(5729)
        || name == JVL.V(4565)
        || name == JVL.V(146)
        || name == JVL.V(14379)
        || name == JVL.V(30590)
        || name == JVL.V(1274)
        || name == JVL.V(3468)
        || name == JVL.V(22090)
        || name == JVL.V(5220)
        || name == JVL.V(30363)
        || name == JVL.V(176)
        || name == JVL.V(30631)
        || name == JVL.V(29338)
        || name == JVL.V(6393);
    }
  }
}
