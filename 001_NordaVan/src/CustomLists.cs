using System;
using System.IO;
using System.Linq;

namespace NordaVan
{
    /// <summary>
    /// Lists of values that a field set to "[random]" draws from. Each list is a text file beside
    /// the database, named after the list, one value a line.
    /// </summary>
    public class CustomLists
    {
        static Random random = new Random();

        /// <summary>
        /// One line of the list, picked at random; blank lines do not count. Null when there is no
        /// such list or it holds no value.
        /// </summary>
        public static string GetRandomValue(string name)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\NordaVan\\" + name + ".txt";
            if (!File.Exists(path))
                return null;
            string[] values = File.ReadAllLines(path).Where(n => n.Trim() != "").ToArray();
            if (values.Length == 0)
                return null;
            lock (random)
                return values[random.Next(values.Length)];
        }
    }
}
