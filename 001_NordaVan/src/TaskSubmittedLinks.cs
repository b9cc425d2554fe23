namespace NordaVan
{
    /// <summary>
    /// One url that a task submitted; linktype is 2 for RSS submissions and 1 for the others.
    /// </summary>
    public class TaskSubmittedLinks
    {
        public long task_id;
        public string url;
        public long linktype;
    }
}
