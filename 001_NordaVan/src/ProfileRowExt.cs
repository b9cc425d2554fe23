/*
 * Wraps one profile row from the dsMain data set so callers can read and write its columns either
 * by property name or, for the 45 numbered value columns, by a 1-based integer id. Every property
 * getter and setter goes straight through to the wrapped row, so a change made here is a change to
 * that row and is seen by any other code holding the same row; no copy is kept. FieldValue and
 * SetFieldValue use a switch to turn an id into one of the columns field_value1 to field_value45,
 * which lets a caller loop over the values instead of naming each column. Ids outside 1..45 read
 * as null and are ignored on write.
 */
namespace NordaVan
{
    //Класс выборки профиля для доступа к полям текущей строки
    public class ProfileRowExt
    {
        /// <summary>
        /// The row is a public field, so code outside the class can replace it after construction;
        /// every member below works on whichever row is stored at the moment of the call.
        /// </summary>
        public dsMain.ProfilesRow row; //строка выборки из таблицы
        private string _descr;
        private string firstname;
        private string lastname;
        private int profile_id;
        private int project_id;

        /// <summary>
        /// The constructor only stores the reference and does not check _row for null, so a null
        /// row is accepted here and the first property or method that touches a column then throws
        /// a NullReferenceException.
        /// </summary>
        public ProfileRowExt(dsMain.ProfilesRow _row)
        {
            row = _row; //сохраняем строку выборки
        }

        /// <summary>
        /// Maps a 1-based id to the matching field_valueN column and returns its text. Counting
        /// starts at 1, not 0: FieldValue(1) reads field_value1 and FieldValue(45) reads
        /// field_value45.
        /// </summary>
        public string FieldValue(int id) //получить значение i-того параметра
        {
            // Each case returns at once, so no break is needed; the blank lines only group the
            // cases by tens for reading, and every id is matched exactly, not by range.
            switch (id)
            {
                case 1:
                    return row.field_value1;
                case 2:
                    return row.field_value2;
                case 3:
                    return row.field_value3;
                case 4:
                    return row.field_value4;
                case 5:
                    return row.field_value5;
                case 6:
                    return row.field_value6;
                case 7:
                    return row.field_value7;
                case 8:
                    return row.field_value8;
                case 9:
                    return row.field_value9;
                case 10:
                    return row.field_value10;

                case 11:
                    return row.field_value11;
                case 12:
                    return row.field_value12;
                case 13:
                    return row.field_value13;
                case 14:
                    return row.field_value14;
                case 15:
                    return row.field_value15;
                case 16:
                    return row.field_value16;
                case 17:
                    return row.field_value17;
                case 18:
                    return row.field_value18;
                case 19:
                    return row.field_value19;
                case 20:
                    return row.field_value20;

                case 21:
                    return row.field_value21;
                case 22:
                    return row.field_value22;
                case 23:
                    return row.field_value23;
                case 24:
                    return row.field_value24;
                case 25:
                    return row.field_value25;
                case 26:
                    return row.field_value26;
                case 27:
                    return row.field_value27;
                case 28:
                    return row.field_value28;
                case 29:
                    return row.field_value29;
                case 30:
                    return row.field_value30;

                case 31:
                    return row.field_value31;
                case 32:
                    return row.field_value32;
                case 33:
                    return row.field_value33;
                case 34:
                    return row.field_value34;
                case 35:
                    return row.field_value35;
                case 36:
                    return row.field_value36;
                case 37:
                    return row.field_value37;
                case 38:
                    return row.field_value38;
                case 39:
                    return row.field_value39;
                case 40:
                    return row.field_value40;

                case 41:
                    return row.field_value41;
                case 42:
                    return row.field_value42;
                case 43:
                    return row.field_value43;
                case 44:
                    return row.field_value44;
                case 45:
                    return row.field_value45;
                // Any id that matches no case, such as 0, -1 or 46, returns null, so a caller
                // cannot tell an out-of-range id apart from a slot whose value reads as null.
                default:
                    return null;
            }
        }

        //задать значение id-того поля
        public void SetFieldValue(int id, string value)
        {
            // Writes value into the field_valueN column chosen by id, with the same 1-based
            // numbering as FieldValue, so SetFieldValue(7, "x") followed by FieldValue(7) gives
            // "x" if nothing else writes the row in between. There is no default branch: an id
            // outside 1..45 changes nothing and raises no error.
            switch (id)
            {
                case 1:
                    row.field_value1 = value;
                    break;
                case 2:
                    row.field_value2 = value;
                    break;
                case 3:
                    row.field_value3 = value;
                    break;
                case 4:
                    row.field_value4 = value;
                    break;
                case 5:
                    row.field_value5 = value;
                    break;
                case 6:
                    row.field_value6 = value;
                    break;
                case 7:
                    row.field_value7 = value;
                    break;
                case 8:
                    row.field_value8 = value;
                    break;
                case 9:
                    row.field_value9 = value;
                    break;
                case 10:
                    row.field_value10 = value;
                    break;

                case 11:
                    row.field_value11 = value;
                    break;
                case 12:
                    row.field_value12 = value;
                    break;
                case 13:
                    row.field_value13 = value;
                    break;
                case 14:
                    row.field_value14 = value;
                    break;
                case 15:
                    row.field_value15 = value;
                    break;
                case 16:
                    row.field_value16 = value;
                    break;
                case 17:
                    row.field_value17 = value;
                    break;
                case 18:
                    row.field_value18 = value;
                    break;
                case 19:
                    row.field_value19 = value;
                    break;
                case 20:
                    row.field_value20 = value;
                    break;

                case 21:
                    row.field_value21 = value;
                    break;
                case 22:
                    row.field_value22 = value;
                    break;
                case 23:
                    row.field_value23 = value;
                    break;
                case 24:
                    row.field_value24 = value;
                    break;
                case 25:
                    row.field_value25 = value;
                    break;
                case 26:
                    row.field_value26 = value;
                    break;
                case 27:
                    row.field_value27 = value;
                    break;
                case 28:
                    row.field_value28 = value;
                    break;
                case 29:
                    row.field_value29 = value;
                    break;
                case 30:
                    row.field_value30 = value;
                    break;

                case 31:
                    row.field_value31 = value;
                    break;
                case 32:
                    row.field_value32 = value;
                    break;
                case 33:
                    row.field_value33 = value;
                    break;
                case 34:
                    row.field_value34 = value;
                    break;
                case 35:
                    row.field_value35 = value;
                    break;
                case 36:
                    row.field_value36 = value;
                    break;
                case 37:
                    row.field_value37 = value;
                    break;
                case 38:
                    row.field_value38 = value;
                    break;
                case 39:
                    row.field_value39 = value;
                    break;
                case 40:
                    row.field_value40 = value;
                    break;

                case 41:
                    row.field_value41 = value;
                    break;
                case 42:
                    row.field_value42 = value;
                    break;
                case 43:
                    row.field_value43 = value;
                    break;
                case 44:
                    row.field_value44 = value;
                    break;
                // Case 45 is the highest slot; a forty-sixth column needs a case here and one in
                // FieldValue together, or the reader and the writer will disagree about which ids
                // exist.
                case 45:
                    row.field_value45 = value;
                    break;
            }
        }

        /// <summary>
        /// The property descr passes through to the row column named desctr; searches for one
        /// spelling will not find the other.
        /// </summary>
        public string descr
        {
            get { return row.desctr; }
            set { row.desctr = value; }
        }

        public string Firstname
        {
            get { return row.firstname; }
            set { row.firstname = value; }
        }

        public string Lastname
        {
            get { return row.lastname; }
            set { row.lastname = value; }
        }

        /// <summary>
        /// Profile_id and Project_id are exposed as long; the getter returns the row's column and
        /// the setter hands the value straight back to it, with no check here.
        /// </summary>
        public long Profile_id
        {
            get { return row.profile_id; }
            set { row.profile_id = value; }
        }

        public long Project_id
        {
            get { return row.project_id; }
            set { row.project_id = value; }
        }

        /// <summary>
        /// The four mailbox properties all carry strings, the port included, and pass them to and
        /// from the row unchanged; this class does no parsing or range check on the port.
        /// </summary>
        public string Mailboxlogin
        {
            get { return row.mailbox_login; }
            set { row.mailbox_login = value; }
        }

        public string Mailboxpassword
        {
            get { return row.mailbox_password; }
            set { row.mailbox_password = value; }
        }

        public string Mailboxserver
        {
            get { return row.mailbox_server; }
            set { row.mailbox_server = value; }
        }

        public string Mailboxport
        {
            get { return row.mailbox_port; }
            set { row.mailbox_port = value; }
        }

        public string Login
        {
            get { return row.login; }
            set { row.login = value; }
        }

        public string Email
        {
            get { return row.email; }
            set { row.email = value; }
        }

        /// <summary>
        /// Password, like Mailboxpassword, is returned and stored exactly as the row holds it;
        /// nothing in this class transforms the value.
        /// </summary>
        public string Password
        {
            get { return row.password; }
            set { row.password = value; }
        }

        public string Sitepage
        {
            get { return row.sitepage; }
            set { row.sitepage = value; }
        }

        /// <summary>
        /// Profile_name is the last pass-through property; like every other one here it reads and
        /// writes the current row at call time and caches nothing.
        /// </summary>
        public string Profile_name
        {
            get { return row.profile_name; }
            set { row.profile_name = value; }
        }
    }
}
