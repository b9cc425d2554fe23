/*
 * Record of a project's named rand_links text; both ids start at -1 and ToString yields name.
 */
using Microsoft.Win32;

namespace NordaVan
{
    public class Randlinks
    { 
        public long id = -1;
        public long project_id = -1;
        public string name = "";
        public string rand_links = "";
        public override string ToString()
        {
            return name;
        }
       
    }
}
