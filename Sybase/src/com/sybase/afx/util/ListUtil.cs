/*
 * Static helpers for lengths and for copying ranges of one list into another.
 */
namespace com.sybase.afx.util {
    using System.Collections.Generic;

    public abstract class LengthUtil 
    {
        public static int GetLength(string s)
        {
            // A null string throws rather than returning 0.
            return s.Length;
        }
		public static int GetLength<T>(List<T> x)
		{
			return x.Count;
		}
    }

	public abstract class ListUtil 
	{
		public static void AddAll<T>(IList<T> target, IList<T> source, int skip, int take)
		{
		    int count = source.Count;
		    for (int i = skip; i < count; i++)
		    {
		        target.Add(source[i]);
		        // take is compared with the target's total count, not with the number copied. A
		        // target that already holds 2 items with take 5 gains at most 3.
		        if (target.Count == take)
		            return;
		    }
		}

		public static void AddSlice<T>(IList<T> target, IList<T> source, int start, int finish)
		{
		    var count = source.Count;
		    for (var i = start; i < count && i < finish; i++) 
		        target.Add(source[i]);
		}
	}
}
