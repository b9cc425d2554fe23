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
            long good = dm.AddOperations(new Operation { operation_type_id = opType, service_id = service, operation_name = "Execute Code", operation_param = "processor.current_service_id = processor.current_service_id * 10;" }).operation_id;
            long broken = dm.AddOperations(new Operation { operation_type_id = opType, service_id = service, operation_name = "Execute Code", operation_param = "int n = \"ten\";" }).operation_id;
            dm = TestDatabase.Reload(dm);

            Assert.True(CodeCompiler.ConteinsMethod(good));
            Assert.False(CodeCompiler.ConteinsMethod(broken));
            FastProcessor processor = new FastProcessor { datamanager = dm, profile = new Profile(), submititem = new SubmitItem(type, 0), current_service_id = service };
            CodeCompiler.ExecMethod(good, processor);
            Assert.Equal(service * 10, processor.current_service_id);
        }
    }
}
