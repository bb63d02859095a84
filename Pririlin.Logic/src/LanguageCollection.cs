using System;
using System.Collections.Generic;
using System.Web;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents a collection of language.
    /// </summary>
    public class LanguageCollection : WebClass<LanguageCollection>, System.Collections.IEnumerable, IList<Language>, ICollection<Language>, IEnumerable<Language>
    {
        /// <summary>
        /// Every member of this collection forwards to this list, so order, duplicates and null
        /// entries follow List&lt;Language&gt; rules.
        /// </summary>
        List<Language> innerList = new List<Language>();

        /// <summary>
        /// Initial a instance of LanguageCollection.
        /// </summary>
        public LanguageCollection()
        {
        }

        /// <summary>
        /// Gets a number of Language contained in this collection.
        /// </summary>
        public int Count
        {
            // Counts every stored entry, including duplicates and null entries.
            get { return innerList.Count; }
        }

        /// <summary>
        /// Gets a boolean value indicating if this collection is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            // Always false, because the collection can be changed after creation.
            get { return false; }
        }

        /// <summary>
        /// Gets or sets the language at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Language this[int index]
        {
            get
            {
                // An index outside 0 to Count - 1 throws from the inner list; no null is returned
                // for a missing index.
                return innerList[index];
            }
            set
            {
                innerList[index] = value;
            }
        }

        /// <summary>
        /// Adds a language into this collection.
        /// </summary>
        /// <param name="item"></param>
        public void Add(Language item)
        {
            // Adds to the end without checking, so the same language may be added more than once.
            innerList.Add(item);
        }

        /// <summary>
        /// Removes all items from this collection.
        /// </summary>
        public void Clear()
        {
            innerList.Clear();
        }

        /// <summary>
        /// Determines whether a item is in the collection.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Contains(Language item)
        {
            // Language does not override Equals here, so this compares references, not IDs or
            // names.
            return innerList.Contains(item);
        }

        /// <summary>
        /// Copies in list order starting at arrayIndex; the array must have room for Count items
        /// from that point.
        /// </summary>
        public void CopyTo(Language[] array, int arrayIndex)
        {
            innerList.CopyTo(array, arrayIndex);
        }

        public IEnumerator<Language> GetEnumerator()
        {
            return innerList.GetEnumerator();
        }

        public int IndexOf(Language item)
        {
            // Returns -1 when the item is absent; the match is by reference.
            return innerList.IndexOf(item);
        }

        public void Insert(int index, Language item)
        {
            // Index may equal Count to append; later items shift up by one.
            innerList.Insert(index, item);
        }

        public bool Remove(Language item)
        {
            // Removes only the first matching entry and returns false when nothing matched.
            return innerList.Remove(item);
        }

        public void RemoveAt(int index)
        {
            innerList.RemoveAt(index);
        }

        /// <summary>
        /// The non-generic enumerator walks the same list, so both loops see the same order.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return innerList.GetEnumerator();
        }
    }
}
