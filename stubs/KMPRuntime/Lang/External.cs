// Stand-in for KMPRuntime.Lang.External, the runtime's calls out of the program, written from
// ZenteNor's callers: a program run with a command line ("zebra.exe file", "Pomocnik Amor AmorSQL
// TWORZPK", true = wait until it ends), and a function of another .NET module called by name
// ("Module.Function" with its arguments, or the assembly, the class and the method). A program is
// found as Windows finds it (name.exe for a name without extension, beside the program, then in the
// working folder, then on the PATH); Mono starts a .NET exe so found under its own runtime. Modules
// are looked up among the loaded assemblies, then as Module.dll/.exe beside the program; a module that
// is not there is the runtime's error message, and the call gives no value; a program that cannot be
// started is the runtime's error message, and the call gives the system's error code.
namespace KMPRuntime.Lang
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public static class External
    {
        /// <summary>Starts the program of the command line i_e; with i_bw (wait), returns its exit code.</summary>
        public static int ExternalProgramCall(string i_e, bool i_bw = false)
        {
            string line = (i_e ?? "").Trim();
            string file, arguments;
            if (line.StartsWith("\""))
            {
                int close = line.IndexOf('"', 1);
                file = close < 0 ? line.Substring(1) : line.Substring(1, close - 1);
                arguments = close < 0 ? "" : line.Substring(close + 1).Trim();
            }
            else
            {
                int space = line.IndexOf(' ');
                file = space < 0 ? line : line.Substring(0, space);
                arguments = space < 0 ? "" : line.Substring(space + 1).Trim();
            }
            Process started;
            try
            {
                started = Process.Start(new ProcessStartInfo(Program(file), arguments) { UseShellExecute = false });
            }
            catch (System.ComponentModel.Win32Exception error)
            {
                // A program that cannot be started is the runtime's error message, as a missing module
                // is; the call gives the system's error code and the task goes on.
                MessageBox.Show("Nie można uruchomić programu " + file + " (błąd " + error.NativeErrorCode + ").", "Błąd wywołania programu",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return error.NativeErrorCode;
            }
            using (Process process = started)
            {
                if (!i_bw || process == null)
                    return 0;
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>"Module.Function" called with the arguments.</summary>
        public static object ExecuteUserFunction(string function, params object[] arguments)
        {
            int dot = (function ?? "").LastIndexOf('.');
            if (dot <= 0)
                throw new ArgumentException("No module in the function name " + function);
            string module = function.Substring(0, dot);
            string name = function.Substring(dot + 1);
            Assembly assembly = Module(module);
            if (assembly == null)
                return null;
            foreach (Type type in assembly.GetExportedTypes())
            {
                MethodInfo method = type.GetMethod(name, BindingFlags.Public | BindingFlags.Static);
                if (method != null)
                    return method.Invoke(null, Fit(method, arguments));
            }
            throw new MissingMethodException(module, name);
        }

        /// <summary>The method of the class in the assembly called with the arguments.</summary>
        public static object ExecuteUserFunction(string assemblyName, string className, string methodName, params object[] arguments)
        {
            Assembly assembly = Module(assemblyName);
            if (assembly == null)
                return null;
            Type type = assembly.GetType(className, true);
            MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
            if (method == null)
                throw new MissingMethodException(className, methodName);
            object target = method.IsStatic ? null : Activator.CreateInstance(type);
            return method.Invoke(target, Fit(method, arguments));
        }

        private static Assembly Module(string name)
        {
            Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(
                a => string.Equals(a.GetName().Name, name, StringComparison.OrdinalIgnoreCase));
            if (loaded != null)
                return loaded;
            foreach (string extension in new[] { ".dll", ".exe" })
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + extension);
                if (File.Exists(path))
                    return Assembly.LoadFrom(path);
            }
            MessageBox.Show("Nie znaleziono modułu " + name + " (" + name + ".dll) obok programu.", "Błąd wywołania funkcji",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }

        /// <summary>
        /// The program file as Windows finds it: a name without extension as name.exe, beside the
        /// program first, then in the working folder; one found in neither stays as given (the PATH).
        /// </summary>
        private static string Program(string file)
        {
            string name = Path.HasExtension(file) ? file : file + ".exe";
            foreach (string folder in new[] { AppDomain.CurrentDomain.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                if (File.Exists(Path.Combine(folder, name)))
                    return Path.Combine(folder, name);
            }
            return file;
        }

        /// <summary>The arguments as the method takes them: one array argument may hold them all.</summary>
        private static object[] Fit(MethodInfo method, object[] arguments)
        {
            arguments = arguments ?? new object[0];
            if (arguments.Length == 1 && arguments[0] is object[] && method.GetParameters().Length != 1)
                arguments = (object[])arguments[0];
            return arguments;
        }
    }
}
