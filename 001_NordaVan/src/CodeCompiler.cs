/*
 * Wraps each stored operation snippet as a method named ExecuteCode plus its id, compiles them all
 * into one C# script, and runs those methods by id. Init fills the shared static table and
 * compiles the script. On errors it traces each error back to its method, removes that operation,
 * then rebuilds and compiles once more, clearing every operation if this second compile also
 * fails. Init must run before any other member, since they all read the table or the compiled
 * script.
 */
namespace NordaVan {
    using System;
    using System.Linq;


    public class CodeCompiler {

        /// <summary>
        /// Maps operation id to snippet text; MakeCode walks it in hashtable order.
        /// </summary>
        static System.Collections.Hashtable ht;

        private static string code = "";

        public static ws loScript = new ws("C#");

        public static void Init()  {

            loScript.lSaveSourceCode = true;
            loScript.cAssemblyNamespace = "NordaVan";
            ht = NordaVan.Globals.datamanager.GetExecOperations();
            code = "";


            MakeCode();
            // The error flag is cleared before each compile, so the check below sees only this
            // compile.
            loScript.bError = false;
            loScript.Compile(code);
            if (loScript.bError)
            {
                loScript.oCompiled.Errors.Cast<System.CodeDom.Compiler.CompilerError>().ToList().ForEach(x =>
                {
                    // An error is charged to the first end marker at or after its line, which
                    // closes the method holding it.
                    long id = GetMethodId(loScript.cSourceCode, x.Line);
                    if (ht.ContainsKey(id))
                    {
                        ht.Remove(id);
                    }
                });
            }



            MakeCode();
            loScript.bError = false;

            loScript.Compile(code);
            if (loScript.bError)
            {
                // With the table empty, ConteinsMethod returns false for every id.
                ht.Clear();
            }


        }



        public static bool ConteinsMethod(long id) {
            return ht.ContainsKey(id);
        }

        /// <summary>
        /// Returns null on success, otherwise an error message; reflection wraps exceptions thrown
        /// by the invoked method, so the inner message is used when present.
        /// </summary>
        public string CallMethod(long id, params object[] loParameters) {
            try {
                loScript.oObjRef.GetType().InvokeMember("ExecuteCode" + id, System.Reflection.BindingFlags.InvokeMethod, null, loScript.oObjRef, loParameters);


                return null;
            } catch (Exception x) {
                if (x.InnerException != null) {
                    return x.InnerException.Message;
                }
                return x.Message;
            }
        }

        public static void RemoveOperation(long id) {
            if (ht.ContainsKey(id)) {
                ht.Remove(id);
            }
        }

        public static void ExecMethod(long id, FastProcessor proc) {

            NordaVan.CodeCompiler.loScript.ExecuteMethod("", "ExecuteCode" + id, proc);

        }
        private static void MakeCode()
        {
            code = "";
            foreach (System.Collections.DictionaryEntry oper in ht)
            {
                // Parameters[0] must be a FastProcessor. Category and filename are set only when
                // submititem is not null, and a failed category lookup leaves Category empty. The
                // marker lines and the \r\n breaks must stay in step with GetMethodId.
                code = code + "//##METHOD START " + oper.Key.ToString() + " \r\npublic object ExecuteCode" + oper.Key.ToString() + @"(params object[] Parameters) {

FastProcessor processor =null;string filename="""";string Category="""";try{
processor =(FastProcessor)Parameters[0];
 
  Category =""""; if (processor.submititem!=null) {try{Category = processor.datamanager.GetCategoryValue(processor.profile.Profile_id, processor.current_service_id, processor.submititem.Id);}catch{}
 filename= processor.submititem.GetFieldResultingValue(""Video File"");}" + oper.Value + @"
return null;}finally{ processor=null;filename=null;Category=null; }}
//##METHOD END " + oper.Key.ToString() + @"

";
            }
        }



        private static long GetMethodId(string cd, int line)
        {

            try
            {
                string[] spl = cd.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                for (int i = line - 1; i < spl.Length; i++)
                {
                    if (spl[i].StartsWith("//##METHOD END "))
                    {
                        long id = -1;
                        string h = spl[i].Replace("//##METHOD END ", "");
                        long.TryParse(h, out id);
                        return id;
                    }
                }
                return -1;
            }
            catch
            {
                return -1;
            }
        }
    }
}
