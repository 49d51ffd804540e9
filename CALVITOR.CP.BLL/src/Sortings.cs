using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;

namespace CALVITOR.CP.BLL
{
    /// <summary>
    /// Orders values that both start with digits by that leading number alone, so "2a" sorts before
    /// "10a", and "5x" and "5y" compare as equal. Anything else uses plain string comparison. Null
    /// arguments throw, and a digit run too long for int throws on parsing.
    /// </summary>
    public class Comparer : IComparer<object>
    {
        //
        // This method compares if the two objects are strings, it checks if the first character is a number
        // if it is a number, it will convert the first n symbols to a number, and compare this numbers
        // otherwise it will make the common string compare
        public int Compare(object x, object y)
        {
            var x1 = x.ToString();
            var y1 = y.ToString();

            Regex re = new Regex(@"^(\d+)");
            Match x1M = re.Match(x1);
            Match y1M = re.Match(y1);

            if (x1M.Success && y1M.Success)
            {
                // If they are numeric, compare as int (Note: decimals are not handled)
                return int.Parse(x1M.Groups[1].Value).CompareTo(int.Parse(y1M.Groups[1].Value));
            }
            else
            {
                // Let the string classes handle it.
                return x1.CompareTo(y1);
            }
        }
    }
    
    public static class Sortings
    {
        ///
        //  this method returns a List<T>, ordered by Natural ordering (word.1, word.2, word.3 ... word.11, word.12, etc)
        //  it viets list of T and finds a property in T that was typed in orderKey parameter
        //  after it compiles this parameter to a delegate to take the values in list<T> collection
        //  then it creates a lambda expression to compare this values in your T list
        //  after you have distinct values from T list
        //  it orders this distinct values by ordering natural comparison 
        public static List<T> NaturalSort<T>(this List<T> list, Expression<Func<T, object>> orderKey)
        {
            //if the list is null, there is nothing to order, return itself
            if (list == null)
                return list;
            //create the return typed to list
            List<T> ordered = new List<T>();
            //Compile the orderKey to a delegate to take the values in 'list' collection
            var nonOrderedKeys = list.Select(orderKey.Compile()).Distinct().ToList();
            //create a parameter expression to create a lambda expression
            ParameterExpression argParam = Expression.Parameter(typeof(T), "T");
            //retrieve which property you want to compare
            PropertyInfo propInfo = (orderKey.Body as MemberExpression).Member as PropertyInfo;
            // The key must be a direct property access such as x => x.Name. Any other expression
            // makes the cast above null and throws.
            MemberExpression nameProperty = Expression.Property(argParam, propInfo.Name);
            //sorts the distinct values by natural sort
            //distinct,because in foreach it will be needed to havee only one occurrence 
            //and this entire algorithm is complex becouse we can get duplicated values if we order it and  not to verify it before
            nonOrderedKeys.Sort(new Comparer().Compare);
            // Rows are gathered key by key in sorted key order. Within one key they keep their
            // original list order.
            for (var x = 0; x < nonOrderedKeys.Count; x++)
            {
                // The constant takes the boxed key's runtime type, so Equal fails when that type
                // differs from the property type, for example with an int property and an object
                // key.
                Func<T,bool> filter =  Expression.Lambda<Func<T, bool>>(Expression.Equal(nameProperty, Expression.Constant(nonOrderedKeys[x])), argParam).Compile();;
                // Every key came from the list, so at least one row matches. A null key cannot
                // match through Equal, however, and DefaultIfEmpty would then add a default T.
                var where = list.Where(filter).DefaultIfEmpty();
                if (where != null)
                    foreach (var w in where)
                    {
                        ordered.Add(w);
                    }
            }
            return ordered;

        }
        //this type of natural sort, takes two natural orders
       
        //it will order the first "PropertName" then it will order the second "PropertName"
        //Example: (orderKey = CATEGORY,secondOrderKey = PRODUCT_DESCRIPTION, list = {item2, item1, item 3)
        //First it will order item 1,item 2, item 3 in the natural way 
        //then it will order the second Property like this:
        //item1.PRODUCT_DESCRIPTION < item2.PRODUCT_DESCRIPTION < item3.PRODUCT_DESCRIPTION
        //and now it order by "category" because in the result it must to create a list of item1,item2 and item3 together 
        public static List<T> NaturalSort<T, TKey2>(this List<T> list, Expression<Func<T, object>> orderKey, Func<T, TKey2> secondOrderKey)
        {
            //if the list is null, there is nothing to order, return itself
            if (list == null)
                return list;
            //create the return typed to list
            List<T> ordered = new List<T>();
            //Compile the orderKey to a delegate to take the values in 'list' collection
            var nonOrderedKeys = list.Select(orderKey.Compile()).Distinct().ToList();

            //create a parameter expression to create a lambda expression
            ParameterExpression argParam = Expression.Parameter(typeof(T), "T");
            //retrieve which property you want to compare
            //it's necessary to avoid exceptions like "PROPERTY could not be found"
            PropertyInfo propInfo = (orderKey.Body as MemberExpression).Member as PropertyInfo;
            // The same direct property access requirement as in the single-key sort applies here.
            MemberExpression nameProperty = Expression.Property(argParam, propInfo.Name);
            //sorts the distinct values by natural sort
            //distinct,because in foreach it will be needed to havee only one occurrence 
            //and this entire algorithm is complex becouse we can get duplicated values if we order it and  not to verify it before
            nonOrderedKeys.Sort(new Comparer().Compare);
            //foreach, in foreach it will order the second key
            //first it verify the first key to add the result in ordered list
            foreach (var x in nonOrderedKeys)
            {
                Func<T,bool> filter = Expression.Lambda<Func<T, bool>>(Expression.Equal(nameProperty, Expression.Constant(x)), argParam).Compile();
                
                // Within each key group the rows are ordered by secondOrderKey, so the result is
                // grouped by the first key with natural ordering and then sorted inside each
                // group.
                var fullTable = list.Where(filter).DefaultIfEmpty();
                var innerOrdered = fullTable.OrderBy(secondOrderKey).ToList();

                ordered.AddRange(innerOrdered);
            }
            return ordered;

        }
       

    }
}
