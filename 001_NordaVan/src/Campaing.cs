using System;

namespace NordaVan
{
    /// <summary>
    /// One campaign of a project: the Campaing row as DataManager hands it out.
    /// </summary>
    public class Campaing
    {
        public long campaing_id;
        public long project_id;
        public string name;
        public string description;
        public string url;
        public string keywords;
        public string anchor;
        public DateTime start_date;
        public DateTime start_time;
        public long spread;
        public byte[] diagram;
        public long checklinks;
    }
}
