/*
 * Holds one release's changelog: product ID, version, timestamp and a list of change lines. Every
 * IList<string> member delegates to the private changes list. Indexing, Add, Remove and
 * enumeration on a ChangeLog therefore act on the same list that Changes returns.
 */
namespace Pririlin.Logic
{
	public class ChangeLog : WebClass<ChangeLog>, System.Collections.IEnumerable, System.Collections.Generic.IList<string>, System.Collections.Generic.ICollection<string>, System.Collections.Generic.IEnumerable<string>
	{
		private int id;

		private int productID;

		private string version;

		/// <summary>
		/// Set to the local time when the object is built, before the constructor body runs.
		/// </summary>
		private System.DateTime dateTime = System.DateTime.Now;

		private System.Collections.Generic.List<string> changes = new System.Collections.Generic.List<string>();

		public ChangeLog()
		{
			this.Version = string.Empty;
		}

		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public System.DateTime DateTime
		{
			get
			{
				return this.dateTime;
			}
			set
			{
				this.dateTime = value;
			}
		}

		public int ProductID
		{
			get
			{
				return this.productID;
			}
			set
			{
				this.productID = value;
			}
		}

		public string Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		public System.Collections.Generic.List<string> Changes
		{
			get
			{
				return this.changes;
			}
		}

		public System.Collections.Generic.IEnumerator<string> GetEnumerator()
		{
			return this.changes.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.changes.GetEnumerator();
		}

		public override string ToString()
		{
			// Puts Version and the timestamp between two StringStore texts; DateTime.ToString
			// formats the timestamp in the current culture.
			return StringStore.GetString(1844467751) + this.Version + StringStore.GetString(1844467742) + this.DateTime.ToString();
		}

		public int IndexOf(string item)
		{
			return this.changes.IndexOf(item);
		}

		public void Insert(int index, string item)
		{
			this.changes.Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			this.changes.RemoveAt(index);
		}

		/// <summary>
		/// An index outside 0 to Count-1 makes the underlying list throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public string this[int index]
		{
			get
			{
				return this.changes[index];
			}
			set
			{
				this.changes[index] = value;
			}
		}

		public void Add(string item)
		{
			this.changes.Add(item);
		}

		public void Clear()
		{
			this.changes.Clear();
		}

		public bool Contains(string item)
		{
			return this.changes.Contains(item);
		}

		public void CopyTo(string[] array, int arrayIndex)
		{
			this.changes.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get
			{
				return this.changes.Count;
			}
		}

		/// <summary>
		/// Always false, because Add, Insert and Remove all pass straight to the list.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		public bool Remove(string item)
		{
			return this.changes.Remove(item);
		}
	}
}
