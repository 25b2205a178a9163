using System.Collections.Generic;

namespace Basics
{
	/// <summary>
	/// A binary min-heap kept in InnerList and ordered by Comparer&lt;T&gt;.Default, so Pop returns
	/// the smallest item.
	/// </summary>
	public class PriorityQueue<T>
	{
		protected List<T> InnerList = new List<T>();
		private IComparer<T> comparer = Comparer<T>.Default;

		public PriorityQueue()
		{
		}

		public int Count
		{
			get { return InnerList.Count; }
		}

		/// <summary>
		/// Inserts the item and returns the index where it comes to rest.
		/// </summary>
		public virtual int Push(T item)
		{
			int p = InnerList.Count;
			InnerList.Add(item);
			while (p > 0)
			{
				int parent = (p - 1) / 2;
				if (comparer.Compare(InnerList[p], InnerList[parent]) >= 0)
					break;
				SwitchElements(p, parent);
				p = parent;
			}
			return p;
		}

		/// <summary>
		/// Removes and returns the smallest item.
		/// </summary>
		public virtual T Pop()
		{
			T result = InnerList[0];
			int last = InnerList.Count - 1;
			InnerList[0] = InnerList[last];
			InnerList.RemoveAt(last);
			int p = 0;
			while (true)
			{
				int smallest = p, left = 2 * p + 1, right = 2 * p + 2;
				if (left < InnerList.Count && comparer.Compare(InnerList[left], InnerList[smallest]) < 0)
					smallest = left;
				if (right < InnerList.Count && comparer.Compare(InnerList[right], InnerList[smallest]) < 0)
					smallest = right;
				if (smallest == p)
					break;
				SwitchElements(p, smallest);
				p = smallest;
			}
			return result;
		}

		/// <summary>
		/// The smallest item, left in the queue; throws when the queue is empty.
		/// </summary>
		public T Peek()
		{
			return InnerList[0];
		}

		private void SwitchElements(int i, int j)
		{
			T h = InnerList[i];
			InnerList[i] = InnerList[j];
			InnerList[j] = h;
		}
	}
}
