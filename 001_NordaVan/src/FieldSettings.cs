/*
 * Plain record describing one field's settings; ToString returns field_name, which stays null
 * until assigned.
 */
namespace NordaVan
{
    public class FieldSettings
    {
        public long id;
        public string field_name;
        public string link_format;
        public string field_type;
   
        public override string ToString()
        {
            return this.field_name;
        }
    }
}
