/*
 * List subclass that adds stack-style Push and Pop, an Item accessor, Size, and a protected range
 * copy for subclasses.
 */
namespace com.sybase.afx.util  {
    using System.Collections.Generic;

	public class GenericList<T> : List<T>
	{
		public GenericList()
		{
		}

		public GenericList(int capacity) : base(capacity)
		{
		}

		public T Item(int index)
		{
			return this[index];
		}

		public int Size()
		{
			return this.Count;
		}

		public int Push(T item)
		{
			this.Add(item);
			// Returns the count after the add, so the first Push on an empty list returns 1.
			return this.Size();
		}

		public T Pop()
		{
			// Removes and returns the last item; an empty list throws.
			var item = this[this.Size() - 1];
			this.RemoveAt(this.Size() - 1);
			return item;
		}
		
		protected void AddSlice(List<T> from, int start, int finish)
		{
			var count = from.Count;
			// Copies indexes from start up to but not including finish, stopping early at the end
			// of the source.
			for (var i = start; i < count && i < finish; i++) 
				base.Add(from[i]);
		}
	}
}
