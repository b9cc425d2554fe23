/*
 * Maps a slot number from 1 to 45 onto one of four numbered column groups of a
 * dsMain.Profile_fieldsRow: a name string and three boolean flags, read by FieldName, FieldIsLong,
 * FieldListName and FieldIsEnabled and written by the matching Set methods. The wrapper keeps the
 * row passed to its constructor. Each getter and setter switches on the id to reach the column
 * whose suffix equals that id, so slot n always means the columns ending in n. Ids outside 1 to 45
 * make the getters return null or false and make the setters do nothing. Only FieldName guards
 * against a null row.
 */
namespace NordaVan
{
    /// <summary>
    /// Has no access modifier, so by C#'s default for a top-level class it is internal to its
    /// assembly. Its only state is the row field. The eight public methods turn an id into a column
    /// with switch statements fixed at compile time, not by looking a column up from a string.
    /// Adding a slot therefore means adding a case to all eight switches. If a case is added to
    /// only some of them, that id would read as null or false and drop writes in the rest.
    /// </summary>
    class Profile_fieldsRowExt
    {
        /// <summary>
        /// Assigned only in the constructor and not reassigned by any method shown, though it is
        /// not marked readonly. It may hold null, because the constructor accepts any value.
        /// FieldName tolerates that. The other seven methods dereference it whenever the id is in 1
        /// to 45.
        /// </summary>
        dsMain.Profile_fieldsRow row;

        /// <summary>
        /// Stores the given row without checking it, so a null row is accepted here and only shows
        /// up later. Nothing else has to be called before the getters and setters. The order of
        /// later calls matters only in that a setter changes what a following getter returns for
        /// the same slot and column.
        /// </summary>
        public Profile_fieldsRowExt(dsMain.Profile_fieldsRow _row)
        {
            // The wrapper's whole state comes from this one assignment; each later read and write
            // goes through this row.
            row = _row;
        }

        /// <summary>
        /// Returns the name column of slot id. For example, FieldName(3) reaches case 3 and returns
        /// row.field_name3, while FieldName(0), FieldName(46) and FieldName(-1) all reach default
        /// and return null. A null result can therefore come from a null row, from an id outside 1
        /// to 45, or from the slot's own column. Callers cannot tell these cases apart from the
        /// return value alone and must check the range themselves if it matters.
        /// </summary>
        public string FieldName(int id)
        {
            // This is the only null check on row in the class. It runs before the switch, so with
            // a null row every id, whether in range or not, gives null instead of an exception.
            if (row == null)
            {
                // Same result as an out-of-range id, which keeps FieldName from ever failing on a
                // missing row.
                return null;
            }
            // Each case label is a distinct constant, and the C# compiler rejects duplicate
            // labels, so one id can never map to two columns. In every section the column suffix
            // equals the case value.
            switch (id)
            {
                // Ids are 1-based: slot 1 is the lowest, and 0 falls to default rather than naming
                // a slot. A caller holding a 0-based index has to add 1 before calling.
                case 1:
                    return row.field_name1;
                case 2:
                    return row.field_name2;
                case 3:
                    return row.field_name3;
                case 4:
                    return row.field_name4;
                case 5:
                    return row.field_name5;
                case 6:
                    return row.field_name6;
                case 7:
                    return row.field_name7;
                case 8:
                    return row.field_name8;
                case 9:
                    return row.field_name9;
                case 10:
                    return row.field_name10;
                case 11:
                    return row.field_name11;
                case 12:
                    return row.field_name12;
                case 13:
                    return row.field_name13;
                case 14:
                    return row.field_name14;
                case 15:
                    return row.field_name15;
                case 16:
                    return row.field_name16;
                case 17:
                    return row.field_name17;
                case 18:
                    return row.field_name18;
                case 19:
                    return row.field_name19;
                case 20:
                    return row.field_name20;
                // FieldName(21) returns row.field_name21. The other three getters read
                // field_islong21, field_listname21 and field_isenabled21 for the same id, so all
                // four describe one slot.
                case 21:
                    return row.field_name21;
                case 22:
                    return row.field_name22;
                case 23:
                    return row.field_name23;
                case 24:
                    return row.field_name24;
                case 25:
                    return row.field_name25;
                case 26:
                    return row.field_name26;
                case 27:
                    return row.field_name27;
                case 28:
                    return row.field_name28;
                case 29:
                    return row.field_name29;
                case 30:
                    return row.field_name30;
                case 31:
                    return row.field_name31;
                case 32:
                    return row.field_name32;
                case 33:
                    return row.field_name33;
                case 34:
                    return row.field_name34;
                case 35:
                    return row.field_name35;
                case 36:
                    return row.field_name36;
                case 37:
                    return row.field_name37;
                case 38:
                    return row.field_name38;
                case 39:
                    return row.field_name39;
                case 40:
                    return row.field_name40;
                case 41:
                    return row.field_name41;
                case 42:
                    return row.field_name42;
                case 43:
                    return row.field_name43;
                case 44:
                    return row.field_name44;
                // 45 is the highest slot. Every other switch in the class also stops at 45, so the
                // four column groups cover the same ids and a loop from 1 to 45 visits each slot
                // once.
                case 45:
                    return row.field_name45;
                // Reached for 0, for negatives and for anything above 45. Returning null here
                // matches the null-row result above, so FieldName never throws for a bad id.
                default:
                    return null;
            }
        }
        /// <summary>
        /// Returns the long-text flag of slot id, read from field_islong with the same suffix.
        /// There is no null check before the switch. For ids 1 to 45 it dereferences row, so it
        /// needs a non-null row there. For any other id the switch goes straight to default without
        /// touching row, so FieldIsLong(0) on a null row still returns false.
        /// </summary>
        public bool FieldIsLong(int id)
        {
            // The result is a plain bool, so the false from default looks the same as a slot whose
            // flag is false. A caller that must know whether id named a real slot has to check the
            // range 1 to 45 before calling.
            switch (id)
            {
                case 1:
                    return row.field_islong1;
                case 2:
                    return row.field_islong2;
                case 3:
                    return row.field_islong3;
                case 4:
                    return row.field_islong4;
                case 5:
                    return row.field_islong5;
                case 6:
                    return row.field_islong6;
                case 7:
                    return row.field_islong7;
                case 8:
                    return row.field_islong8;
                case 9:
                    return row.field_islong9;
                case 10:
                    return row.field_islong10;
                case 11:
                    return row.field_islong11;
                case 12:
                    return row.field_islong12;
                case 13:
                    return row.field_islong13;
                case 14:
                    return row.field_islong14;
                case 15:
                    return row.field_islong15;
                case 16:
                    return row.field_islong16;
                case 17:
                    return row.field_islong17;
                case 18:
                    return row.field_islong18;
                case 19:
                    return row.field_islong19;
                case 20:
                    return row.field_islong20;
                case 21:
                    return row.field_islong21;
                // FieldIsLong(22) returns row.field_islong22, the flag that belongs with the name
                // FieldName(22) returns.
                case 22:
                    return row.field_islong22;
                case 23:
                    return row.field_islong23;
                case 24:
                    return row.field_islong24;
                case 25:
                    return row.field_islong25;
                case 26:
                    return row.field_islong26;
                case 27:
                    return row.field_islong27;
                case 28:
                    return row.field_islong28;
                case 29:
                    return row.field_islong29;
                case 30:
                    return row.field_islong30;
                case 31:
                    return row.field_islong31;
                case 32:
                    return row.field_islong32;
                case 33:
                    return row.field_islong33;
                case 34:
                    return row.field_islong34;
                case 35:
                    return row.field_islong35;
                case 36:
                    return row.field_islong36;
                case 37:
                    return row.field_islong37;
                case 38:
                    return row.field_islong38;
                case 39:
                    return row.field_islong39;
                case 40:
                    return row.field_islong40;
                case 41:
                    return row.field_islong41;
                case 42:
                    return row.field_islong42;
                case 43:
                    return row.field_islong43;
                case 44:
                    return row.field_islong44;
                // The last slot. SetFieldIsLong writes the same field_islong45 column, so a value
                // set for 45 is read back here.
                case 45:
                    return row.field_islong45;
                // Out-of-range ids report false, which is also the answer for a real slot whose
                // flag is off.
                default:
                    return false;
            }
        }
        /// <summary>
        /// Returns the list-name flag of slot id. It is a bool read from the field_listname column
        /// with the same suffix, not a name string. The name itself comes from FieldName for the
        /// same id.
        /// </summary>
        public bool FieldListName(int id)
        {
            // Like FieldIsLong, this switch reads row only inside the numbered cases. A null row
            // is therefore harmless for ids outside 1 to 45 and not allowed for ids inside it.
            switch (id)
            {
                case 1:
                    return row.field_listname1;
                case 2:
                    return row.field_listname2;
                case 3:
                    return row.field_listname3;
                case 4:
                    return row.field_listname4;
                case 5:
                    return row.field_listname5;
                case 6:
                    return row.field_listname6;
                case 7:
                    return row.field_listname7;
                case 8:
                    return row.field_listname8;
                case 9:
                    return row.field_listname9;
                case 10:
                    return row.field_listname10;
                case 11:
                    return row.field_listname11;
                case 12:
                    return row.field_listname12;
                case 13:
                    return row.field_listname13;
                case 14:
                    return row.field_listname14;
                case 15:
                    return row.field_listname15;
                case 16:
                    return row.field_listname16;
                case 17:
                    return row.field_listname17;
                case 18:
                    return row.field_listname18;
                case 19:
                    return row.field_listname19;
                // FieldListName(20) returns row.field_listname20. Changing it through
                // SetFieldListName(20, value) leaves field_name20 and the other two flags of slot
                // 20 as they were.
                case 20:
                    return row.field_listname20;
                case 21:
                    return row.field_listname21;
                case 22:
                    return row.field_listname22;
                case 23:
                    return row.field_listname23;
                case 24:
                    return row.field_listname24;
                case 25:
                    return row.field_listname25;
                case 26:
                    return row.field_listname26;
                case 27:
                    return row.field_listname27;
                case 28:
                    return row.field_listname28;
                case 29:
                    return row.field_listname29;
                case 30:
                    return row.field_listname30;
                case 31:
                    return row.field_listname31;
                case 32:
                    return row.field_listname32;
                case 33:
                    return row.field_listname33;
                case 34:
                    return row.field_listname34;
                case 35:
                    return row.field_listname35;
                case 36:
                    return row.field_listname36;
                case 37:
                    return row.field_listname37;
                case 38:
                    return row.field_listname38;
                case 39:
                    return row.field_listname39;
                case 40:
                    return row.field_listname40;
                case 41:
                    return row.field_listname41;
                case 42:
                    return row.field_listname42;
                case 43:
                    return row.field_listname43;
                case 44:
                    return row.field_listname44;
                case 45:
                    return row.field_listname45;
                // Ids such as 0 or 46 read as false, the same value a real slot gives when its
                // list-name flag is off.
                default:
                    return false;
            }
        }
        /// <summary>
        /// Returns the enabled flag of slot id from the field_isenabled column with the same
        /// suffix. An id outside 1 to 45 reads as not enabled rather than raising an error. A
        /// caller that filters slots by this flag therefore skips unknown ids without special
        /// handling.
        /// </summary>
        public bool FieldIsEnabled(int id)
        {
            // As in the other flag getters, row is used only by the numbered cases. For ids 1 to
            // 45 it must be non-null, while default returns without reading it.
            switch (id)
            {
                case 1:
                    return row.field_isenabled1;
                case 2:
                    return row.field_isenabled2;
                case 3:
                    return row.field_isenabled3;
                case 4:
                    return row.field_isenabled4;
                case 5:
                    return row.field_isenabled5;
                case 6:
                    return row.field_isenabled6;
                case 7:
                    return row.field_isenabled7;
                case 8:
                    return row.field_isenabled8;
                case 9:
                    return row.field_isenabled9;
                case 10:
                    return row.field_isenabled10;
                case 11:
                    return row.field_isenabled11;
                case 12:
                    return row.field_isenabled12;
                case 13:
                    return row.field_isenabled13;
                case 14:
                    return row.field_isenabled14;
                case 15:
                    return row.field_isenabled15;
                case 16:
                    return row.field_isenabled16;
                case 17:
                    return row.field_isenabled17;
                case 18:
                    return row.field_isenabled18;
                case 19:
                    return row.field_isenabled19;
                case 20:
                    return row.field_isenabled20;
                case 21:
                    return row.field_isenabled21;
                case 22:
                    return row.field_isenabled22;
                case 23:
                    return row.field_isenabled23;
                case 24:
                    return row.field_isenabled24;
                case 25:
                    return row.field_isenabled25;
                case 26:
                    return row.field_isenabled26;
                case 27:
                    return row.field_isenabled27;
                case 28:
                    return row.field_isenabled28;
                case 29:
                    return row.field_isenabled29;
                case 30:
                    return row.field_isenabled30;
                // FieldIsEnabled(31) reads row.field_isenabled31. The name, long and list-name
                // columns of slot 31 are not consulted, so a slot can be enabled with any name
                // value.
                case 31:
                    return row.field_isenabled31;
                case 32:
                    return row.field_isenabled32;
                case 33:
                    return row.field_isenabled33;
                case 34:
                    return row.field_isenabled34;
                case 35:
                    return row.field_isenabled35;
                case 36:
                    return row.field_isenabled36;
                case 37:
                    return row.field_isenabled37;
                case 38:
                    return row.field_isenabled38;
                case 39:
                    return row.field_isenabled39;
                case 40:
                    return row.field_isenabled40;
                case 41:
                    return row.field_isenabled41;
                case 42:
                    return row.field_isenabled42;
                case 43:
                    return row.field_isenabled43;
                case 44:
                    return row.field_isenabled44;
                // Slot 45 is the last enabled flag. SetFieldIsEnabled has a matching case 45 that
                // writes this same column.
                case 45:
                    return row.field_isenabled45;
                // Reached for any id outside 1 to 45. This is why a dropped write from
                // SetFieldIsEnabled still reads back as false.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes name into the name column of slot id, with no trimming, length check or null
        /// check on name. Unlike FieldName there is no guard on row. A null row is therefore
        /// dereferenced for ids 1 to 45, while other ids return without touching it. For example,
        /// SetFieldName(7, "A") followed by FieldName(7) reads back through the same field_name7
        /// column that this call wrote.
        /// </summary>
        public void SetFieldName(int id, string name)
        {
            // There is no default section, so an id such as 0 or 46 matches no case and the method
            // returns silently. Nothing tells the caller that the write was dropped, and the
            // following FieldName call for that id gives null.
            switch (id)
            {
                // Each section ends with break because C# does not let control fall through from
                // one non-empty case section into the next. Without these breaks the switch would
                // not compile.
                case 1:
                    row.field_name1 = name;
                    break;
                case 2:
                    row.field_name2 = name;
                    break;
                case 3:
                    row.field_name3 = name;
                    break;
                case 4:
                    row.field_name4 = name;
                    break;
                case 5:
                    row.field_name5 = name;
                    break;
                case 6:
                    row.field_name6 = name;
                    break;
                case 7:
                    row.field_name7 = name;
                    break;
                case 8:
                    row.field_name8 = name;
                    break;
                case 9:
                    row.field_name9 = name;
                    break;
                case 10:
                    row.field_name10 = name;
                    break;
                case 11:
                    row.field_name11 = name;
                    break;
                case 12:
                    row.field_name12 = name;
                    break;
                case 13:
                    row.field_name13 = name;
                    break;
                case 14:
                    row.field_name14 = name;
                    break;
                case 15:
                    row.field_name15 = name;
                    break;
                case 16:
                    row.field_name16 = name;
                    break;
                case 17:
                    row.field_name17 = name;
                    break;
                case 18:
                    row.field_name18 = name;
                    break;
                case 19:
                    row.field_name19 = name;
                    break;
                case 20:
                    row.field_name20 = name;
                    break;
                // SetFieldName(21, name) changes only field_name21. The three flag columns of slot
                // 21 keep whatever values they had.
                case 21:
                    row.field_name21 = name;
                    break;
                case 22:
                    row.field_name22 = name;
                    break;
                case 23:
                    row.field_name23 = name;
                    break;
                case 24:
                    row.field_name24 = name;
                    break;
                case 25:
                    row.field_name25 = name;
                    break;
                case 26:
                    row.field_name26 = name;
                    break;
                case 27:
                    row.field_name27 = name;
                    break;
                case 28:
                    row.field_name28 = name;
                    break;
                case 29:
                    row.field_name29 = name;
                    break;
                case 30:
                    row.field_name30 = name;
                    break;
                case 31:
                    row.field_name31 = name;
                    break;
                case 32:
                    row.field_name32 = name;
                    break;
                case 33:
                    row.field_name33 = name;
                    break;
                case 34:
                    row.field_name34 = name;
                    break;
                case 35:
                    row.field_name35 = name;
                    break;
                case 36:
                    row.field_name36 = name;
                    break;
                case 37:
                    row.field_name37 = name;
                    break;
                case 38:
                    row.field_name38 = name;
                    break;
                case 39:
                    row.field_name39 = name;
                    break;
                case 40:
                    row.field_name40 = name;
                    break;
                case 41:
                    row.field_name41 = name;
                    break;
                case 42:
                    row.field_name42 = name;
                    break;
                case 43:
                    row.field_name43 = name;
                    break;
                case 44:
                    row.field_name44 = name;
                    break;
                // The highest slot that can be written. Any id above 45 is ignored by this switch,
                // just as the getters treat it as out of range.
                case 45:
                    row.field_name45 = name;
                    break;
            }
        }
        /// <summary>
        /// Sets the long-text flag of slot id to value. The rules match
        /// SetFieldName: only 1 to 45 are written, anything else is ignored, and only the in-memory
        /// row changes.
        /// </summary>
        public void SetFieldIsLong(int id, bool value)
        {
            // Uses the same id-to-suffix mapping as FieldIsLong, so the value written for slot n
            // is the one FieldIsLong(n) reads afterwards. Like SetFieldName, it reaches row only
            // inside a case, so a null row matters only for ids 1 to 45.
            switch (id)
            {
                // Slot 1 is the lowest writable id. An id of 0 matches no case here and leaves
                // every field_islong column unchanged.
                case 1:
                    row.field_islong1 = value;
                    break;
                case 2:
                    row.field_islong2 = value;
                    break;
                case 3:
                    row.field_islong3 = value;
                    break;
                case 4:
                    row.field_islong4 = value;
                    break;
                case 5:
                    row.field_islong5 = value;
                    break;
                case 6:
                    row.field_islong6 = value;
                    break;
                case 7:
                    row.field_islong7 = value;
                    break;
                case 8:
                    row.field_islong8 = value;
                    break;
                case 9:
                    row.field_islong9 = value;
                    break;
                case 10:
                    row.field_islong10 = value;
                    break;
                case 11:
                    row.field_islong11 = value;
                    break;
                case 12:
                    row.field_islong12 = value;
                    break;
                case 13:
                    row.field_islong13 = value;
                    break;
                case 14:
                    row.field_islong14 = value;
                    break;
                case 15:
                    row.field_islong15 = value;
                    break;
                case 16:
                    row.field_islong16 = value;
                    break;
                case 17:
                    row.field_islong17 = value;
                    break;
                case 18:
                    row.field_islong18 = value;
                    break;
                case 19:
                    row.field_islong19 = value;
                    break;
                case 20:
                    row.field_islong20 = value;
                    break;
                // SetFieldIsLong(21, true) sets field_islong21 only. FieldName(21) and the other
                // flags of slot 21 are unaffected.
                case 21:
                    row.field_islong21 = value;
                    break;
                case 22:
                    row.field_islong22 = value;
                    break;
                case 23:
                    row.field_islong23 = value;
                    break;
                case 24:
                    row.field_islong24 = value;
                    break;
                case 25:
                    row.field_islong25 = value;
                    break;
                case 26:
                    row.field_islong26 = value;
                    break;
                case 27:
                    row.field_islong27 = value;
                    break;
                case 28:
                    row.field_islong28 = value;
                    break;
                case 29:
                    row.field_islong29 = value;
                    break;
                case 30:
                    row.field_islong30 = value;
                    break;
                case 31:
                    row.field_islong31 = value;
                    break;
                case 32:
                    row.field_islong32 = value;
                    break;
                case 33:
                    row.field_islong33 = value;
                    break;
                case 34:
                    row.field_islong34 = value;
                    break;
                case 35:
                    row.field_islong35 = value;
                    break;
                case 36:
                    row.field_islong36 = value;
                    break;
                case 37:
                    row.field_islong37 = value;
                    break;
                case 38:
                    row.field_islong38 = value;
                    break;
                case 39:
                    row.field_islong39 = value;
                    break;
                case 40:
                    row.field_islong40 = value;
                    break;
                case 41:
                    row.field_islong41 = value;
                    break;
                case 42:
                    row.field_islong42 = value;
                    break;
                case 43:
                    row.field_islong43 = value;
                    break;
                case 44:
                    row.field_islong44 = value;
                    break;
                // The final case. Because there is no default, any id above 45 falls out of the
                // switch with no change to the row.
                case 45:
                    row.field_islong45 = value;
                    break;
            }
        }
        /// <summary>
        /// Sets the list-name flag of slot id to value. Only ids 1 to 45 are
        /// written, and other ids leave the row as it was.
        /// </summary>
        public void SetFieldListName(int id, bool value)
        {
            // Pairs with FieldListName, and both switch on the same labels 1 to 45. A slot added
            // to one but not the other would break the pairing: writes and reads for that id would
            // disagree, giving a silently dropped write or a read stuck at false.
            switch (id)
            {
                // Writes field_listname1 only. The name and the long and enabled flags of slot 1
                // stay as they were.
                case 1:
                    row.field_listname1 = value;
                    break;
                case 2:
                    row.field_listname2 = value;
                    break;
                case 3:
                    row.field_listname3 = value;
                    break;
                case 4:
                    row.field_listname4 = value;
                    break;
                case 5:
                    row.field_listname5 = value;
                    break;
                case 6:
                    row.field_listname6 = value;
                    break;
                case 7:
                    row.field_listname7 = value;
                    break;
                case 8:
                    row.field_listname8 = value;
                    break;
                case 9:
                    row.field_listname9 = value;
                    break;
                case 10:
                    row.field_listname10 = value;
                    break;
                case 11:
                    row.field_listname11 = value;
                    break;
                case 12:
                    row.field_listname12 = value;
                    break;
                case 13:
                    row.field_listname13 = value;
                    break;
                case 14:
                    row.field_listname14 = value;
                    break;
                case 15:
                    row.field_listname15 = value;
                    break;
                case 16:
                    row.field_listname16 = value;
                    break;
                case 17:
                    row.field_listname17 = value;
                    break;
                case 18:
                    row.field_listname18 = value;
                    break;
                case 19:
                    row.field_listname19 = value;
                    break;
                case 20:
                    row.field_listname20 = value;
                    break;
                // SetFieldListName(21, value) followed by FieldListName(21) reads back the
                // field_listname21 column this case writes.
                case 21:
                    row.field_listname21 = value;
                    break;
                case 22:
                    row.field_listname22 = value;
                    break;
                case 23:
                    row.field_listname23 = value;
                    break;
                case 24:
                    row.field_listname24 = value;
                    break;
                case 25:
                    row.field_listname25 = value;
                    break;
                case 26:
                    row.field_listname26 = value;
                    break;
                case 27:
                    row.field_listname27 = value;
                    break;
                case 28:
                    row.field_listname28 = value;
                    break;
                case 29:
                    row.field_listname29 = value;
                    break;
                case 30:
                    row.field_listname30 = value;
                    break;
                case 31:
                    row.field_listname31 = value;
                    break;
                case 32:
                    row.field_listname32 = value;
                    break;
                case 33:
                    row.field_listname33 = value;
                    break;
                case 34:
                    row.field_listname34 = value;
                    break;
                case 35:
                    row.field_listname35 = value;
                    break;
                case 36:
                    row.field_listname36 = value;
                    break;
                case 37:
                    row.field_listname37 = value;
                    break;
                case 38:
                    row.field_listname38 = value;
                    break;
                case 39:
                    row.field_listname39 = value;
                    break;
                case 40:
                    row.field_listname40 = value;
                    break;
                case 41:
                    row.field_listname41 = value;
                    break;
                case 42:
                    row.field_listname42 = value;
                    break;
                case 43:
                    row.field_listname43 = value;
                    break;
                case 44:
                    row.field_listname44 = value;
                    break;
                // Slot 45 ends the range. A call with 46 skips every case and returns without
                // writing.
                case 45:
                    row.field_listname45 = value;
                    break;
            }
        }

        /// <summary>
        /// Sets the enabled flag of slot id to value. For an id outside 1 to 45,
        /// a write followed by a read gives no error and returns false. For example,
        /// SetFieldIsEnabled(46, true) followed by FieldIsEnabled(46) returns false, because the
        /// write is dropped and the read falls to the default.
        /// </summary>
        public void SetFieldIsEnabled(int id, bool value)
        {
            // Writes only the enabled column of the slot, and the name and the other two flags of
            // that slot keep their values. As with the other setters, row is reached only inside a
            // case. A null row matters only for ids 1 to 45, and out-of-range ids return at once.
            switch (id)
            {
                // Writing slot 1 here is what FieldIsEnabled(1) reads next, since both use
                // field_isenabled1.
                case 1:
                    row.field_isenabled1 = value;
                    break;
                case 2:
                    row.field_isenabled2 = value;
                    break;
                case 3:
                    row.field_isenabled3 = value;
                    break;
                case 4:
                    row.field_isenabled4 = value;
                    break;
                case 5:
                    row.field_isenabled5 = value;
                    break;
                case 6:
                    row.field_isenabled6 = value;
                    break;
                case 7:
                    row.field_isenabled7 = value;
                    break;
                case 8:
                    row.field_isenabled8 = value;
                    break;
                case 9:
                    row.field_isenabled9 = value;
                    break;
                case 10:
                    row.field_isenabled10 = value;
                    break;
                case 11:
                    row.field_isenabled11 = value;
                    break;
                case 12:
                    row.field_isenabled12 = value;
                    break;
                case 13:
                    row.field_isenabled13 = value;
                    break;
                case 14:
                    row.field_isenabled14 = value;
                    break;
                case 15:
                    row.field_isenabled15 = value;
                    break;
                case 16:
                    row.field_isenabled16 = value;
                    break;
                case 17:
                    row.field_isenabled17 = value;
                    break;
                case 18:
                    row.field_isenabled18 = value;
                    break;
                case 19:
                    row.field_isenabled19 = value;
                    break;
                case 20:
                    row.field_isenabled20 = value;
                    break;
                // SetFieldIsEnabled(21, false) clears field_isenabled21 and touches nothing else
                // of slot 21.
                case 21:
                    row.field_isenabled21 = value;
                    break;
                case 22:
                    row.field_isenabled22 = value;
                    break;
                case 23:
                    row.field_isenabled23 = value;
                    break;
                case 24:
                    row.field_isenabled24 = value;
                    break;
                case 25:
                    row.field_isenabled25 = value;
                    break;
                case 26:
                    row.field_isenabled26 = value;
                    break;
                case 27:
                    row.field_isenabled27 = value;
                    break;
                case 28:
                    row.field_isenabled28 = value;
                    break;
                case 29:
                    row.field_isenabled29 = value;
                    break;
                case 30:
                    row.field_isenabled30 = value;
                    break;
                case 31:
                    row.field_isenabled31 = value;
                    break;
                case 32:
                    row.field_isenabled32 = value;
                    break;
                case 33:
                    row.field_isenabled33 = value;
                    break;
                case 34:
                    row.field_isenabled34 = value;
                    break;
                case 35:
                    row.field_isenabled35 = value;
                    break;
                case 36:
                    row.field_isenabled36 = value;
                    break;
                case 37:
                    row.field_isenabled37 = value;
                    break;
                case 38:
                    row.field_isenabled38 = value;
                    break;
                case 39:
                    row.field_isenabled39 = value;
                    break;
                case 40:
                    row.field_isenabled40 = value;
                    break;
                case 41:
                    row.field_isenabled41 = value;
                    break;
                case 42:
                    row.field_isenabled42 = value;
                    break;
                case 43:
                    row.field_isenabled43 = value;
                    break;
                case 44:
                    row.field_isenabled44 = value;
                    break;
                // The last writable enabled flag. Together with the matching case in
                // FieldIsEnabled, this keeps reads and writes for slot 45 on the same column.
                case 45:
                    row.field_isenabled45 = value;
                    break;
            }
        }
    }
}
