/*
 * Stores the settings of numbered field slots 1 to 45: for each slot a name and three flags (long,
 * list name, enabled), each kept in its own private field. The numbered getters and setters map a
 * slot number to its field through a switch. Numbers outside 1 to 45 read as null or false and are
 * ignored on write. The two name-based lookups scan slots 1 to Count in order and return the flag
 * of the first slot whose name matches. Profile obtains an instance from
 * Globals.datamanager.GetProfileFields and uses FieldIsEnabled and FieldName to decide which extra
 * fields a profile carries.
 */
namespace NordaVan
{
    /// <summary>
    /// A plain mutable holder with no constructor: a new instance has every name null and every
    /// flag false until the setters are called.
    /// </summary>
    public class ProfileFields
    {
        /// <summary>
        /// Upper bound shared by every loop over slots, here and in Profile. It is static and
        /// writable, so a change affects all instances at once. Raising it above 45 adds iterations
        /// that fall to the null and false defaults: with 50, slots 46 to 50 read as unnamed and
        /// disabled. Lowering it to 40 hides slots 41 to 45 from loops, while the numbered methods
        /// still reach them.
        /// </summary>
        public static int Count = 45;
        /// <summary>
        /// Slot names, null until SetFieldName assigns one. A name is the key Profile uses for a
        /// slot's value and the text that the string lookups compare against.
        /// </summary>
        string field_name1;
        string field_name2;
        string field_name3;
        string field_name4;
        string field_name5;
        string field_name6;
        string field_name7;
        string field_name8;
        string field_name9;
        string field_name10;
        string field_name11;
        string field_name12;
        string field_name13;
        string field_name14;
        string field_name15;
        string field_name16;
        string field_name17;
        string field_name18;
        string field_name19;
        string field_name20;
        string field_name21;
        string field_name22;
        string field_name23;
        string field_name24;
        string field_name25;
        string field_name26;
        string field_name27;
        string field_name28;
        string field_name29;
        string field_name30;
        string field_name31;
        string field_name32;
        string field_name33;
        string field_name34;
        string field_name35;
        string field_name36;
        string field_name37;
        string field_name38;
        string field_name39;
        string field_name40;
        string field_name41;
        string field_name42;
        string field_name43;
        string field_name44;
        string field_name45;

        /// <summary>
        /// Per-slot long flags, false by default, read through both FieldIsLong overloads.
        /// </summary>
        bool field_islong1;
        bool field_islong2;
        bool field_islong3;
        bool field_islong4;
        bool field_islong5;
        bool field_islong6;
        bool field_islong7;
        bool field_islong8;
        bool field_islong9;
        bool field_islong10;
        bool field_islong11;
        bool field_islong12;
        bool field_islong13;
        bool field_islong14;
        bool field_islong15;
        bool field_islong16;
        bool field_islong17;
        bool field_islong18;
        bool field_islong19;
        bool field_islong20;
        bool field_islong21;
        bool field_islong22;
        bool field_islong23;
        bool field_islong24;
        bool field_islong25;
        bool field_islong26;
        bool field_islong27;
        bool field_islong28;
        bool field_islong29;
        bool field_islong30;
        bool field_islong31;
        bool field_islong32;
        bool field_islong33;
        bool field_islong34;
        bool field_islong35;
        bool field_islong36;
        bool field_islong37;
        bool field_islong38;
        bool field_islong39;
        bool field_islong40;
        bool field_islong41;
        bool field_islong42;
        bool field_islong43;
        bool field_islong44;
        bool field_islong45;

        /// <summary>
        /// Per-slot flags despite the name prefix: they hold bools, read through FieldListName and
        /// FieldIsListName.
        /// </summary>
        bool field_listname1;
        bool field_listname2;
        bool field_listname3;
        bool field_listname4;
        bool field_listname5;
        bool field_listname6;
        bool field_listname7;
        bool field_listname8;
        bool field_listname9;
        bool field_listname10;
        bool field_listname11;
        bool field_listname12;
        bool field_listname13;
        bool field_listname14;
        bool field_listname15;
        bool field_listname16;
        bool field_listname17;
        bool field_listname18;
        bool field_listname19;
        bool field_listname20;
        bool field_listname21;
        bool field_listname22;
        bool field_listname23;
        bool field_listname24;
        bool field_listname25;
        bool field_listname26;
        bool field_listname27;
        bool field_listname28;
        bool field_listname29;
        bool field_listname30;
        bool field_listname31;
        bool field_listname32;
        bool field_listname33;
        bool field_listname34;
        bool field_listname35;
        bool field_listname36;
        bool field_listname37;
        bool field_listname38;
        bool field_listname39;
        bool field_listname40;
        bool field_listname41;
        bool field_listname42;
        bool field_listname43;
        bool field_listname44;
        bool field_listname45;

        /// <summary>
        /// Per-slot enabled flags, false by default, so an instance on which no slot was enabled
        /// gives profiles no extra fields.
        /// </summary>
        bool field_isenabled1;
        bool field_isenabled2;
        bool field_isenabled3;
        bool field_isenabled4;
        bool field_isenabled5;
        bool field_isenabled6;
        bool field_isenabled7;
        bool field_isenabled8;
        bool field_isenabled9;
        bool field_isenabled10;
        bool field_isenabled11;
        bool field_isenabled12;
        bool field_isenabled13;
        bool field_isenabled14;
        bool field_isenabled15;
        bool field_isenabled16;
        bool field_isenabled17;
        bool field_isenabled18;
        bool field_isenabled19;
        bool field_isenabled20;
        bool field_isenabled21;
        bool field_isenabled22;
        bool field_isenabled23;
        bool field_isenabled24;
        bool field_isenabled25;
        bool field_isenabled26;
        bool field_isenabled27;
        bool field_isenabled28;
        bool field_isenabled29;
        bool field_isenabled30;
        bool field_isenabled31;
        bool field_isenabled32;
        bool field_isenabled33;
        bool field_isenabled34;
        bool field_isenabled35;
        bool field_isenabled36;
        bool field_isenabled37;
        bool field_isenabled38;
        bool field_isenabled39;
        bool field_isenabled40;
        bool field_isenabled41;
        bool field_isenabled42;
        bool field_isenabled43;
        bool field_isenabled44;
        bool field_isenabled45;

        /// <summary>
        /// Returns the name of slot id. Numbering starts at 1 to match the loops in Profile; 0,
        /// negative numbers and numbers above 45 fall through the switch.
        /// </summary>
        public string FieldName(int id)
        {
            switch (id)
            {
                // Each case pairs number N with field_nameN. The same pairing repeats up to 45 and
                // must stay aligned with the other seven switches, or a number would read one
                // field and write another.
                case 1:
                    return field_name1;
                case 2:
                    return field_name2;
                case 3:
                    return field_name3;
                case 4:
                    return field_name4;
                case 5:
                    return field_name5;
                case 6:
                    return field_name6;
                case 7:
                    return field_name7;
                case 8:
                    return field_name8;
                case 9:
                    return field_name9;
                case 10:
                    return field_name10;
                case 11:
                    return field_name11;
                case 12:
                    return field_name12;
                case 13:
                    return field_name13;
                case 14:
                    return field_name14;
                case 15:
                    return field_name15;
                case 16:
                    return field_name16;
                case 17:
                    return field_name17;
                case 18:
                    return field_name18;
                case 19:
                    return field_name19;
                case 20:
                    return field_name20;
                case 21:
                    return field_name21;
                case 22:
                    return field_name22;
                case 23:
                    return field_name23;
                case 24:
                    return field_name24;
                case 25:
                    return field_name25;
                case 26:
                    return field_name26;
                case 27:
                    return field_name27;
                case 28:
                    return field_name28;
                case 29:
                    return field_name29;
                case 30:
                    return field_name30;
                case 31:
                    return field_name31;
                case 32:
                    return field_name32;
                case 33:
                    return field_name33;
                case 34:
                    return field_name34;
                case 35:
                    return field_name35;
                case 36:
                    return field_name36;
                case 37:
                    return field_name37;
                case 38:
                    return field_name38;
                case 39:
                    return field_name39;
                case 40:
                    return field_name40;
                case 41:
                    return field_name41;
                case 42:
                    return field_name42;
                case 43:
                    return field_name43;
                case 44:
                    return field_name44;
                case 45:
                    return field_name45;
            }
            // Out-of-range ids get null, the same result as a slot with no name set, so callers
            // cannot tell the two apart.
            return null;
        }

        /// <summary>
        /// Returns the long flag of slot id, with no check that the slot is named or enabled.
        /// </summary>
        public bool FieldIsLong(int id)
        {
            switch (id)
            {
                case 1:
                    return field_islong1;
                case 2:
                    return field_islong2;
                case 3:
                    return field_islong3;
                case 4:
                    return field_islong4;
                case 5:
                    return field_islong5;
                case 6:
                    return field_islong6;
                case 7:
                    return field_islong7;
                case 8:
                    return field_islong8;
                case 9:
                    return field_islong9;
                case 10:
                    return field_islong10;
                case 11:
                    return field_islong11;
                case 12:
                    return field_islong12;
                case 13:
                    return field_islong13;
                case 14:
                    return field_islong14;
                case 15:
                    return field_islong15;
                case 16:
                    return field_islong16;
                case 17:
                    return field_islong17;
                case 18:
                    return field_islong18;
                case 19:
                    return field_islong19;
                case 20:
                    return field_islong20;
                case 21:
                    return field_islong21;
                case 22:
                    return field_islong22;
                case 23:
                    return field_islong23;
                case 24:
                    return field_islong24;
                case 25:
                    return field_islong25;
                case 26:
                    return field_islong26;
                case 27:
                    return field_islong27;
                case 28:
                    return field_islong28;
                case 29:
                    return field_islong29;
                case 30:
                    return field_islong30;
                case 31:
                    return field_islong31;
                case 32:
                    return field_islong32;
                case 33:
                    return field_islong33;
                case 34:
                    return field_islong34;
                case 35:
                    return field_islong35;
                case 36:
                    return field_islong36;
                case 37:
                    return field_islong37;
                case 38:
                    return field_islong38;
                case 39:
                    return field_islong39;
                case 40:
                    return field_islong40;
                case 41:
                    return field_islong41;
                case 42:
                    return field_islong42;
                case 43:
                    return field_islong43;
                case 44:
                    return field_islong44;
                case 45:
                    return field_islong45;
            }
            // False here covers both an out-of-range id and a slot whose flag was never set.
            return false;
        }

        /// <summary>
        /// Returns the list-name flag of slot id; FieldIsListName calls this once it has found a
        /// slot by name.
        /// </summary>
        public bool FieldListName(int id)
        {
            switch (id)
            {
                case 1:
                    return field_listname1;
                case 2:
                    return field_listname2;
                case 3:
                    return field_listname3;
                case 4:
                    return field_listname4;
                case 5:
                    return field_listname5;
                case 6:
                    return field_listname6;
                case 7:
                    return field_listname7;
                case 8:
                    return field_listname8;
                case 9:
                    return field_listname9;
                case 10:
                    return field_listname10;
                case 11:
                    return field_listname11;
                case 12:
                    return field_listname12;
                case 13:
                    return field_listname13;
                case 14:
                    return field_listname14;
                case 15:
                    return field_listname15;
                case 16:
                    return field_listname16;
                case 17:
                    return field_listname17;
                case 18:
                    return field_listname18;
                case 19:
                    return field_listname19;
                case 20:
                    return field_listname20;
                case 21:
                    return field_listname21;
                case 22:
                    return field_listname22;
                case 23:
                    return field_listname23;
                case 24:
                    return field_listname24;
                case 25:
                    return field_listname25;
                case 26:
                    return field_listname26;
                case 27:
                    return field_listname27;
                case 28:
                    return field_listname28;
                case 29:
                    return field_listname29;
                case 30:
                    return field_listname30;
                case 31:
                    return field_listname31;
                case 32:
                    return field_listname32;
                case 33:
                    return field_listname33;
                case 34:
                    return field_listname34;
                case 35:
                    return field_listname35;
                case 36:
                    return field_listname36;
                case 37:
                    return field_listname37;
                case 38:
                    return field_listname38;
                case 39:
                    return field_listname39;
                case 40:
                    return field_listname40;
                case 41:
                    return field_listname41;
                case 42:
                    return field_listname42;
                case 43:
                    return field_listname43;
                case 44:
                    return field_listname44;
                case 45:
                    return field_listname45;
            }
            // Out-of-range ids read as false, matching the other boolean getters.
            return false;
        }

        /// <summary>
        /// Profile's constructors call this for each slot from 1 to Count and include a slot only
        /// when it returns true.
        /// </summary>
        public bool FieldIsEnabled(int id)
        {
            switch (id)
            {
                case 1:
                    return field_isenabled1;
                case 2:
                    return field_isenabled2;
                case 3:
                    return field_isenabled3;
                case 4:
                    return field_isenabled4;
                case 5:
                    return field_isenabled5;
                case 6:
                    return field_isenabled6;
                case 7:
                    return field_isenabled7;
                case 8:
                    return field_isenabled8;
                case 9:
                    return field_isenabled9;
                case 10:
                    return field_isenabled10;
                case 11:
                    return field_isenabled11;
                case 12:
                    return field_isenabled12;
                case 13:
                    return field_isenabled13;
                case 14:
                    return field_isenabled14;
                case 15:
                    return field_isenabled15;
                case 16:
                    return field_isenabled16;
                case 17:
                    return field_isenabled17;
                case 18:
                    return field_isenabled18;
                case 19:
                    return field_isenabled19;
                case 20:
                    return field_isenabled20;
                case 21:
                    return field_isenabled21;
                case 22:
                    return field_isenabled22;
                case 23:
                    return field_isenabled23;
                case 24:
                    return field_isenabled24;
                case 25:
                    return field_isenabled25;
                case 26:
                    return field_isenabled26;
                case 27:
                    return field_isenabled27;
                case 28:
                    return field_isenabled28;
                case 29:
                    return field_isenabled29;
                case 30:
                    return field_isenabled30;
                case 31:
                    return field_isenabled31;
                case 32:
                    return field_isenabled32;
                case 33:
                    return field_isenabled33;
                case 34:
                    return field_isenabled34;
                case 35:
                    return field_isenabled35;
                case 36:
                    return field_isenabled36;
                case 37:
                    return field_isenabled37;
                case 38:
                    return field_isenabled38;
                case 39:
                    return field_isenabled39;
                case 40:
                    return field_isenabled40;
                case 41:
                    return field_isenabled41;
                case 42:
                    return field_isenabled42;
                case 43:
                    return field_isenabled43;
                case 44:
                    return field_isenabled44;
                case 45:
                    return field_isenabled45;
            }
            // An id above 45 returns false, which keeps slots beyond the stored range out of
            // profiles when Count is raised.
            return false;
        }

        /// <summary>
        /// Stores a slot name with no checks, so null, empty and duplicate names are all accepted.
        /// Duplicates still matter elsewhere: the name lookups return the first matching slot, and
        /// Profile's parameterless constructor puts names into a Hashtable that throws on a
        /// repeated key. For example, naming slots 2 and 5 "Phone" makes FieldIsLong("Phone")
        /// answer from slot 2 only.
        /// </summary>
        public void SetFieldName(int id, string name)
        {
            // An unmatched id leaves every name unchanged and raises no error.
            switch (id)
            {
                case 1:
                    field_name1 = name;
                    break;
                case 2:
                    field_name2 = name;
                    break;
                case 3:
                    field_name3 = name;
                    break;
                case 4:
                    field_name4 = name;
                    break;
                case 5:
                    field_name5 = name;
                    break;
                case 6:
                    field_name6 = name;
                    break;
                case 7:
                    field_name7 = name;
                    break;
                case 8:
                    field_name8 = name;
                    break;
                case 9:
                    field_name9 = name;
                    break;
                case 10:
                    field_name10 = name;
                    break;
                case 11:
                    field_name11 = name;
                    break;
                case 12:
                    field_name12 = name;
                    break;
                case 13:
                    field_name13 = name;
                    break;
                case 14:
                    field_name14 = name;
                    break;
                case 15:
                    field_name15 = name;
                    break;
                case 16:
                    field_name16 = name;
                    break;
                case 17:
                    field_name17 = name;
                    break;
                case 18:
                    field_name18 = name;
                    break;
                case 19:
                    field_name19 = name;
                    break;
                case 20:
                    field_name20 = name;
                    break;
                case 21:
                    field_name21 = name;
                    break;
                case 22:
                    field_name22 = name;
                    break;
                case 23:
                    field_name23 = name;
                    break;
                case 24:
                    field_name24 = name;
                    break;
                case 25:
                    field_name25 = name;
                    break;
                case 26:
                    field_name26 = name;
                    break;
                case 27:
                    field_name27 = name;
                    break;
                case 28:
                    field_name28 = name;
                    break;
                case 29:
                    field_name29 = name;
                    break;
                case 30:
                    field_name30 = name;
                    break;
                case 31:
                    field_name31 = name;
                    break;
                case 32:
                    field_name32 = name;
                    break;
                case 33:
                    field_name33 = name;
                    break;
                case 34:
                    field_name34 = name;
                    break;
                case 35:
                    field_name35 = name;
                    break;
                case 36:
                    field_name36 = name;
                    break;
                case 37:
                    field_name37 = name;
                    break;
                case 38:
                    field_name38 = name;
                    break;
                case 39:
                    field_name39 = name;
                    break;
                case 40:
                    field_name40 = name;
                    break;
                case 41:
                    field_name41 = name;
                    break;
                case 42:
                    field_name42 = name;
                    break;
                case 43:
                    field_name43 = name;
                    break;
                case 44:
                    field_name44 = name;
                    break;
                // Case 45 is the highest stored slot, matching the initial value of Count.
                case 45:
                    field_name45 = name;
                    break;
            }
        }

        /// <summary>
        /// Sets the long flag of slot id. Ids outside 1..45 are ignored.
        /// </summary>
        public void SetFieldIsLong(int id, bool value)
        {
            switch (id)
            {
                // Changing a long flag does not touch the slot's name or enabled state. A flag on
                // an unnamed slot is reachable by number, or through FieldIsLong(null), which
                // matches the first unnamed slot.
                case 1:
                    field_islong1 = value;
                    break;
                case 2:
                    field_islong2 = value;
                    break;
                case 3:
                    field_islong3 = value;
                    break;
                case 4:
                    field_islong4 = value;
                    break;
                case 5:
                    field_islong5 = value;
                    break;
                case 6:
                    field_islong6 = value;
                    break;
                case 7:
                    field_islong7 = value;
                    break;
                case 8:
                    field_islong8 = value;
                    break;
                case 9:
                    field_islong9 = value;
                    break;
                case 10:
                    field_islong10 = value;
                    break;
                case 11:
                    field_islong11 = value;
                    break;
                case 12:
                    field_islong12 = value;
                    break;
                case 13:
                    field_islong13 = value;
                    break;
                case 14:
                    field_islong14 = value;
                    break;
                case 15:
                    field_islong15 = value;
                    break;
                case 16:
                    field_islong16 = value;
                    break;
                case 17:
                    field_islong17 = value;
                    break;
                case 18:
                    field_islong18 = value;
                    break;
                case 19:
                    field_islong19 = value;
                    break;
                case 20:
                    field_islong20 = value;
                    break;
                case 21:
                    field_islong21 = value;
                    break;
                case 22:
                    field_islong22 = value;
                    break;
                case 23:
                    field_islong23 = value;
                    break;
                case 24:
                    field_islong24 = value;
                    break;
                case 25:
                    field_islong25 = value;
                    break;
                case 26:
                    field_islong26 = value;
                    break;
                case 27:
                    field_islong27 = value;
                    break;
                case 28:
                    field_islong28 = value;
                    break;
                case 29:
                    field_islong29 = value;
                    break;
                case 30:
                    field_islong30 = value;
                    break;
                case 31:
                    field_islong31 = value;
                    break;
                case 32:
                    field_islong32 = value;
                    break;
                case 33:
                    field_islong33 = value;
                    break;
                case 34:
                    field_islong34 = value;
                    break;
                case 35:
                    field_islong35 = value;
                    break;
                case 36:
                    field_islong36 = value;
                    break;
                case 37:
                    field_islong37 = value;
                    break;
                case 38:
                    field_islong38 = value;
                    break;
                case 39:
                    field_islong39 = value;
                    break;
                case 40:
                    field_islong40 = value;
                    break;
                case 41:
                    field_islong41 = value;
                    break;
                case 42:
                    field_islong42 = value;
                    break;
                case 43:
                    field_islong43 = value;
                    break;
                case 44:
                    field_islong44 = value;
                    break;
                case 45:
                    field_islong45 = value;
                    break;
            }
        }

        /// <summary>
        /// Sets the list-name flag of slot id; ids outside 1 to 45 change nothing. The flag is
        /// independent of whether the slot is enabled or named.
        /// </summary>
        public void SetFieldListName(int id, bool value)
        {
            switch (id)
            {
                case 1:
                    field_listname1 = value;
                    break;
                case 2:
                    field_listname2 = value;
                    break;
                case 3:
                    field_listname3 = value;
                    break;
                case 4:
                    field_listname4 = value;
                    break;
                case 5:
                    field_listname5 = value;
                    break;
                case 6:
                    field_listname6 = value;
                    break;
                case 7:
                    field_listname7 = value;
                    break;
                case 8:
                    field_listname8 = value;
                    break;
                case 9:
                    field_listname9 = value;
                    break;
                case 10:
                    field_listname10 = value;
                    break;
                case 11:
                    field_listname11 = value;
                    break;
                case 12:
                    field_listname12 = value;
                    break;
                case 13:
                    field_listname13 = value;
                    break;
                case 14:
                    field_listname14 = value;
                    break;
                case 15:
                    field_listname15 = value;
                    break;
                case 16:
                    field_listname16 = value;
                    break;
                case 17:
                    field_listname17 = value;
                    break;
                case 18:
                    field_listname18 = value;
                    break;
                case 19:
                    field_listname19 = value;
                    break;
                case 20:
                    field_listname20 = value;
                    break;
                case 21:
                    field_listname21 = value;
                    break;
                case 22:
                    field_listname22 = value;
                    break;
                case 23:
                    field_listname23 = value;
                    break;
                case 24:
                    field_listname24 = value;
                    break;
                case 25:
                    field_listname25 = value;
                    break;
                case 26:
                    field_listname26 = value;
                    break;
                case 27:
                    field_listname27 = value;
                    break;
                case 28:
                    field_listname28 = value;
                    break;
                case 29:
                    field_listname29 = value;
                    break;
                case 30:
                    field_listname30 = value;
                    break;
                case 31:
                    field_listname31 = value;
                    break;
                case 32:
                    field_listname32 = value;
                    break;
                case 33:
                    field_listname33 = value;
                    break;
                case 34:
                    field_listname34 = value;
                    break;
                case 35:
                    field_listname35 = value;
                    break;
                case 36:
                    field_listname36 = value;
                    break;
                case 37:
                    field_listname37 = value;
                    break;
                case 38:
                    field_listname38 = value;
                    break;
                case 39:
                    field_listname39 = value;
                    break;
                case 40:
                    field_listname40 = value;
                    break;
                case 41:
                    field_listname41 = value;
                    break;
                case 42:
                    field_listname42 = value;
                    break;
                case 43:
                    field_listname43 = value;
                    break;
                case 44:
                    field_listname44 = value;
                    break;
                case 45:
                    field_listname45 = value;
                    break;
            }
        }

        /// <summary>
        /// Enabling or disabling a slot only affects Profile instances constructed afterwards,
        /// because each Profile reads the flags once in its constructor. For example, enabling slot
        /// 12 after a profile was built leaves that profile without slot 12's field, and
        /// SetFieldValue on that name is ignored.
        /// </summary>
        public void SetFieldIsEnabled(int id, bool value)
        {
            // Slot numbers here must match the ones FieldIsEnabled reads, so a setter and its
            // getter use the same field for each number.
            switch (id)
            {
                case 1:
                    field_isenabled1 = value;
                    break;
                case 2:
                    field_isenabled2 = value;
                    break;
                case 3:
                    field_isenabled3 = value;
                    break;
                case 4:
                    field_isenabled4 = value;
                    break;
                case 5:
                    field_isenabled5 = value;
                    break;
                case 6:
                    field_isenabled6 = value;
                    break;
                case 7:
                    field_isenabled7 = value;
                    break;
                case 8:
                    field_isenabled8 = value;
                    break;
                case 9:
                    field_isenabled9 = value;
                    break;
                case 10:
                    field_isenabled10 = value;
                    break;
                case 11:
                    field_isenabled11 = value;
                    break;
                case 12:
                    field_isenabled12 = value;
                    break;
                case 13:
                    field_isenabled13 = value;
                    break;
                case 14:
                    field_isenabled14 = value;
                    break;
                case 15:
                    field_isenabled15 = value;
                    break;
                case 16:
                    field_isenabled16 = value;
                    break;
                case 17:
                    field_isenabled17 = value;
                    break;
                case 18:
                    field_isenabled18 = value;
                    break;
                case 19:
                    field_isenabled19 = value;
                    break;
                case 20:
                    field_isenabled20 = value;
                    break;
                case 21:
                    field_isenabled21 = value;
                    break;
                case 22:
                    field_isenabled22 = value;
                    break;
                case 23:
                    field_isenabled23 = value;
                    break;
                case 24:
                    field_isenabled24 = value;
                    break;
                case 25:
                    field_isenabled25 = value;
                    break;
                case 26:
                    field_isenabled26 = value;
                    break;
                case 27:
                    field_isenabled27 = value;
                    break;
                case 28:
                    field_isenabled28 = value;
                    break;
                case 29:
                    field_isenabled29 = value;
                    break;
                case 30:
                    field_isenabled30 = value;
                    break;
                case 31:
                    field_isenabled31 = value;
                    break;
                case 32:
                    field_isenabled32 = value;
                    break;
                case 33:
                    field_isenabled33 = value;
                    break;
                case 34:
                    field_isenabled34 = value;
                    break;
                case 35:
                    field_isenabled35 = value;
                    break;
                case 36:
                    field_isenabled36 = value;
                    break;
                case 37:
                    field_isenabled37 = value;
                    break;
                case 38:
                    field_isenabled38 = value;
                    break;
                case 39:
                    field_isenabled39 = value;
                    break;
                case 40:
                    field_isenabled40 = value;
                    break;
                case 41:
                    field_isenabled41 = value;
                    break;
                case 42:
                    field_isenabled42 = value;
                    break;
                case 43:
                    field_isenabled43 = value;
                    break;
                case 44:
                    field_isenabled44 = value;
                    break;
                case 45:
                    field_isenabled45 = value;
                    break;
            }
        }

        /// <summary>
        /// Finds the first slot from 1 to Count whose name equals field_name and returns its long
        /// flag; no match gives false. The comparison is ordinal and case-sensitive string
        /// equality. The enabled flag is not checked, so a disabled slot can answer. For example,
        /// if slots 3 and 7 are both named City, with slot 3 false and slot 7 true, the result is
        /// false.
        /// </summary>
        public bool FieldIsLong(string field_name)
        {
            for (int i = 1; i <= Count; i++)
            {
                // A null field_name matches the first slot with no name, because == treats two
                // null strings as equal.
                if (FieldName(i) == field_name)
                    return FieldIsLong(i);
            }
            // Also reached when Count is 0 or negative, since the loop then runs no iteration.
            return false;
        }

        /// <summary>
        /// Runs the same scan as the string overload of FieldIsLong but returns the list-name flag.
        /// If only slot 12 is named Country and its flag is true, the loop stops at i = 12 and
        /// returns true, while "country" in lower case matches nothing and gives false.
        /// </summary>
        public bool FieldIsListName(string field_name)
        {
            for (int i = 1; i <= Count; i++)
            {
                // Returns at the first hit, so later slots with the same name are never consulted.
                if (FieldName(i) == field_name)
                    return FieldListName(i);
            }
            // False for a name that no slot from 1 to Count carries, the same as a matching slot
            // whose flag is false.
            return false;
        }
    }
}
