using System;
using System.ComponentModel;

namespace CALVITOR.CP.Controls.Helpers
{
    /// <summary>
    /// Kept apart from ReflectionHelper, whose WPF-bound members make that class load the WPF
    /// assemblies.
    /// </summary>
    public static class TypeHelper
    {
        /// <summary>
        /// This method retrieve the description of type
        /// </summary>
        /// <param name="type">Type</param>
        /// <returns></returns>
        public static string GetDescription(this Type type)
        {

            // Only attributes declared directly on the type are read; inherited ones are not
            // considered.
            var attribute = type.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            if (attribute.Length == 0)
                return null;

            return attribute[0].Description;
        }
    }
}
