/*
 * SubmitItemRow carries one row's values between the database and SubmitItem and has no behavior
 * of its own. SubmitItemRowExt finds each slot by the name "field_value" plus its number, so
 * renaming a slot field makes that slot read as null and ignore writes.
 */
namespace NordaVan
{
    /// <summary>
    /// One row of the SubmitItem table as GetSubmitItemRow reads it: the item's project, its
    /// service type and its 45 field slots (field_value n is slot n).
    /// </summary>
    public class SubmitItemRow
    {
        /// <summary>
        /// SubmitItem copies this into its Id, and a SubmitItem with no row keeps Id at 0.
        /// </summary>
        public long id;
        public long service_type;
        public long project_id;
        public string field_value1;
        public string field_value2;
        public string field_value3;
        public string field_value4;
        public string field_value5;
        public string field_value6;
        public string field_value7;
        public string field_value8;
        public string field_value9;
        public string field_value10;
        public string field_value11;
        public string field_value12;
        public string field_value13;
        public string field_value14;
        public string field_value15;
        public string field_value16;
        public string field_value17;
        public string field_value18;
        public string field_value19;
        public string field_value20;
        public string field_value21;
        public string field_value22;
        public string field_value23;
        public string field_value24;
        public string field_value25;
        public string field_value26;
        /// <summary>
        /// Slots 27 to 34 hold SubmitItem's settings, from is_campaign through clink_quantity,
        /// parsed with TryParse, so null or unparsable text loads as 0 or false.
        /// </summary>
        public string field_value27;
        public string field_value28;
        public string field_value29;
        public string field_value30;
        public string field_value31;
        public string field_value32;
        public string field_value33;
        public string field_value34;
        public string field_value35;
        public string field_value36;
        public string field_value37;
        /// <summary>
        /// Slots 38 to 43 hold sitesquantity through urlsquantity; slot 39 and slot 41 are taken as
        /// text, the others parsed.
        /// </summary>
        public string field_value38;
        public string field_value39;
        public string field_value40;
        public string field_value41;
        public string field_value42;
        public string field_value43;
        public string field_value44;
        public string field_value45;
    }
}
