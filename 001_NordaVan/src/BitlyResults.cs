/*
 * Holds a user hash and a short URL as settable strings.
 */
namespace NordaVan
{
    public class BitlyResults
    {
        public string UserHash { get; set; }

        public string ShortUrl { get; set; }
    }
}
