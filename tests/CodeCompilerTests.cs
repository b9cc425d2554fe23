using System.Linq;
using NordaVan;
using Xunit;

namespace Tests
{
    // The "Execute Code" snippets that LoadDB compiles through CodeCompiler and ws.
    public class CodeCompilerTests
    {
        // A snippet that does not compile is dropped; the others still compile and run on the
        // FastProcessor handed to them.
        [Fact]
        public void BrokenSnippetIsDroppedAndTheOthersRun()
        {
            DataManager dm = TestDatabase.Load();
            long type = dm.AddServiceType(new ServiceType { name = "Videos" }).service_type_id;
            long service = dm.AddService(new Service { service_type_id = type, url = "video.example.org", usesocket = 1 }).service_id;
            long opType = dm.AddOperationTypes(new OperationType { name = "Submit" }).operation_type_id;
            // The snippet multiplies current_service_id by ten, so running it leaves a change on
            // the processor that the test can check.
            long good = dm.AddOperations(new Operation { operation_type_id = opType, service_id = service, operation_name = "Execute Code", operation_param = "processor.current_service_id = processor.current_service_id * 10;" }).operation_id;
            // Assigning a string to an int cannot compile, so this operation stays out of the
            // compiled set.
            long broken = dm.AddOperations(new Operation { operation_type_id = opType, service_id = service, operation_name = "Execute Code", operation_param = "int n = \"ten\";" }).operation_id;
            // Compilation is only checked after this reload.
            dm = TestDatabase.Reload(dm);

            Assert.True(CodeCompiler.ConteinsMethod(good));
            Assert.False(CodeCompiler.ConteinsMethod(broken));
            FastProcessor processor = new FastProcessor { datamanager = dm, profile = new Profile(), submititem = new SubmitItem(type, 0), current_service_id = service };
            CodeCompiler.ExecMethod(good, processor);
            // For a service id of 1 the snippet leaves 10, which shows the good snippet ran even
            // though the broken one failed to compile.
            Assert.Equal(service * 10, processor.current_service_id);
        }

        // Only the active "Execute Code" operations of services that use the socket are compiled;
        // what a snippet throws comes back from CallMethod as its message.
        [Fact]
        public void OnlyActiveCodeOfSocketServicesIsCompiled()
        {
            DataManager dm = TestDatabase.Load();
            long type = dm.AddServiceType(new ServiceType { name = "Videos" }).service_type_id;
            long socket = dm.AddService(new Service { service_type_id = type, url = "video.example.org", usesocket = 1 }).service_id;
            long plain = dm.AddService(new Service { service_type_id = type, url = "clips.example.org" }).service_id;
            long opType = dm.AddOperationTypes(new OperationType { name = "Submit" }).operation_type_id;
            // The one snippet that should compile; it throws so that CallMethod's handling of an
            // exception can be checked.
            long throws = dm.AddOperations(new Operation { operation_type_id = opType, service_id = socket, operation_name = "Execute Code", operation_param = "throw new System.InvalidOperationException(\"no upload form\");" }).operation_id;
            // Each of the next three rows misses exactly one condition: it is inactive, it has
            // another operation name, or its service does not set usesocket.
            long inactive = dm.AddOperations(new Operation { operation_type_id = opType, service_id = socket, operation_name = "Execute Code", operation_param = "int a = 1;", Active = false }).operation_id;
            long notCode = dm.AddOperations(new Operation { operation_type_id = opType, service_id = socket, operation_name = "Navigate", operation_param = "int a = 1;" }).operation_id;
            long noSocket = dm.AddOperations(new Operation { operation_type_id = opType, service_id = plain, operation_name = "Execute Code", operation_param = "int a = 1;" }).operation_id;
            dm = TestDatabase.Reload(dm);

            // The results follow the order of the ids, so position shows which operation each flag
            // belongs to.
            Assert.Equal(new[] { true, false, false, false }, new[] { throws, inactive, notCode, noSocket }.Select(CodeCompiler.ConteinsMethod).ToArray());
            FastProcessor processor = new FastProcessor { datamanager = dm, profile = new Profile(), current_service_id = socket };
            // The exception is not rethrown; its message comes back as CallMethod's result.
            Assert.Equal("no upload form", new CodeCompiler().CallMethod(throws, processor));
            // After RemoveOperation, ConteinsMethod no longer finds the compiled entry.
            CodeCompiler.RemoveOperation(throws);
            Assert.False(CodeCompiler.ConteinsMethod(throws));
        }
    }
}
