// Stands for the mobile runtime's com.sybase.afx.objects.AttributeAttribute, the attribute that
// the generated local entities of CYVANIX_2 put on their persistent properties, written from those
// callers: three metadata codes, the column length and scale, three flags (nullable, -, key),
// the quoted column name and, where a key has several fields, the field's position. Nothing in
// this repository reads it back.
using System;

namespace com.sybase.afx.objects
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AttributeAttribute : Attribute
    {
        public AttributeAttribute(int code1, int code2, int code3, int length, int scale, bool nullable, bool flag, bool key, String column)
        {
        }

        public AttributeAttribute(int code1, int code2, int code3, int length, int scale, bool nullable, bool flag, bool key, String column, int position)
        {
        }
    }
}
