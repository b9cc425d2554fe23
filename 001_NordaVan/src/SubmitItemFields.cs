/*
 * Holds a fixed table of 45 numbered slots, each pairing a string name with three bool flags, and
 * gives access to them by slot number or by name. The int-keyed getters and setters map ids 1
 * through 45 onto separate private fields through switch statements; any other id reads as null or
 * false and writes nothing. The string-keyed lookups scan ids 1 up to the static Count, compare
 * each slot's name with the argument, and return the first matching slot's flag through the
 * int-keyed getter. A caller must first store a name with SetFieldName before a name lookup can
 * reach that slot's flags, and a name lookup that finds nothing yields false rather than an error.
 */
using System;

namespace NordaVan
{
    /// <summary>
    /// The attribute lets formatters that honor it, such as BinaryFormatter, write every instance
    /// field, private ones included; the static Count belongs to no instance and is not written.
    /// Such formatters record fields by their names, so renaming any of the numbered fields changes
    /// the stored shape and can stop earlier stored data from loading into this class.
    /// </summary>
    [Serializable]
    public class SubmitItemFields
    {
        /// <summary>
        /// Slot names, one per id from 1 to 45; the digit suffix is the id that FieldName and
        /// SetFieldName use. Each starts as null until set, which matters for name lookups: a null
        /// argument matches the lowest slot whose name was never set.
        /// </summary>
        private string field_name1;
        /// <summary>
        /// The blank line before slot 10 is only layout; slots 1 to 9 and 10 to 45 behave the same
        /// in every switch below.
        /// </summary>
        private string field_name2;
        private string field_name3;
        private string field_name4;
        private string field_name5;
        private string field_name6;
        private string field_name7;
        private string field_name8;
        private string field_name9;

        private string field_name10;
        private string field_name11;
        private string field_name12;
        private string field_name13;
        private string field_name14;
        private string field_name15;
        private string field_name16;
        private string field_name17;
        private string field_name18;
        private string field_name19;
        private string field_name20;
        private string field_name21;
        private string field_name22;
        private string field_name23;
        private string field_name24;
        private string field_name25;
        private string field_name26;
        private string field_name27;
        private string field_name28;
        private string field_name29;
        private string field_name30;
        private string field_name31;
        private string field_name32;
        private string field_name33;
        private string field_name34;
        private string field_name35;
        private string field_name36;
        private string field_name37;
        private string field_name38;
        private string field_name39;
        private string field_name40;
        private string field_name41;
        private string field_name42;
        private string field_name43;
        private string field_name44;
        private string field_name45;
  
        /// <summary>
        /// Number of slots the name-based lookups scan, as ids 1 through Count. It is public,
        /// static and writable, so one value is shared by every instance; the switches hard-code 45
        /// cases, so a value above 45 makes the extra ids read as a null name and false flags, and
        /// a value below 45 hides the upper slots from name lookups while the int-keyed methods
        /// still reach them.
        /// </summary>
        public static int Count=45;

        /// <summary>
        /// Per-slot flag read by both FieldIsLong overloads and written by SetFieldIsLong; each one
        /// defaults to false, the same value returned for an unknown id, so a false result cannot
        /// tell an unset slot from an invalid id.
        /// </summary>
        private bool field_islong1;
        private bool field_islong2;
        private bool field_islong3;
        private bool field_islong4;
        private bool field_islong5;
        private bool field_islong6;
        private bool field_islong7;
        private bool field_islong8;
        private bool field_islong9;

        private bool field_islong10;
        private bool field_islong11;
        private bool field_islong12;
        private bool field_islong13;
        private bool field_islong14;
        private bool field_islong15;
        private bool field_islong16;
        private bool field_islong17;
        private bool field_islong18;
        private bool field_islong19;
        private bool field_islong20;
        private bool field_islong21;
        private bool field_islong22;
        private bool field_islong23;
        private bool field_islong24;
        private bool field_islong25;
        private bool field_islong26;
        private bool field_islong27;
        private bool field_islong28;
        private bool field_islong29;
        private bool field_islong30;
        private bool field_islong31;
        private bool field_islong32;
        private bool field_islong33;
        private bool field_islong34;
        private bool field_islong35;
        private bool field_islong36;
        private bool field_islong37;
        private bool field_islong38;
        private bool field_islong39;
        private bool field_islong40;
        private bool field_islong41;
        private bool field_islong42;
        private bool field_islong43;
        private bool field_islong44;
        private bool field_islong45;

        /// <summary>
        /// Per-slot flag read by FieldListName and FieldIsListName and written by SetFieldListName;
        /// it is a bool rather than a string and defaults to false.
        /// </summary>
        private bool field_listname1;
        private bool field_listname2;
        private bool field_listname3;
        private bool field_listname4;
        private bool field_listname5;
        private bool field_listname6;
        private bool field_listname7;
        private bool field_listname8;
        private bool field_listname9;

        private bool field_listname10;
        private bool field_listname11;
        private bool field_listname12;
        private bool field_listname13;
        private bool field_listname14;
        private bool field_listname15;
        private bool field_listname16;
        private bool field_listname17;
        private bool field_listname18;
        private bool field_listname19;
        private bool field_listname20;
        private bool field_listname21;
        private bool field_listname22;
        private bool field_listname23;
        private bool field_listname24;
        private bool field_listname25;
        private bool field_listname26;
        private bool field_listname27;
        private bool field_listname28;
        private bool field_listname29;
        private bool field_listname30;
        private bool field_listname31;
        private bool field_listname32;
        private bool field_listname33;
        private bool field_listname34;
        private bool field_listname35;
        private bool field_listname36;
        private bool field_listname37;
        private bool field_listname38;
        private bool field_listname39;
        private bool field_listname40;
        private bool field_listname41;
        private bool field_listname42;
        private bool field_listname43;
        private bool field_listname44;
        private bool field_listname45;

        /// <summary>
        /// Per-slot flag read by both FieldIsEnabled overloads and written by SetFieldIsEnabled; it
        /// starts false, so a slot reports as not enabled until a caller sets it to true.
        /// </summary>
        private bool field_isenabled1;
        private bool field_isenabled2;
        private bool field_isenabled3;
        private bool field_isenabled4;
        private bool field_isenabled5;
        private bool field_isenabled6;
        private bool field_isenabled7;
        private bool field_isenabled8;
        private bool field_isenabled9;

        private bool field_isenabled10;
        private bool field_isenabled11;
        private bool field_isenabled12;
        private bool field_isenabled13;
        private bool field_isenabled14;
        private bool field_isenabled15;
        private bool field_isenabled16;
        private bool field_isenabled17;
        private bool field_isenabled18;
        private bool field_isenabled19;
        private bool field_isenabled20;
        private bool field_isenabled21;
        private bool field_isenabled22;
        private bool field_isenabled23;
        private bool field_isenabled24;
        private bool field_isenabled25;
        private bool field_isenabled26;
        private bool field_isenabled27;
        private bool field_isenabled28;
        private bool field_isenabled29;
        private bool field_isenabled30;
        private bool field_isenabled31;
        private bool field_isenabled32;
        private bool field_isenabled33;
        private bool field_isenabled34;
        private bool field_isenabled35;
        private bool field_isenabled36;
        private bool field_isenabled37;
        private bool field_isenabled38;
        private bool field_isenabled39;
        private bool field_isenabled40;
        private bool field_isenabled41;
        private bool field_isenabled42;
        private bool field_isenabled43;
        private bool field_isenabled44;
        private bool field_isenabled45;

        /// <summary>
        /// Public numeric value kept beside the slot table; it starts at 0, is not tied to any slot
        /// id, and is serialized with the other instance fields.
        /// </summary>
        public long service_type = 0;

        /// <summary>
        /// Returns the name stored in slot id, using one-based ids 1 to 45. An id of 0, a negative
        /// id or one above 45 falls to the default branch and yields null, which is also what a
        /// valid slot returns before SetFieldName has named it, so null alone does not show whether
        /// the id was valid.
        /// </summary>
        public string FieldName(int id)
        {
            // Each id maps straight to its own field with no array behind it, so every slot exists
            // only as its own fields and its own case in each of the eight switches in this class.
            switch (id)
            { 
                case 1: return field_name1;
                case 2: return field_name2;
                case 3: return field_name3;
                case 4: return field_name4;
                case 5: return field_name5;
                case 6: return field_name6;
                case 7: return field_name7;
                case 8: return field_name8;
                case 9: return field_name9;

                case 10: return field_name10;
                case 11: return field_name11;
                case 12: return field_name12;
                case 13: return field_name13;
                case 14: return field_name14;
                case 15: return field_name15;
                case 16: return field_name16;
                case 17: return field_name17;
                case 18: return field_name18;
                case 19: return field_name19;
                case 20: return field_name20;
                case 21: return field_name21;
                case 22: return field_name22;
                case 23: return field_name23;
                case 24: return field_name24;
                case 25: return field_name25;
                case 26: return field_name26;
                case 27: return field_name27;
                case 28: return field_name28;
                case 29: return field_name29;
                case 30: return field_name30;
                case 31: return field_name31;
                case 32: return field_name32;
                case 33: return field_name33;
                case 34: return field_name34;
                case 35: return field_name35;
                case 36: return field_name36;
                case 37: return field_name37;
                case 38: return field_name38;
                case 39: return field_name39;
                case 40: return field_name40;
                case 41: return field_name41;
                case 42: return field_name42;
                case 43: return field_name43;
                case 44: return field_name44;
                case 45: return field_name45;
                // When Count is raised above 45, the name-based loops reach this branch for the
                // extra ids and compare their argument with this null.
                default: return null;
            }
        }

        /// <summary>
        /// Returns the long flag for slot id; an int argument selects this overload, while a string
        /// or a null literal selects the name-based one. Example: after SetFieldIsLong(12, true),
        /// FieldIsLong(12) is true, while FieldIsLong(46) and FieldIsLong(0) fall to the default
        /// and are false.
        /// </summary>
        public bool FieldIsLong(int id)
        {
            switch (id)
            { 
                case 1: return field_islong1;
                case 2: return field_islong2;
                case 3: return field_islong3;
                case 4: return field_islong4;
                case 5: return field_islong5;
                case 6: return field_islong6;
                case 7: return field_islong7;
                case 8: return field_islong8;
                case 9: return field_islong9;

                case 10: return field_islong10;
                case 11: return field_islong11;
                case 12: return field_islong12;
                case 13: return field_islong13;
                case 14: return field_islong14;
                case 15: return field_islong15;
                case 16: return field_islong16;
                case 17: return field_islong17;
                case 18: return field_islong18;
                case 19: return field_islong19;
                case 20: return field_islong20;
                case 21: return field_islong21;
                case 22: return field_islong22;
                case 23: return field_islong23;
                case 24: return field_islong24;
                case 25: return field_islong25;
                case 26: return field_islong26;
                case 27: return field_islong27;
                case 28: return field_islong28;
                case 29: return field_islong29;
                case 30: return field_islong30;
                case 31: return field_islong31;
                case 32: return field_islong32;
                case 33: return field_islong33;
                case 34: return field_islong34;
                case 35: return field_islong35;
                case 36: return field_islong36;
                case 37: return field_islong37;
                case 38: return field_islong38;
                case 39: return field_islong39;
                case 40: return field_islong40;
                case 41: return field_islong41;
                case 42: return field_islong42;
                case 43: return field_islong43;
                case 44: return field_islong44;
                case 45: return field_islong45;

                // Unknown ids report false instead of throwing, so a mistyped id yields a
                // plausible value rather than an error.
                default: return false;
            }
        }

        /// <summary>
        /// Returns the list-name flag for slot id, with the same one-based mapping and the same
        /// false for any id outside 1 to 45. Its name-based counterpart is FieldIsListName, a
        /// separately named method rather than an overload of this one.
        /// </summary>
        public bool FieldListName(int id)
        {
            switch (id)
            {
                case 1: return field_listname1;
                case 2: return field_listname2;
                case 3: return field_listname3;
                case 4: return field_listname4;
                case 5: return field_listname5;
                case 6: return field_listname6;
                case 7: return field_listname7;
                case 8: return field_listname8;
                case 9: return field_listname9;

                case 10: return field_listname10;
                case 11: return field_listname11;
                case 12: return field_listname12;
                case 13: return field_listname13;
                case 14: return field_listname14;
                case 15: return field_listname15;
                case 16: return field_listname16;
                case 17: return field_listname17;
                case 18: return field_listname18;
                case 19: return field_listname19;
                case 20: return field_listname20;
                case 21: return field_listname21;
                case 22: return field_listname22;
                case 23: return field_listname23;
                case 24: return field_listname24;
                case 25: return field_listname25;
                case 26: return field_listname26;
                case 27: return field_listname27;
                case 28: return field_listname28;
                case 29: return field_listname29;
                case 30: return field_listname30;
                case 31: return field_listname31;
                case 32: return field_listname32;
                case 33: return field_listname33;
                case 34: return field_listname34;
                case 35: return field_listname35;
                case 36: return field_listname36;
                case 37: return field_listname37;
                case 38: return field_listname38;
                case 39: return field_listname39;
                case 40: return field_listname40;
                case 41: return field_listname41;
                case 42: return field_listname42;
                case 43: return field_listname43;
                case 44: return field_listname44;
                case 45: return field_listname45;
                default: return false;
            }
        }

        /// <summary>
        /// Returns the enabled flag for slot id; ids outside 1 to 45 and never-set slots both
        /// return false, so a freshly created instance reports every slot as disabled.
        /// </summary>
        public bool FieldIsEnabled(int id)
        {
            switch (id)
            {
                case 1: return field_isenabled1;
                case 2: return field_isenabled2;
                case 3: return field_isenabled3;
                case 4: return field_isenabled4;
                case 5: return field_isenabled5;
                case 6: return field_isenabled6;
                case 7: return field_isenabled7;
                case 8: return field_isenabled8;
                case 9: return field_isenabled9;

                case 10: return field_isenabled10;
                case 11: return field_isenabled11;
                case 12: return field_isenabled12;
                case 13: return field_isenabled13;
                case 14: return field_isenabled14;
                case 15: return field_isenabled15;
                case 16: return field_isenabled16;
                case 17: return field_isenabled17;
                case 18: return field_isenabled18;
                case 19: return field_isenabled19;
                case 20: return field_isenabled20;
                case 21: return field_isenabled21;
                case 22: return field_isenabled22;
                case 23: return field_isenabled23;
                case 24: return field_isenabled24;
                case 25: return field_isenabled25;
                case 26: return field_isenabled26;
                case 27: return field_isenabled27;
                case 28: return field_isenabled28;
                case 29: return field_isenabled29;
                case 30: return field_isenabled30;
                case 31: return field_isenabled31;
                case 32: return field_isenabled32;
                case 33: return field_isenabled33;
                case 34: return field_isenabled34;
                case 35: return field_isenabled35;
                case 36: return field_isenabled36;
                case 37: return field_isenabled37;
                case 38: return field_isenabled38;
                case 39: return field_isenabled39;
                case 40: return field_isenabled40;
                case 41: return field_isenabled41;
                case 42: return field_isenabled42;
                case 43: return field_isenabled43;
                case 44: return field_isenabled44;
                case 45: return field_isenabled45;
                default: return false;
            }
        }

     

        /// <summary>
        /// Stores name in slot id. There is no default branch, so an id outside 1 to 45 is ignored
        /// without an error and FieldName for it still returns null. Null or duplicate names are
        /// stored as given; duplicates matter to the name-based lookups, which stop at the lowest
        /// matching id.
        /// </summary>
        public void SetFieldName(int id,string name)
        {
            switch (id)
            { 
                case 1: field_name1=name; break;
                case 2: field_name2=name; break;
                case 3: field_name3=name; break;
                case 4: field_name4=name; break;
                case 5: field_name5=name; break;
                case 6: field_name6=name; break;
                case 7: field_name7=name; break;
                case 8: field_name8=name; break;
                case 9: field_name9=name; break;

                case 10: field_name10=name; break;
                case 11: field_name11=name; break;
                case 12: field_name12=name; break;
                case 13: field_name13=name; break;
                case 14: field_name14=name; break;
                case 15: field_name15=name; break;
                case 16: field_name16=name; break;
                case 17: field_name17=name; break;
                case 18: field_name18=name; break;
                case 19: field_name19=name; break;
                case 20: field_name20=name; break;
                case 21: field_name21=name; break;
                case 22: field_name22=name; break;
                case 23: field_name23=name; break;
                case 24: field_name24=name; break;
                case 25: field_name25=name; break;
                case 26: field_name26=name; break;
                case 27: field_name27=name; break;
                case 28: field_name28=name; break;
                case 29: field_name29=name; break;
                case 30: field_name30=name; break;
                case 31: field_name31=name; break;
                case 32: field_name32=name; break;
                case 33: field_name33=name; break;
                case 34: field_name34=name; break;
                case 35: field_name35=name; break;
                case 36: field_name36=name; break;
                case 37: field_name37=name; break;
                case 38: field_name38=name; break;
                case 39: field_name39=name; break;
                case 40: field_name40=name; break;
                case 41: field_name41=name; break;
                case 42: field_name42=name; break;
                case 43: field_name43=name; break;
                case 44: field_name44=name; break;
                case 45: field_name45=name; break;
            }
        }

        /// <summary>
        /// Sets the long flag for slot id; ids outside 1 to 45 change nothing. The flag is stored
        /// apart from the slot's name, so it can be set before or after SetFieldName, but
        /// FieldIsLong(string) only finds it once the slot holds a matching name.
        /// </summary>
        public void SetFieldIsLong(int id,bool value)
        {
            switch (id)
            { 
                case 1: field_islong1=value; break;
                case 2: field_islong2=value; break;
                case 3: field_islong3=value; break;
                case 4: field_islong4=value; break;
                case 5: field_islong5=value; break;
                case 6: field_islong6=value; break;
                case 7: field_islong7=value; break;
                case 8: field_islong8=value; break;
                case 9: field_islong9=value; break;

                case 10: field_islong10=value; break;
                case 11: field_islong11=value; break;
                case 12: field_islong12=value; break;
                case 13: field_islong13=value; break;
                case 14: field_islong14=value; break;
                case 15: field_islong15=value; break;
                case 16: field_islong16=value; break;
                case 17: field_islong17=value; break;
                case 18: field_islong18=value; break;
                case 19: field_islong19=value; break;
                case 20: field_islong20=value; break;
                case 21: field_islong21=value; break;
                case 22: field_islong22=value; break;
                case 23: field_islong23=value; break;
                case 24: field_islong24=value; break;
                case 25: field_islong25=value; break;
                case 26: field_islong26=value; break;
                case 27: field_islong27=value; break;
                case 28: field_islong28=value; break;
                case 29: field_islong29=value; break;
                case 30: field_islong30=value; break;
                case 31: field_islong31=value; break;
                case 32: field_islong32=value; break;
                case 33: field_islong33=value; break;
                case 34: field_islong34=value; break;
                case 35: field_islong35=value; break;
                case 36: field_islong36=value; break;
                case 37: field_islong37=value; break;
                case 38: field_islong38=value; break;
                case 39: field_islong39=value; break;
                case 40: field_islong40=value; break;
                case 41: field_islong41=value; break;
                case 42: field_islong42=value; break;
                case 43: field_islong43=value; break;
                case 44: field_islong44=value; break;
                case 45: field_islong45=value; break;
            }
        }

        /// <summary>
        /// Sets the list-name flag for slot id; like the other setters it ignores ids outside 1 to
        /// 45 without an error and does not check that the slot has a name.
        /// </summary>
        public void SetFieldListName(int id,bool value)
        {
            switch (id)
            {
                case 1: field_listname1 = value; break;
                case 2: field_listname2 = value; break;
                case 3: field_listname3 = value; break;
                case 4: field_listname4 = value; break;
                case 5: field_listname5 = value; break;
                case 6: field_listname6 = value; break;
                case 7: field_listname7 = value; break;
                case 8: field_listname8 = value; break;
                case 9: field_listname9 = value; break;

                case 10: field_listname10 = value; break;
                case 11: field_listname11 = value; break;
                case 12: field_listname12 = value; break;
                case 13: field_listname13 = value; break;
                case 14: field_listname14 = value; break;
                case 15: field_listname15 = value; break;
                case 16: field_listname16 = value; break;
                case 17: field_listname17 = value; break;
                case 18: field_listname18 = value; break;
                case 19: field_listname19 = value; break;
                case 20: field_listname20 = value; break;
                case 21: field_listname21 = value; break;
                case 22: field_listname22 = value; break;
                case 23: field_listname23 = value; break;
                case 24: field_listname24 = value; break;
                case 25: field_listname25 = value; break;
                case 26: field_listname26 = value; break;
                case 27: field_listname27 = value; break;
                case 28: field_listname28 = value; break;
                case 29: field_listname29 = value; break;
                case 30: field_listname30 = value; break;
                case 31: field_listname31 = value; break;
                case 32: field_listname32 = value; break;
                case 33: field_listname33 = value; break;
                case 34: field_listname34 = value; break;
                case 35: field_listname35 = value; break;
                case 36: field_listname36 = value; break;
                case 37: field_listname37 = value; break;
                case 38: field_listname38 = value; break;
                case 39: field_listname39 = value; break;
                case 40: field_listname40 = value; break;
                case 41: field_listname41 = value; break;
                case 42: field_listname42 = value; break;
                case 43: field_listname43 = value; break;
                case 44: field_listname44 = value; break;
                case 45: field_listname45 = value; break;
            }
        }

        /// <summary>
        /// Sets the enabled flag for slot id, ignoring ids outside 1 to 45. Calling it twice with
        /// the same id overwrites the earlier value; no earlier state is kept.
        /// </summary>
        public void SetFieldIsEnabled(int id,bool value)
        {
            switch (id)
            {
                case 1: field_isenabled1 = value; break;
                case 2: field_isenabled2 = value; break;
                case 3: field_isenabled3 = value; break;
                case 4: field_isenabled4 = value; break;
                case 5: field_isenabled5 = value; break;
                case 6: field_isenabled6 = value; break;
                case 7: field_isenabled7 = value; break;
                case 8: field_isenabled8 = value; break;
                case 9: field_isenabled9 = value; break;

                case 10: field_isenabled10 = value; break;
                case 11: field_isenabled11 = value; break;
                case 12: field_isenabled12 = value; break;
                case 13: field_isenabled13 = value; break;
                case 14: field_isenabled14 = value; break;
                case 15: field_isenabled15 = value; break;
                case 16: field_isenabled16 = value; break;
                case 17: field_isenabled17 = value; break;
                case 18: field_isenabled18 = value; break;
                case 19: field_isenabled19 = value; break;
                case 20: field_isenabled20 = value; break;
                case 21: field_isenabled21 = value; break;
                case 22: field_isenabled22 = value; break;
                case 23: field_isenabled23 = value; break;
                case 24: field_isenabled24 = value; break;
                case 25: field_isenabled25 = value; break;
                case 26: field_isenabled26 = value; break;
                case 27: field_isenabled27 = value; break;
                case 28: field_isenabled28 = value; break;
                case 29: field_isenabled29 = value; break;
                case 30: field_isenabled30 = value; break;
                case 31: field_isenabled31 = value; break;
                case 32: field_isenabled32 = value; break;
                case 33: field_isenabled33 = value; break;
                case 34: field_isenabled34 = value; break;
                case 35: field_isenabled35 = value; break;
                case 36: field_isenabled36 = value; break;
                case 37: field_isenabled37 = value; break;
                case 38: field_isenabled38 = value; break;
                case 39: field_isenabled39 = value; break;
                case 40: field_isenabled40 = value; break;
                case 41: field_isenabled41 = value; break;
                case 42: field_isenabled42 = value; break;
                case 43: field_isenabled43 = value; break;
                case 44: field_isenabled44 = value; break;
                case 45: field_isenabled45 = value; break;
            }
        }
        /// <summary>
        /// Looks up the long flag by slot name rather than by id. It walks ids 1 to Count in
        /// ascending order, asks FieldName for each and, at the first name equal to field_name,
        /// returns FieldIsLong for that id. Example: after SetFieldName(3, "Notes") and
        /// SetFieldIsLong(3, true), ids 1 and 2 hold null and fail the comparison, id 3 matches and
        /// the result is true.
        /// </summary>
        public bool FieldIsLong(string field_name)
        {
            // The bound is inclusive so that slot Count, 45 by default, is checked; each pass
            // makes one FieldName call, so a name that is not found costs Count calls.
            for(int i=1; i<= Count; i++)
            {
                // String == compares contents ordinally, so the match is case-sensitive and
                // "notes" does not find "Notes". A null field_name matches the first slot whose
                // name is still null; when several slots share a name, the lowest id wins and
                // later ones are never consulted.
                if (FieldName(i) == field_name) return FieldIsLong(i);
            }
            // Reached when no slot in 1 to Count carries the name, for instance when no names have
            // been set and field_name is not null; the result equals the false that a matching but
            // unset slot would give.
            return false;
        }
        /// <summary>
        /// Name-based counterpart of FieldIsEnabled(int), using the same scan: the first slot in 1
        /// to Count whose name equals field_name decides the result. Example: if slots 4 and 9 are
        /// both named "Status" and only slot 9 is enabled, this returns false, because slot 4 is
        /// found first.
        /// </summary>
        public bool FieldIsEnabled(string field_name)
        {
            for (int i = 1; i <= Count; i++)
            {
                if (FieldName(i) == field_name) return FieldIsEnabled(i);
            }
            // An unknown name reads as not enabled rather than raising an error.
            return false;
        }
        /// <summary>
        /// Name-based lookup of the list-name flag, read through FieldListName(int) for the first
        /// slot in 1 to Count whose name equals field_name.
        /// </summary>
        public bool FieldIsListName(string field_name)
        {
            for (int i = 1; i <= Count; i++)
            {
                // As in the other two lookups, a name found at a lower id hides any later slot
                // with the same name.
                if (FieldName(i) == field_name) return FieldListName(i);
            }
            // False here means either that no slot carries the name or that the matching slot's
            // flag was never set; the two cases give the same result.
            return false;
        }
    }
}
