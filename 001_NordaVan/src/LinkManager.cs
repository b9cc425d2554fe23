using System;

namespace NordaVan
{
    /// <summary>
    /// One link in the LinkManager table: url is its link column, title its submititem column and
    /// service_type its service_type_id column. A task_id of 0 is stored as null.
    /// </summary>
    public class LinkManager
    {
        public long id;
        public string url;
        public string title;
        public string anchortext;
        public string sitename;
        public DateTime dateadded;
        public bool active;
        public bool indexed;
        public long indexneeded;
        public long profile_id;
        public long link_type;
        public long link_stype;
        public long service_type;
        public long task_id;
    }
}
