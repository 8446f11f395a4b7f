// Stand-in for the form graphics' hidden-string lookup: a placeholder made from the key alone, no table of texts.
public static class JTJ {
   public static string R( int n ) {
      return "JTJ" + n;
   }
}
