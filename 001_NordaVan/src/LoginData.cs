namespace NordaVan
{
    /// <summary>
    /// The account of one profile on one service. An id of 0 means not stored yet: SaveLoginData
    /// inserts it. active is -1 when the stored flag is null.
    /// </summary>
    public class LoginData
    {
        public long id;
        public long profile_id;
        public long service_id;
        public string login;
        public string password;
        public string sitename;
        public string email;
        public string actlink;
        public long active;
    }
}
