using System.Reflection;

namespace NordaVan
{
    /// <summary>
    /// Slot access to a SubmitItemRow, as ProfileRowExt gives it to a ProfilesRow. The row is kept
    /// by reference: every setter writes into the caller's row, and nothing here saves it.
    /// </summary>
    public class SubmitItemRowExt
    {
        public SubmitItemRow row;

        public SubmitItemRowExt(SubmitItemRow _row)
        {
            row = _row;
        }

        /// <summary>
        /// Slot id is field_value id (1..45); any other id gives null.
        /// </summary>
        public string FieldValue(int id)
        {
            FieldInfo f = typeof(SubmitItemRow).GetField("field_value" + id);
            if (f == null)
                return null;
            return (string)f.GetValue(row);
        }

        /// <summary>
        /// An id outside 1..45 writes nothing.
        /// </summary>
        public void SetFieldValue(int id, string value)
        {
            FieldInfo f = typeof(SubmitItemRow).GetField("field_value" + id);
            if (f != null)
                f.SetValue(row, value);
        }

        public long id
        {
            get { return row.id; }
            set { row.id = value; }
        }

        public long Servive_type
        {
            set { row.service_type = value; }
        }

        public long project_id
        {
            set { row.project_id = value; }
        }
    }
}
