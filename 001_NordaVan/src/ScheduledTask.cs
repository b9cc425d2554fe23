using System;
using System.Collections;

namespace NordaVan
{
    /// <summary>
    /// One task of the scheduler: the Scheduler row as DataManager hands it out. processor_mode 1
    /// creates accounts, 2 submits, 3 runs a user command, 4 checks email. parent_task_id and
    /// campaing_id are -1 when the task has no parent or no campaign.
    /// </summary>
    public class ScheduledTask
    {
        public long id;
        public string task_name;
        public DateTime start_date;
        public DateTime start_time;
        public long Mo;
        public long Tu;
        public long We;
        public long Th;
        public long Fr;
        public long Sa;
        public long Su;
        /// <summary>
        /// The sites of the task (service ids), one a line.
        /// </summary>
        public string submit_items = "";
        public long enabled;
        public long service_type;
        public long profile_id;
        public long item_id;
        public long processor_mode;
        /// <summary>
        /// DateTime.MinValue until the task has run.
        /// </summary>
        public DateTime last_post = DateTime.MinValue;
        public long project_id;
        public int repeat;
        public int parent_task_id = -1;
        public int campaing_id = -1;
        public string anchor_text;
        /// <summary>
        /// For a child task: 0 runs after the parent completed, otherwise after it completed for
        /// the day.
        /// </summary>
        public int chained;

        public long _quantity;
        public long quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// The ids of submit_items, each its own key and value; built anew on each read.
        /// </summary>
        public Hashtable SuibmitItemsList
        {
            get
            {
                Hashtable ht = new Hashtable();
                if (submit_items != null)
                {
                    foreach (string s in submit_items.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (!ht.ContainsKey(s.Trim()))
                            ht.Add(s.Trim(), s.Trim());
                    }
                }
                return ht;
            }
        }
    }
}
