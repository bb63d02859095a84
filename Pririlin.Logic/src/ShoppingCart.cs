using System;
using System.Xml;
using System.Text;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents a object of shopping cart.
    /// </summary>
    [Serializable]
    public class ShoppingCart : ICollection, IEnumerable, IList
    {
        /// <summary>
        /// All cart operations go through this list, so cart order is insertion order.
        /// </summary>
        private List<ShoppingCartItem> m_Items = new List<ShoppingCartItem>();

        /// <summary>
        /// Initial a Instance of ShippingCart is empty.
        /// </summary>
        public ShoppingCart()
        {
        }

        /// <summary>
        /// Gets the length of item list.
        /// </summary>
        public int Count
        {
            // Counts every stored entry, including any null entry left by a failed cast.
            get { return m_Items.Count; }
        }

        /// <summary>
        /// Gets or sets the value of subscript.
        /// </summary>
        /// <param name="s">subscript of array</param>
        /// <returns></returns>
        object IList.this[int s]
        {
            get
            {
                // Returns null for an out-of-range index instead of throwing.
                return (s > -1 && s < m_Items.Count) ? m_Items[s] : null;
            }
            set
            {
                // A value that is not a ShoppingCartItem is stored as null; the setter still
                // throws on a bad index.
                m_Items[s] = value as ShoppingCartItem;
            }
        }

        /// <summary>
        /// Gets a value indicated if the List have the same size.
        /// </summary>
        public bool IsFixedSize { get { return false; } }

        /// <summary>
        /// Gets a value indicated if this List is read only.
        /// </summary>
        public bool IsReadOnly { get { return false; } }

        /// <summary>
        /// Gets a value indicated if ShoppingCart is synchronous.
        /// </summary>
        public bool IsSynchronized { get { return false; } }

        /// <summary>
        /// Gets the value how to lock ShoppingCart instance.
        /// </summary>
        public object SyncRoot { get { return this; } }

        /// <summary>
        /// Gets the item table of ShoppingCart.
        /// </summary>
        public DataTable Table
        {
            get
            {
                // A new table is built on every read, so edits to it do not change the cart.
                DataTable t = new DataTable();
                t.Columns.Add("Image");
                t.Columns.Add("Name");
                t.Columns.Add("Price");
                t.Columns.Add("Quantity");

                foreach (ShoppingCartItem item in m_Items)
                {
                    // The price is shown as currency with two decimals in the current culture, so
                    // the text changes with the culture.
                    t.Rows.Add(item.ProductImageFileName, item.ProductName, item.ProductPrice.ToString("C2", CultureInfo.CurrentCulture), item.Quantity.ToString());
                }

                return t;
            }
        }

        /// <summary>
        /// Gets specified item.
        /// </summary>
        /// <param name="index">Index value.</param>
        /// <returns></returns>
        public virtual ShoppingCartItem this[int index]
        {
            // The typed indexer also returns null for a bad index on get but throws on set.
            get { return (index > -1 && index < m_Items.Count) ? m_Items[index] : null; }
            set { m_Items[index] = value; }
        }

        /// <summary>
        /// Gets the total price of these items in this shopping cart.
        /// </summary>
        public decimal TotalPrice
        {
            // Recomputed on every read. Example: price 9.99 times quantity 3 plus price 5 times
            // quantity 1 gives 34.97.
            get
            {
                decimal total = new decimal(0);

                foreach (ShoppingCartItem item in m_Items)
                {
                    // A negative quantity lowers the total, since nothing here checks the range.
                    total += item.ProductPrice * item.Quantity;
                }

                return total;
            }
        }

        /// <summary>
        /// Adds a item to list.
        /// </summary>
        /// <param name="value">Item which need to add to.</param>
        /// <returns></returns>
        public int Add(object value)
        {
            // A value of another type becomes null and is still added.
            ShoppingCartItem scv = value as ShoppingCartItem;
            m_Items.Add(scv);
            // Returns the new item's index.
            return m_Items.Count - 1;
        }

        /// <summary>
        /// Clears elements of list.
        /// </summary>
        public void Clear()
        {
            m_Items.Clear();
        }

        /// <summary>
        /// Determines whether an element is in the ShoppingCart.
        /// </summary>
        /// <param name="value">Item which ned to detect.</param>
        /// <returns>If this item exists in the ShoppgingCart.</returns>
        public bool Contains(object value)
        {
            // Items are matched by reference, since Product does not override Equals here.
            return m_Items.Contains(value as ShoppingCartItem);
        }

        /// <summary>
        /// Copies the items of the ShoppingCart into an array.
        /// </summary>
        /// <param name="array">Copy list.</param>
        /// <param name="index">Starting offset.</param>
        public void CopyTo(Array array, int index)
        {
            // Copies into a typed buffer first so Array.Copy gets ShoppingCartItem elements; the
            // target must hold Count items from index.
            ShoppingCartItem[] copyList = new ShoppingCartItem[Count];
            for (int i = 0; i < Count; i++)
            {
                copyList[i] = m_Items[i];
            }
            Array.Copy(copyList, 0, array, index, Count);
        }

        /// <summary>
        /// Creates a object instance of ShoppingCart from xml string.
        /// </summary>
        /// <param name="xmlstring">XML string</param>
        /// <returns></returns>
        public static ShoppingCart Create(string xmlstring)
        {
            ShoppingCart cart = new ShoppingCart();
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs are not fetched while loading.
            doc.XmlResolver = null;
            doc.LoadXml(xmlstring);

            ShoppingCartItem cm = null;
            // Only Product elements are read, at any depth; other elements are ignored.
            foreach (XmlElement element in doc.GetElementsByTagName("Product"))
            {
                cm = new ShoppingCartItem();
                cm.ProductName = element.GetAttribute("Name");
                cm.ProductImageFileName = element.GetAttribute("Image");
                // Convert uses the current culture, so the price text must match the culture that
                // reads it. An empty attribute makes Convert throw.
                cm.ProductPrice = Convert.ToDecimal(element.GetAttribute("Price"));
                cm.Quantity = Convert.ToInt32(element.GetAttribute("Quantity"));
                cart.Add(cm);
            }

            return cart;
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns></returns>
        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        /// <summary>
        /// Gets the System.Collections.Generic.List subscript of the specified object.
        /// </summary>
        /// <param name="value">Item which need to get.</param>
        /// <returns></returns>
        public int IndexOf(object value)
        {
            // Null gives -1 without searching the list.
            int i = -1;
            if (value != null)
            {
                i = m_Items.IndexOf(value as ShoppingCartItem);
            }
            return i;
        }

        /// <summary>
        /// Insers an item to ShoppingCart in specified subscript.
        /// </summary>
        /// <param name="index">Item subscript.</param>
        /// <param name="value">Add item.</param>
        public void Insert(int index, object value)
        {
            // Non-item values are stored as null, as in Add.
            ShoppingCartItem scv = value as ShoppingCartItem;
            m_Items.Insert(index, scv);
        }

        /// <summary>
        /// Removes specified item.
        /// </summary>
        /// <param name="value">Item which need to remove.</param>
        public void Remove(object value)
        {
            // Removing an item that is not in the cart does nothing.
            int i = m_Items.IndexOf(value as ShoppingCartItem);
            if (i > -1)
            {
                m_Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// Removes item according to specified name.
        /// </summary>
        /// <param name="productname">Name value.</param>
        public void Remove(string productname)
        {
            // Only the first item with this exact, case-sensitive name is removed.
            for (int s = 0; s < m_Items.Count; s++)
            {
                if (m_Items[s].ProductName == productname)
                {
                    m_Items.RemoveAt(s);
                    return;
                }
            }
        }

        /// <summary>
        /// Removes item according to specified subscript.
        /// </summary>
        /// <param name="index">Index value.</param>
        public void RemoveAt(int index)
        {
            // Unlike the indexer, this throws for an index outside the list.
            m_Items.RemoveAt(index);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (ShoppingCartItem item in m_Items)
            {
                // One line per item with tab-separated name, price in current-culture currency and
                // quantity.
                sb.AppendLine(item.ProductName + "	" + item.ProductPrice.ToString("C2", CultureInfo.CurrentCulture) + "	" + item.Quantity);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Converts this object to xml string.
        /// </summary>
        /// <returns></returns>
        public string ToXMLString()
        {
            StringBuilder sb = new StringBuilder();
            // Writes into the StringBuilder; Close must run before reading sb so buffered output
            // is flushed.
            XmlWriter xml = XmlWriter.Create(sb);
            xml.WriteStartDocument();
            xml.WriteStartElement("ShoppingCart");
            {
                foreach (ShoppingCartItem c in m_Items)
                {
                    xml.WriteStartElement("Product");
                    {
                        xml.WriteAttributeString("Name", c.ProductName);
                        xml.WriteAttributeString("Image", c.ProductImageFileName);
                        // The price is written with the current culture, and Create reads it back
                        // with the current culture, so both ends must share one culture.
                        xml.WriteAttributeString("Price", c.ProductPrice.ToString());
                        xml.WriteAttributeString("Quantity", c.Quantity.ToString());
                    }
                    xml.WriteEndElement();
                }
            }
            xml.WriteEndElement();
            xml.WriteEndDocument();
            xml.Close();
            return sb.ToString();
        }
    }
}
