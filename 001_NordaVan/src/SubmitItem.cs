using System;
using System.Collections;

namespace NordaVan
{
    /// <summary>
    /// One item to submit (an article, a bookmark, a video...). Its named fields follow the field
    /// layout of its service type; its settings are kept in fixed slots of the SubmitItem row
    /// (27 to 34 and 38 to 43, as SaveSubmitItem writes them).
    /// </summary>
    public class SubmitItem
    {
        /// <summary>
        /// Keyed by field name: the fields enabled for the service type. A null value means the
        /// field is known but has nothing stored.
        /// </summary>
        Hashtable ht = new Hashtable();

        long id;
        long service_type;
        long project_id;

        public int is_campaign = 0;
        public bool use_glinks = false;
        /// <summary>
        /// Id of the RandLinks row whose links the item uses.
        /// </summary>
        public long random_links_list = 0;
        public bool useindexer = false;
        public bool use_clinks = false;
        public string clink_keyword = "";
        public string clink_url = "";
        public int clink_quantity = 0;
        public int sitesquantity = 0;
        public string linkslist = "";
        public bool userandomprofile = false;
        public string profiles_ids = "";
        public bool submitallurls = false;
        public int urlsquantity = 0;
        /// <summary>
        /// The urls the item was submitted to in this run, one a line (SaveSubmittedURLs).
        /// </summary>
        public string submittedurl = "";

        /// <summary>
        /// Loads item id of the given service type. When no row has this id, Id stays 0 and every
        /// enabled field is present with a null value: a new item, which SaveSubmitItem inserts.
        /// </summary>
        public SubmitItem(long service_type, long id)
        {
            this.service_type = service_type;
            SubmitItemFields fields = Globals.datamanager.GetItemsFields(service_type);
            SubmitItemRow row = Globals.datamanager.GetSubmitItemRow(id);
            SubmitItemRowExt ext = row == null ? null : new SubmitItemRowExt(row);

            // A repeated name is skipped: the first enabled slot carrying it supplies the value.
            for (int i = 1; i <= SubmitItemFields.Count; i++)
            {
                if (fields.FieldIsEnabled(i) && fields.FieldName(i) != null && !ht.ContainsKey(fields.FieldName(i)))
                {
                    ht.Add(fields.FieldName(i), ext == null ? null : ext.FieldValue(i));
                }
            }
            if (row == null)
                return;

            this.id = row.id;
            this.project_id = row.project_id;
            int.TryParse(ext.FieldValue(27), out is_campaign);
            bool.TryParse(ext.FieldValue(28), out use_glinks);
            long.TryParse(ext.FieldValue(29), out random_links_list);
            bool.TryParse(ext.FieldValue(30), out useindexer);
            bool.TryParse(ext.FieldValue(31), out use_clinks);
            clink_keyword = ext.FieldValue(32);
            clink_url = ext.FieldValue(33);
            int.TryParse(ext.FieldValue(34), out clink_quantity);
            int.TryParse(ext.FieldValue(38), out sitesquantity);
            linkslist = ext.FieldValue(39);
            bool.TryParse(ext.FieldValue(40), out userandomprofile);
            profiles_ids = ext.FieldValue(41);
            bool.TryParse(ext.FieldValue(42), out submitallurls);
            int.TryParse(ext.FieldValue(43), out urlsquantity);
        }

        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        public long Service_type
        {
            get { return service_type; }
            set { service_type = value; }
        }
        public long Project_id
        {
            get { return project_id; }
            set { project_id = value; }
        }

        /// <summary>
        /// The stored value of a field, or null for an unknown field or one with nothing stored.
        /// </summary>
        public string GetFieldValue(string field_name)
        {
            if (field_name != null && ht[field_name] != null)
                return ht[field_name].ToString();
            return null;
        }

        /// <summary>
        /// Only fields of the service type's layout can be set; any other name is ignored.
        /// </summary>
        public void SetFieldValue(string field_name, string value)
        {
            if (field_name != null && ht.ContainsKey(field_name))
                ht[field_name] = value;
        }

        /// <summary>
        /// The value to submit for a field: its stored text with the spin text expanded
        /// ("{a|b}" gives a or b). Null when the field has nothing stored.
        /// </summary>
        public string GetFieldResultingValue(string field_name)
        {
            return Rewriter.Rewrite(GetFieldValue(field_name), false);
        }
    }
}
