using System;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.CSharp;

namespace NordaVan
{
    /// <summary>
    /// Compiles script methods at run time and calls them. Compile wraps the methods in one class
    /// (in namespace cAssemblyNamespace), compiles it in memory with the C# compiler of the
    /// framework (CodeDom; under Mono it runs mcs) and makes an instance of it, oObjRef. The
    /// compiled code sees the running NordaVan assembly and the framework's System, System.Core,
    /// System.Data, System.Xml and System.Windows.Forms.
    /// </summary>
    public class ws
    {
        const string ClassName = "wsScript";

        /// <summary>
        /// When set, cSourceCode keeps the full source of the last Compile.
        /// </summary>
        public bool lSaveSourceCode = false;
        public string cAssemblyNamespace = "";
        /// <summary>
        /// Set by a Compile that failed; cleared by nothing here.
        /// </summary>
        public bool bError = false;
        /// <summary>
        /// The results of the last Compile: its errors and the assembly made.
        /// </summary>
        public CompilerResults oCompiled;
        /// <summary>
        /// The full source of the last Compile, its lines broken by "\r\n", so that an error's line
        /// number is the index + 1 of that line.
        /// </summary>
        public string cSourceCode = "";
        /// <summary>
        /// An instance of the compiled class; null when the last Compile failed.
        /// </summary>
        public object oObjRef;

        /// <summary>
        /// language names the script language; C# is the one there is.
        /// </summary>
        public ws(string language)
        {
        }

        /// <summary>
        /// Compiles the methods in code. Returns "" on success, else the compiler's error texts,
        /// one a line (bError is then set).
        /// </summary>
        public string Compile(string code)
        {
            string ns = string.IsNullOrEmpty(cAssemblyNamespace) ? null : cAssemblyNamespace;
            string source = "using System;\nusing System.IO;\nusing System.Text;\nusing System.Linq;\nusing System.Data;\nusing System.Collections;\nusing System.Collections.Generic;\n" +
                (ns == null ? "" : "namespace " + ns + " {\n") +
                "public class " + ClassName + " {\n" + code + "\n}\n" +
                (ns == null ? "" : "}\n");
            source = source.Replace("\r\n", "\n").Replace("\n", "\r\n");
            cSourceCode = lSaveSourceCode ? source : "";

            CompilerParameters parameters = new CompilerParameters();
            parameters.GenerateInMemory = true;
            // Warnings would stand in oCompiled.Errors beside the errors; only errors are wanted.
            parameters.WarningLevel = 0;
            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add("System.Core.dll");
            parameters.ReferencedAssemblies.Add("System.Data.dll");
            parameters.ReferencedAssemblies.Add("System.Xml.dll");
            parameters.ReferencedAssemblies.Add("System.Windows.Forms.dll");
            parameters.ReferencedAssemblies.Add(typeof(ws).Assembly.Location);

            oObjRef = null;
            using (CSharpCodeProvider provider = new CSharpCodeProvider())
            {
                oCompiled = provider.CompileAssemblyFromSource(parameters, source);
            }
            if (oCompiled.Errors.HasErrors)
            {
                bError = true;
                string errors = "";
                foreach (CompilerError error in oCompiled.Errors)
                    if (!error.IsWarning)
                        errors += error.Line + ": " + error.ErrorText + "\r\n";
                return errors;
            }
            oObjRef = oCompiled.CompiledAssembly.CreateInstance(ns == null ? ClassName : ns + "." + ClassName);
            return "";
        }

        /// <summary>
        /// Calls a method of the compiled class with the given parameters and returns its result;
        /// given code, compiles that first. What the method throws comes out wrapped in a
        /// TargetInvocationException.
        /// </summary>
        public object ExecuteMethod(string code, string methodName, params object[] parameters)
        {
            if (!string.IsNullOrEmpty(code))
                Compile(code);
            return oObjRef.GetType().InvokeMember(methodName, BindingFlags.InvokeMethod, null, oObjRef, parameters);
        }
    }
}
