// Stand-in for mshtml, the interop assembly of Internet Explorer's DOM, which no package registry
// serves and which needs Windows. Only what 001_NordaVan's DataManager.PopulateCategories uses is
// here: a select element that holds option elements and is walked as a list of them.
using System.Collections;

namespace mshtml
{
    /// <summary>
    /// An option of a select element: text is what it shows.
    /// </summary>
    public class HTMLOptionElement
    {
        public string text { get; set; }
    }

    /// <summary>
    /// A select element: enumerating it gives its options in order.
    /// </summary>
    public class HTMLSelectElement : IEnumerable
    {
        ArrayList options = new ArrayList();

        /// <summary>
        /// Adds an option before the option at index before (an int), or at the end when before
        /// is null.
        /// </summary>
        public void add(HTMLOptionElement element, object before = null)
        {
            if (before is int)
                options.Insert((int)before, element);
            else
                options.Add(element);
        }

        public IEnumerator GetEnumerator()
        {
            return options.GetEnumerator();
        }
    }
}
