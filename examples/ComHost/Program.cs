/*
 * Plays the native host that creates a COM-visible class of the suite and calls it. There is no
 * COM under Mono, so the class is found by its [ProgId] (or full name) among the assemblies beside
 * this program, created, and its methods are called by reflection, in the order given:
 *
 *   ComHost <ProgId> <Method> [args...] [-- <Method> [args...]]...
 *
 * A method whose name starts with "." is called on the object that the last call without a dot
 * returned (for example an interface that a factory method hands out); a name that is a property
 * is read.
 * Arguments are converted to the parameter types (text, numbers, true/false, enum member names, window
 * handles as numbers); "new:<ProgId>" is a new object of that class, which the following ".Name" calls
 * then go to (as the host hands its own objects in and reads them back); "ret:" is the object that
 * the following ".Name" calls would go to (the host handing one object on to another class); a call
 * written "new:<ProgId> <Method> [args...]" is made on a new object of that class, which the later calls
 * without a dot then go to. An out parameter takes any placeholder. Each result is printed, after the values of the call's ref and out parameters; the exit
 * code is 0, or 1 when a call fails. Windows that the calls leave open (modeless ones, also those that a
 * call opens on a thread of its own) get the host's message loop until the last of them has been closed
 * for a few seconds (a window's own thread may still be saving as it closes).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ComHost
{
    internal static class Program
    {
        private static object s_made;
        private static object s_returned;

        // The host's message loop for the windows that the calls left open.
        private static void RunOpenWindows()
        {
            DateTime settled = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < settled)
            {
                // a dialog that a window opens runs inside DoEvents: the window is asked for once it returns
                System.Windows.Forms.Application.DoEvents();
                if (OpenWindowShown())
                {
                    settled = DateTime.Now.AddSeconds(5);
                }
                System.Threading.Thread.Sleep(10);
            }
        }

        // A window that a call showed as a dialog and that was closed stays among the open forms (hidden) until it
        // is disposed: only a window still shown keeps the loop.
        private static bool OpenWindowShown()
        {
            foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
            {
                if (form.Visible)
                {
                    return true;
                }
            }
            return false;
        }

        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: ComHost <ProgId> <Method> [args...] [-- <Method> [args...]]...");
                return 1;
            }
            try
            {
                Type type = FindClass(args[0]);
                if (type == null)
                {
                    Console.Error.WriteLine("No class with ProgId " + args[0]);
                    return 1;
                }
                object instance = Activator.CreateInstance(type);
                object returned = instance;
                List<string> call = new List<string>();
                for (int i = 1; i <= args.Length; i++)
                {
                    if (i < args.Length && args[i] != "--")
                    {
                        call.Add(args[i]);
                        continue;
                    }
                    if (call[0].StartsWith("new:"))
                    {
                        instance = Activator.CreateInstance(FindClass(call[0].Substring(4)));
                        call.RemoveAt(0);
                    }
                    string name = call[0];
                    s_returned = returned;
                    object result = Call(name.StartsWith(".") ? returned : instance, name.TrimStart('.'), call.GetRange(1, call.Count - 1).ToArray());
                    if (!name.StartsWith("."))
                    {
                        returned = result;
                    }
                    Console.WriteLine("{0} = {1}", name, result);
                    if (s_made != null)
                    {
                        returned = s_made;
                        s_made = null;
                    }
                    call.Clear();
                }
                // A call that made a window on this thread left Windows Forms' context on it.
                if (System.Threading.SynchronizationContext.Current is System.Windows.Forms.WindowsFormsSynchronizationContext)
                {
                    RunOpenWindows();
                }
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return 1;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return 1;
            }
        }

        private static Type FindClass(string progId)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            List<string> files = new List<string>(Directory.GetFiles(folder, "*.dll"));
            files.AddRange(Directory.GetFiles(folder, "*.exe"));
            foreach (string file in files)
            {
                // The framework's and NuGet's libraries beside the suite (SQL client, identity, JSON) hold no COM class;
                // loading their types under Mono only prints signature errors.
                string name = Path.GetFileName(file);
                if (name.StartsWith("Microsoft.") || name.StartsWith("System.") || name.StartsWith("Azure."))
                {
                    continue;
                }
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                }
                catch (BadImageFormatException)
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type type in types)
                {
                    if (type == null || !type.IsClass)
                    {
                        continue;
                    }
                    ProgIdAttribute attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
                    if (type.FullName == progId || (attribute != null && attribute.Value == progId))
                    {
                        return type;
                    }
                }
            }
            return null;
        }

        private static object Call(object target, string name, string[] arguments)
        {
            List<Type> types = new List<Type>(target.GetType().GetInterfaces());
            types.Insert(0, target.GetType());
            foreach (Type type in types)
            {
                foreach (MethodInfo method in type.GetMethods())
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (method.Name == name && parameters.Length == arguments.Length)
                    {
                        object[] values = new object[parameters.Length];
                        for (int i = 0; i < values.Length; i++)
                        {
                            Type parameterType = parameters[i].ParameterType;
                            parameterType = parameterType.IsByRef ? parameterType.GetElementType() : parameterType;
                            values[i] = parameters[i].IsOut ? null
                                : arguments[i] == "ret:" ? s_returned
                                : arguments[i].StartsWith("new:") ? s_made = Activator.CreateInstance(FindClass(arguments[i].Substring(4)))
                                : parameterType.IsEnum ? Enum.Parse(parameterType, arguments[i])
                                : parameterType == typeof(IntPtr) ? new IntPtr(long.Parse(arguments[i]))
                                : Convert.ChangeType(arguments[i], parameterType);
                        }
                        object result = method.Invoke(target, values);
                        for (int i = 0; i < values.Length; i++)
                        {
                            if (parameters[i].ParameterType.IsByRef)
                            {
                                Console.WriteLine("  {0} = {1}", parameters[i].Name, values[i]);
                            }
                        }
                        return result;
                    }
                }
                PropertyInfo property = type.GetProperty(name);
                if (property != null && arguments.Length == 0)
                {
                    return property.GetValue(target, null);
                }
            }
            throw new MissingMethodException(target.GetType().FullName, name);
        }
    }
}
