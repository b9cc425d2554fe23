/*
 * Holds one profile's data for filling in fields: fixed members such as email, password, names,
 * site page and mailbox settings, plus a Hashtable of extra values keyed by the names of the slots
 * that ProfileFields marks enabled. The parameterless constructor creates those keys with null
 * values. The id constructor loads the Profiles row through Globals.datamanager, fills the extra
 * values from a ProfileRowExt and copies the fixed columns. GetFieldValue returns stored values as
 * they are, while GetFieldResultingValue resolves a value for one service, preferring that
 * service's LoginData, else passing profile values through Rewriter.Rewrite, and may save a new
 * LoginData.
 */
using System;
using System.Collections;

namespace NordaVan
{
    /// <summary>
    /// The attribute lets the runtime serializer write every instance field, including the
    /// Hashtable, the ArrayList and the private fields declared further down.
    /// </summary>
    [Serializable]
    public class Profile
    {
        /// <summary>
        /// Extra field values keyed by slot name; a value may be null. The set of keys is fixed
        /// once a constructor finishes, because SetFieldValue only overwrites keys that already
        /// exist.
        /// </summary>
        Hashtable ht = new Hashtable();
        /// <summary>
        /// The same names as the keys of ht, kept in slot order, which the Hashtable itself does
        /// not preserve.
        /// </summary>
        public ArrayList FieldList = new ArrayList();
        public string name;
        public string descr;
        /// <summary>
        /// Stays 0 for a new profile; only the id constructor sets it, from the field_value45
        /// column.
        /// </summary>
        public int is_campaign = 0;

        public Profile()
        {
            // Slot settings are read once here, so later changes to them do not reach this
            // instance.
            ProfileFields pf = Globals.datamanager.GetProfileFields();
            for (int i = 1; i <= ProfileFields.Count; i++)
            {
                if (pf.FieldIsEnabled(i))
                {
                    // Hashtable.Add throws on a duplicate or null key, so this constructor only
                    // finishes when the enabled slots have distinct, non-null names.
                    ht.Add(pf.FieldName(i), null);
                    FieldList.Add(pf.FieldName(i));
                }
            }
        }

        /// <summary>
        /// Fills the extra fields first and the fixed members afterwards, both from the same
        /// Profiles row.
        /// </summary>
        public Profile(long id)
        {
            dsMain.ProfilesRow pr = Globals.datamanager.dsdata.Profiles.FindByprofile_id(id);
            // An unknown id returns early with Profile_id set to -1, empty lists and null fixed
            // members, so callers can test Profile_id instead of catching an error.
            if (pr == null)
            {
                profile_id = -1;
                return;
            }
            ProfileRowExt pext = new ProfileRowExt(pr);
            ProfileFields pf = Globals.datamanager.GetProfileFields();

            //autofilling fields
            if (pext != null)
            {
                for (int i = 1; i <= ProfileFields.Count; i++)
                {
                    // The ContainsKey check keeps the first enabled slot that uses a name and
                    // skips later ones. For example, if slots 4 and 9 are both named City, only
                    // slot 4's value is stored.
                    if (pf.FieldIsEnabled(i) && !ht.ContainsKey(pf.FieldName(i)))
                    {
                        // FieldValue is read by slot number, so a value follows its slot position
                        // rather than its name.
                        ht.Add(pf.FieldName(i), pext.FieldValue(i));
                        FieldList.Add(pf.FieldName(i));
                    }
                }
            }

            //enable heritable fields
            login = pr.login;
            // Fixed members are copied column by column; descr comes from the column named desctr
            // and name comes from profile_name.
            email = pr.email;
            password = pr.password;
            sitepage = pr.sitepage;
            mailboxlogin = pr.mailbox_login;
            mailboxpassword = pr.mailbox_password;
            mailboxserver = pr.mailbox_server;
            mailboxport = pr.mailbox_port;
            profile_id = pr.profile_id;
            firstname = pr.firstname;
            lastname = pr.lastname;
            name = pr.profile_name;
            project_id = pr.project_id;
            descr = pr.desctr;

            // A null or empty column gives 0. Otherwise int.TryParse runs, and it also leaves 0
            // when the text is not a whole number: "1" gives 1 and "yes" gives 0.
            if (pr.Isfield_value45Null()) is_campaign = 0;
            else
            {
                if (pr.field_value45 == "") is_campaign = 0;
                else
                {
                    int.TryParse(pr.field_value45, out is_campaign);
                }
            }
        }

        // fields

        string firstname;
        string lastname;
        long profile_id;
        long project_id;
        string mailboxlogin;
        string mailboxpassword;
        string mailboxserver;
        string mailboxport;
        string login;
        string email;
        string password;
        string sitepage;


        /// <summary>
        /// Prefers descr and falls back to email when descr is null or empty; with both unset it
        /// returns null.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(descr))
                return email;
            return descr;
        }

        // properties

        public string Firstname
        {
            get { return firstname; }
            set { firstname = value; }
        }
        public string Lastname
        {
            get { return lastname; }
            set { lastname = value; }
        }
        public long Project_id
        {
            get { return project_id; }
            set { project_id = value; }
        }
        /// <summary>
        /// Holds -1 after the id constructor failed to find its row; the parameterless constructor
        /// leaves it at 0.
        /// </summary>
        public long Profile_id
        {
            get { return profile_id; }
            set { profile_id = value; }
        }
        public string Mailboxlogin
        {
            get { return mailboxlogin; }
            set { mailboxlogin = value; }
        }
        public string Mailboxpassword
        {
            get { return mailboxpassword; }
            set { mailboxpassword = value; }
        }
        public string Mailboxserver
        {
            get { return mailboxserver; }
            set { mailboxserver = value; }
        }
        public string Mailboxport
        {
            get { return mailboxport; }
            set { mailboxport = value; }
        }
        public string Login
        {
            get { return login; }
            set { login = value; }
        }
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        public string Sitepage
        {
            get { return sitepage; }
            set { sitepage = value; }
        }


        //get, set methods
        public string GetFieldValue(string field_name)
        {
            // Six names are answered from fixed members before the Hashtable is consulted, so a
            // configured field with one of those names is never reached here. Matching is exact
            // and case-sensitive.
            switch (field_name)
            {
                case "Email":
                    return email;
                case "Login":
                    if (email != null && email.Contains("@"))
                        return email.Substring(0, email.IndexOf("@"));
                    return email;
                case "Password":
                    return password;
                case "First Name":
                    return firstname;
                case "Last Name":
                    return lastname;
                case "Site Page":
                    return sitepage;
            }
            // A missing key and a key holding null both yield null; any other value is turned into
            // text with ToString.
            if (ht.ContainsKey(field_name))
                if (ht[field_name] != null)
                    return ht[field_name].ToString();
                else return null;
            else return null;
        }

        /// <summary>
        /// Works in four steps: the switch picks a value, a non-null Hashtable entry of the same
        /// name replaces it, a "[random]" result is swapped for a list value, and curly apostrophes
        /// are straightened.
        /// </summary>
        public string GetFieldResultingValue(string field_name, long service_id)
        {
            string s = null;
            // May be null when no record exists for this profile and service, which each case
            // checks before reading it.
            LoginData loginData = Globals.datamanager.GetLoginData(profile_id, service_id);
            switch (field_name)
            {
                // Without a stored record, ActLink becomes an empty string rather than null.
                case "ActLink":
                    if (loginData != null)
                        s = loginData.actlink;
                    else
                        s = "";
                    break;
                case "Email":
                    if (loginData != null)
                    {
                        if (loginData.email != null && loginData.email != "")
                        {
                            s = loginData.email;
                        }
                        if (s == null &&
                            loginData.login != null && loginData.login != ""
                            && loginData.login.Contains("@")
                            ) s = loginData.login;
                    }
                    if (s == null) s = Rewriter.Rewrite(email, false);
                    break;
                case "Login":
                    if (loginData != null
                        && loginData.login != null
                        && loginData.login != "")
                    {
                        if (loginData.login.Contains("@"))
                            s = loginData.login.Substring(0, loginData.login.IndexOf("@"));
                        else
                            s = loginData.login;
                        s = s.Trim().Replace("\r", "").Replace("\n", "");
                    }
                    if (s == null)
                    {
                        // With no profile login, the value comes from the email's local part and
                        // is not saved, so every call rewrites it again.
                        if (login == null || login == "")
                        {
                            if (email.Contains("@"))
                                s = Rewriter.Rewrite(email.Substring(0, email.IndexOf("@")), false);
                            else
                                s = Rewriter.Rewrite(email, false);
                        }
                        else
                        {
                            if (loginData == null)
                            {
                                loginData = new LoginData();
                            }

                            // A rewritten profile login is saved for this profile and service. A
                            // later call that gets this record back then returns the stored login
                            // instead of rewriting.
                            s = Rewriter.Rewrite(login, false);
                            loginData.profile_id = profile_id;
                            loginData.service_id = service_id;

                            s = s.Trim().Replace("\r", "").Replace("\n", "");

                            loginData.login = s;
                            Globals.datamanager.SaveLoginData(loginData);
                        }
                    }
                    break;
                case "Password":
                    // The stored password is used when non-empty, else the profile password is
                    // rewritten; nothing is saved.
                    if (loginData != null && loginData.password != null && loginData.password != "")
                    {
                        s = loginData.password;
                    }

                    if (s == null) s = Rewriter.Rewrite(password, false);
                    break;
                case "First Name":
                    s = Rewriter.Rewrite(firstname, false);
                    break;
                case "Last Name":
                    s = Rewriter.Rewrite(lastname, false);
                    break;
                case "Site Page":
                    if (loginData != null && loginData.sitename != null && loginData.sitename != "")
                    {
                        s = loginData.sitename;
                    }

                    // A missing stored site name is rewritten from sitepage, cleaned and saved
                    // into a new or existing record, following the same pattern as Login.
                    if (s == null)
                    {
                        s = Rewriter.Rewrite(sitepage, false);
                        if (loginData == null)
                        {
                            loginData = new LoginData();
                        }

                        loginData.profile_id = profile_id;
                        loginData.service_id = service_id;
                        s = s.Trim().Replace("\r", "").Replace("\n", "");

                        loginData.sitename = s;
                        Globals.datamanager.SaveLoginData(loginData);
                    }
                    break;
                case "Full Name":
                    // A null name concatenates as empty text. Firstname "Ann" with a null lastname
                    // gives "Ann " before rewriting, and Trim then drops the trailing space.
                    s = Rewriter.Rewrite(firstname + " " + lastname, false);
                    s = s.Trim().Replace("\r", "").Replace("\n", "");
                    break;
            }

            // This runs after the switch, so any non-null configured value with this name
            // overrides the case result, even one read from LoginData. A key holding null leaves
            // the switch result in place.
            if (ht.ContainsKey(field_name))
                if (ht[field_name] != null)
                    s = Rewriter.Rewrite(ht[field_name].ToString(), false);
            // The comparison uses the already rewritten text. On a match, a value is drawn from
            // CustomLists by field name and rewritten too.
            if (s == "[random]") s = Rewriter.Rewrite(CustomLists.GetRandomValue(field_name), false);

            // Replaces the right single quotation mark with a plain apostrophe; a null result from
            // an unknown name passes through as null.
            if (s != null)
                s = s.Replace("’", "'");

            return s;

        }

        /// <summary>
        /// Updates only names created by a constructor; any other name is ignored without error.
        /// </summary>
        public void SetFieldValue(string field_name, string value)
        {
            if (ht.ContainsKey(field_name))
                ht[field_name] = value;

        }
    }
}
