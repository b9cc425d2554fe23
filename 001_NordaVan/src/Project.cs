namespace NordaVan
{
    /// <summary>
    /// One project: the Projects row as DataManager hands it out (GetProject, GetProjectList).
    /// </summary>
    public class Project
    {
        public long project_id;
        public string name;
        public string descr;
    }
}
