using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CALVITOR.CP.Controls.Helpers
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// Sets a public instance property by name; an unknown name is silently ignored and the
        /// same object is returned, so calls can be chained.
        /// </summary>
        public static object SetPropertyValue(object obj,
               string propertyName, object value)
        {           
            var prop = obj.GetType().GetProperty(propertyName);
            if (prop != null)
            {
                prop.SetValue(obj, value, null);
            }
            return obj;
        }
        /// <summary>
        /// True only for a public instance property with exactly this name, case-sensitive.
        /// </summary>
        public static bool HasProperty(object obj,
               string propertyName)
        {
            return  obj.GetType().GetProperty(propertyName)!=null;
             
        }

        /// <summary>
        /// Find the first children.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="depObj"></param>
        /// <returns></returns>
        public static T FindVisualChildrenFirstLevel<T>(DependencyObject depObj)
        where T : DependencyObject
        {
            if (depObj != null)
            {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                if (child != null && child is T)
                {
                    return (T)child;
                }
            }
            }
            return null;
        }

        /// <summary>
        /// This method finds children based in depend object and type
        /// </summary>
        /// <typeparam name="T">Type</typeparam>
        /// <param name="depObj">Dependency Object</param>
        /// <returns></returns>
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj)
         where T : DependencyObject
        {
            if (depObj != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }

                    // Recursion continues below a match, so nested elements of type T are yielded
                    // too.
                    foreach (T childOfChild in FindVisualChildren<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }

        /// <summary>
        /// This method finds parent of control.
        /// </summary>
        /// <typeparam name="T">Type</typeparam>
        /// <param name="source">Control DependencyObject</param>
        /// <returns></returns>
        public static T FindVisualParent<T>(object source) where T : DependencyObject
        {
            if (source != null)
            {

                // A non-DependencyObject source becomes null here, and the recursion then ends at
                // the null check.
                var parent = VisualTreeHelper.GetParent(source as DependencyObject);
                if (parent != null && parent.GetType() == typeof(T))
                {
                    return parent as T;
                }

                return FindVisualParent<T>(parent);
            }

            return null;
        }
      
        /// <summary>
        /// Do the order based on LINQ Sets
        /// </summary>
        /// <typeparam name="T">Type</typeparam>
        /// <param name="query">Query</param>
        /// <param name="param">Tuple. Item1 is name of collumn, Item2 is direction of order (Asc or Desc).</param>
        /// <returns></returns>
        public static IQueryable<T> OrderBy<T>(IQueryable<T> query, Tuple<string,string> param)
        {

            return OrderBy<T>(query, new Tuple<string, string>[] { param });
        }

        /// <summary>
        /// Do the order based on LINQ Sets
        /// </summary>
        /// <typeparam name="T">Type</typeparam>
        /// <param name="query">Query</param>
        /// <param name="param">Collection of Tuples. Item1 is name of collumn, Item2 is direction of order (Asc or Desc).</param>
        /// <returns></returns>
        public static IQueryable<T> OrderBy<T>(IQueryable<T> query, params Tuple<string, string>[] param)
        {
            // An empty list leaves the query untouched.
            if (param.Count() == 0)
                return query;

            IOrderedQueryable<T> ordered = null;
            foreach (var item in param)
            {
                // Column names are matched case-sensitively against the component properties of T.
                var prop = TypeDescriptor.GetProperties(typeof(T)).Find(item.Item1, false);
                if (prop != null)
                {
                    // The first pair calls OrderBy and later pairs call ThenBy, so a later pair
                    // breaks ties within the earlier sort.
                    if (item.Item2.Equals("ASC", StringComparison.OrdinalIgnoreCase))
                    {
                        // The lambda calls PropertyDescriptor.GetValue, so a query provider has to
                        // be able to run it in memory.
                        ordered = ordered == null ? query.OrderBy(x => prop.GetValue(x)) : ordered.ThenBy(x => prop.GetValue(x));
                        query = ordered;
                    }
                    if (item.Item2.Equals("DESC", StringComparison.OrdinalIgnoreCase))
                    {
                        ordered = ordered == null ? query.OrderByDescending(x => prop.GetValue(x)) : ordered.ThenByDescending(x => prop.GetValue(x));
                        query = ordered;
                    }
                }
            }
      

            return query; // return an IQueryable<T>
        }
    }
}
