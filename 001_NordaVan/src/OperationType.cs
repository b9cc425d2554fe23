/*
 * Holds only an id and a name, with no behavior.
 */
namespace NordaVan
{
    public class OperationType
    {
        public long id;
        public string name;
    }
}
