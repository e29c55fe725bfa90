using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Sage.Configuration;

namespace Sage.Activation
{
    /// <summary>
    /// Creates .NET components by assembly and type name. The assembly is given by name (with or
    /// without ".dll"/".exe") or by path; a probing path holds one or more bracketed folders
    /// ("[tspath://shared]", "[c:\x];[d:\y]"), tspath URLs allowed, searched in order. Without one
    /// the assembly is loaded by name, else from the shared folder.
    /// </summary>
    public static class TypeFactory
    {
        public static object CreateDotNetComponent(string assemblyName, string typeName)
        {
            return CreateDotNetComponent(assemblyName, typeName, null, null);
        }

        public static object CreateDotNetComponent(string assemblyName, string typeName, string probingPath)
        {
            return CreateDotNetComponent(assemblyName, typeName, probingPath, null);
        }

        public static object CreateDotNetComponent(string assemblyName, string typeName, object[] constructorParams)
        {
            return CreateDotNetComponent(assemblyName, typeName, null, constructorParams);
        }

        public static object CreateDotNetComponent(string assemblyName, string typeName, string probingPath, object[] constructorParams)
        {
            Assembly assembly = LoadAssembly(assemblyName, probingPath);
            Type type = assembly.GetType(typeName, true);
            return Activator.CreateInstance(type, constructorParams);
        }

        private static Assembly LoadAssembly(string assemblyName, string probingPath)
        {
            string resolved = PathRegistrar.ResolveUrl(assemblyName);
            if (Path.IsPathRooted(resolved) && File.Exists(resolved))
            {
                return Assembly.LoadFrom(resolved);
            }
            string fileName = Path.GetFileName(resolved);
            string simpleName = fileName;
            string extension = Path.GetExtension(fileName).ToLowerInvariant();
            if (extension == ".dll" || extension == ".exe")
            {
                simpleName = Path.GetFileNameWithoutExtension(fileName);
            }
            foreach (string folder in Folders(probingPath))
            {
                foreach (string candidate in new[] { fileName, simpleName + ".dll", simpleName + ".exe" })
                {
                    string path = Path.Combine(folder, candidate);
                    if (File.Exists(path))
                    {
                        return Assembly.LoadFrom(path);
                    }
                }
            }
            if (probingPath == null)
            {
                try
                {
                    return Assembly.Load(simpleName);
                }
                catch (FileNotFoundException)
                {
                }
            }
            throw new FileNotFoundException(string.Format("Assembly '{0}' was not found.", assemblyName), assemblyName);
        }

        private static IEnumerable<string> Folders(string probingPath)
        {
            if (probingPath == null)
            {
                return new[] { Paths.SharedFolder };
            }
            List<string> folders = new List<string>();
            foreach (string part in probingPath.Split(new[] { ';', '[', ']' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (part.Trim().Length > 0)
                {
                    folders.Add(PathRegistrar.ResolveUrl(part.Trim()));
                }
            }
            return folders;
        }
    }
}
