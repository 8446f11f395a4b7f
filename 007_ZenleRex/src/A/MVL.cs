/*
 * Serves an assembly stored as a manifest resource of this assembly. The static constructor hooks
 * the domain's assembly and resource resolve events, then loads that assembly by a derived name,
 * which ResolveAssembly answers by decoding the resource bytes.
 */
using System;
using System.IO;
using System.Reflection;

namespace A
{
  internal class MVL
  {
    private static readonly Assembly resourceAssembly;

    static MVL()
    {
      // Both handlers are registered before Assembly.Load so the load below can be answered by
      // ResolveAssembly.
      AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(MVL.ResolveResource);
      AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MVL.ResolveAssembly);
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      string str = MVL.GetResourceName(executingAssembly);
      MVL.resourceAssembly = Assembly.Load(str);
    }

    public MVL()
    {
    }

    internal static void A()
    {
    }

    private static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
    {
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      string str = MVL.GetResourceName(executingAssembly);
      if (args.Name.StartsWith(str))
      {
        Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(str);
        // The resource stream is passed through DVL.B with the fixed argument 97, and the
        // resulting bytes are loaded as a raw assembly image.
        byte[] rawAssembly = DVL.B(97L, manifestResourceStream);
        return Assembly.Load(rawAssembly);
      }
      return (Assembly) null;
    }

    private static string GetResourceName(Assembly assembly)
    {
      string fullName = assembly.FullName;
      int length = fullName.IndexOf(',');
      if (length >= 0)
        fullName = fullName.Substring(0, length);
      return fullName + "&&";
    }

    /// <summary>
    /// Hands out the loaded assembly only for resource names it actually contains, and null
    /// otherwise.
    /// </summary>
    private static Assembly ResolveResource(object sender, ResolveEventArgs args)
    {
      if (MVL.resourceAssembly != (Assembly) null)
      {
        foreach (string manifestResourceName in MVL.resourceAssembly.GetManifestResourceNames())
        {
          if (manifestResourceName == args.Name)
            return MVL.resourceAssembly;
        }
        return (Assembly) null;
      }
      return MVL.resourceAssembly;
    }
  }
}
