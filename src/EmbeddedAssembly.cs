using System;
using System.IO;
using System.Reflection;

namespace MBSEMINI
{
    /// <summary>
    /// Loads an assembly carried inside this program as a resource (the build embeds it as
    /// "Namespace.Name.dll") and hands it to the runtime when the runtime asks for it, so no
    /// copy of it has to lie beside the exe.
    /// </summary>
    public static class EmbeddedAssembly
    {
        private static Assembly loaded;

        public static void Load(string nameSpace, string assemblyName)
        {
            if (loaded != null) return;
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(nameSpace + "." + assemblyName + ".dll"))
            {
                byte[] bytes = new byte[stream.Length];
                stream.Read(bytes, 0, bytes.Length);
                loaded = Assembly.Load(bytes);
            }
            AppDomain.CurrentDomain.AssemblyResolve += delegate (object sender, ResolveEventArgs args)
            {
                return new AssemblyName(args.Name).Name == new AssemblyName(loaded.FullName).Name ? loaded : null;
            };
        }
    }
}
