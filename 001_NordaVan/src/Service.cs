using System;

namespace NordaVan
{
    /// <summary>
    /// One site of a service type: the Services row as GetService hands it out, with its null
    /// columns already given their defaults. ExportService writes it with BinaryFormatter.
    /// </summary>
    [Serializable]
    public class Service
    {
        public long id;
        public long service_type_id;
        public string url;
        public bool usecategories;
        /// <summary>
        /// The service whose operations a child service uses; 0 or less for a parent.
        /// </summary>
        public long parent_id;
        public string actemail;
        public string actlink;
        public string passwordq;
        public long usesocket;
        public string pr;
        public long isplatform;
        public string sc_queries;
        public string sc_url;
        public string sc_check;
    }
}
