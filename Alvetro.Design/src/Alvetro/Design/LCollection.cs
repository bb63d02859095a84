/*
 * Keeps a List<T> behind the IList<T> interface and raises ItemAdded after Add or Insert, and
 * ItemRemoved after a successful Remove or RemoveAt. Each event carries the affected item in
 * LCollectionEventArgs. Events fire after the list has changed, so handlers already see the new
 * contents. Clear and the indexer setter change the list without raising any event.
 */
using System.Collections;
using System.Collections.Generic;

namespace Alvetro.Design
{
	/// <summary>
	/// Both events use this signature; args.Item is the item that was added or removed.
	/// </summary>
	public delegate void LCollectionEventHandler<T> (object sender, LCollectionEventArgs<T> args);
	public class LCollection<T> : IList<T>, ICollection<T>, IEnumerable<T>, IEnumerable
	{
		private List<T> items = new List<T>();

		public int Count => items.Count;

		public bool IsReadOnly => false;

		public T this[int index]
		{
			get
			{
				return items[index];
			}
			set
			{
				items[index] = value;
			}
		}

		public event LCollectionEventHandler<T> ItemAdded;

		public event LCollectionEventHandler<T> ItemRemoved;

		public void Add(T item)
		{
			items.Add(item);
			OnItemAdded(item);
		}

		public void Clear()
		{
			items.Clear();
		}

		public bool Contains(T item)
		{
			return items.Contains(item);
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			items.CopyTo(array, arrayIndex);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		public int IndexOf(T item)
		{
			return items.IndexOf(item);
		}

		public void Insert(int index, T item)
		{
			items.Insert(index, item);
			OnItemAdded(item);
		}

		public bool Remove(T item)
		{
			bool result = items.Remove(item);
			// List.Remove removes only the first equal item, and the event fires only when
			// something was actually removed.
			if (result)
			{
				OnItemRemoved(item);
			}
			return result;
		}

		public void RemoveAt(int index)
		{
			// An index at or past Count is ignored with no event; a negative index still reaches
			// List.RemoveAt, which throws ArgumentOutOfRangeException.
			if (items.Count > index)
			{
				// Read before removal, because afterwards this slot holds the next item.
				T item = items[index];
				items.RemoveAt(index);
				OnItemRemoved(item);
			}
		}

		private void OnItemAdded(T item)
		{
			if (ItemAdded != null)
			{
				ItemAdded(this, new LCollectionEventArgs<T>(item));
			}
		}

		private void OnItemRemoved(T item)
		{
			if (ItemRemoved != null)
			{
				ItemRemoved(this, new LCollectionEventArgs<T>(item));
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
