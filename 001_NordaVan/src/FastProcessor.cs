namespace NordaVan
{
    /// <summary>
    /// What a compiled "Execute Code" snippet works on (CodeCompiler.ExecMethod hands it over):
    /// the item being submitted, the profile it is submitted for, the service and the data.
    /// </summary>
    public class FastProcessor
    {
        public SubmitItem submititem;
        public Profile profile;
        public DataManager datamanager;
        public long current_service_id;
    }
}
