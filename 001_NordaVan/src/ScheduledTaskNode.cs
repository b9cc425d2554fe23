namespace NordaVan
{
    /// <summary>
    /// A child task and the task it runs after (GetScheduledTaskNode).
    /// </summary>
    public class ScheduledTaskNode
    {
        public long id;
        public long parent_task_id;
        public string task_name;
    }
}
