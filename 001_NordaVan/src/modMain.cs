namespace NordaVan
{
    /// <summary>
    /// The decoder of the strings that the code hides behind Dec is not part of this source.
    /// Dec hands back null, so a caller goes on as it does when what the hidden string names
    /// cannot be had: LoadDB's marker-file check fails and its catch goes on with the load.
    /// </summary>
    public static class modMain
    {
        public static string Dec(string s)
        {
            return null;
        }
    }
}
