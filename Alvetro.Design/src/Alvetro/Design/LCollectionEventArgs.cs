/*
 * Carries the single item an LCollection added or removed; without a constructor argument, Item
 * stays default(T) until it is set.
 */
using System;

namespace Alvetro.Design
{
	public class LCollectionEventArgs<T> : EventArgs
	{
		private T item = default(T);

		public T Item
		{
			get
			{
				return item;
			}
			set
			{
				item = value;
			}
		}

		public LCollectionEventArgs()
		{
		}

		public LCollectionEventArgs(T item)
		{
			this.item = item;
		}
	}
}
