using System;

namespace NordaVan
{
    /// <summary>
    /// The category list of one service (value holds it CRLF-joined). ExportService writes it with
    /// BinaryFormatter.
    /// </summary>
    [Serializable]
    public class Category
    {
        public long category_id;
        public string id;
        public long service_id;
        public string value;
    }
}
