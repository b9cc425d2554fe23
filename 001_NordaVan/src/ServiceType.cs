using System;

namespace NordaVan
{
    /// <summary>
    /// A kind of site that items are submitted to. ExportService writes it with BinaryFormatter.
    /// </summary>
    [Serializable]
    public class ServiceType
    {
        public long id;
        public string name;
    }
}
