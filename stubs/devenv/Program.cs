// Stand-in for the IDE that builds a demo (devenv.exe), which these machines lack; a plain
// stand-in, not the IDE. It takes the command line that SampleCenter's Run demo gives:
//   devenv "<project>" /build release /out "<log>"
// and compiles the project folder's .cs files (bin and obj aside) with the C# compiler that the
// runtime provides into <project folder>/bin/release/<name>.exe, where name is the project's
// AssemblyName, else the project file's own name. The compiler's messages go to the log; the exit
// code is 0 when it built, 1 when not.
//   devenv /register
// records this folder as the IDE's InstallDir under HKCU\SOFTWARE\Microsoft\VisualStudio\10.0.
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.CSharp;
using Microsoft.Win32;

namespace DevEnv
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "/register")
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\VisualStudio\10.0"))
                {
                    key.SetValue("InstallDir", Path.GetDirectoryName(typeof(Program).Assembly.Location));
                }
                return 0;
            }

            string project = Path.GetFullPath(args[0]);
            string log = args[Array.IndexOf(args, "/out") + 1];
            string folder = Path.GetDirectoryName(project);
            string text = File.ReadAllText(project);

            Match assemblyName = Regex.Match(text, @"<AssemblyName>\s*([^<]*?)\s*</AssemblyName>");
            string name = assemblyName.Success ? assemblyName.Groups[1].Value : Path.GetFileNameWithoutExtension(project);
            string output = Path.Combine(folder, "bin", "release", name + ".exe");
            Directory.CreateDirectory(Path.GetDirectoryName(output));

            CompilerParameters options = new CompilerParameters();
            options.GenerateExecutable = true;
            options.OutputAssembly = output;
            options.ReferencedAssemblies.Add("System.dll");
            foreach (Match reference in Regex.Matches(text, @"<Reference Include=""([^"",]+)"))
            {
                options.ReferencedAssemblies.Add(reference.Groups[1].Value + ".dll");
            }
            if (Regex.IsMatch(text, @"<OutputType>\s*WinExe\s*</OutputType>"))
            {
                options.CompilerOptions = "/target:winexe";
            }

            string[] sources = Directory.GetFiles(folder, "*.cs", SearchOption.AllDirectories)
                .Where(file => !Regex.IsMatch(file.Substring(folder.Length), @"^[\\/](bin|obj)[\\/]", RegexOptions.IgnoreCase))
                .ToArray();
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(options, sources);
            File.WriteAllLines(log, results.Output.Cast<string>());
            return results.Errors.HasErrors ? 1 : 0;
        }
    }
}
