using System;
using Sybase.Reflection;


namespace Sybase.Persistence 
{
	/// <summary> Represents a column object, that is associated with an alias
	/// for an entity type.
	/// 
	/// Column reference is necessary for specification of a query against intersections of extents.
	/// 
	/// 
	/// </summary>
	public class Column 
	{
		/// <summary> Creates a <c>Column</c> object based on a string
		/// contained the schema objects
		/// Format of the string is "&lt;alias&gt;.&lt;attribute&gt;"
		/// </summary>
		/// <param name="item"> </param>
		/// <exception cref="PersistenceException"> thrown when the identifier
		/// contained in item does not match the expected format
		/// </exception>
		public Column(string item)
		{
			// The input is trimmed first so surrounding whitespace does not end up in the alias or
			// the attribute.
			item = com.sybase.afx.util.StringUtil.Trim(item);
			// The split is at the first dot. For example, "m.addr.city" gives alias "m" and
			// attribute "addr.city", and text with no dot is rejected.
			int dot = com.sybase.afx.util.StringUtil.IndexOf(item, ".");
			if (dot == - 1)
			{
				throw new PersistenceException(PersistenceException.COLUMN_MUST_INCLUDE_ALIAS, "Column must include a alias");
			}
			__alias = com.sybase.afx.util.StringUtil.Substring2(item, 0, dot);
			__attribute = com.sybase.afx.util.StringUtil.Substring(item, dot + 1);
		}

		/// <summary>
		/// Alias and attribute stay null until the properties are set.
		/// </summary>
		public Column()
		{
			// Default constructor
		}

        /// <summary>
        /// Gets and sets the alias name
        /// </summary>
		public string Alias
		{
			set
			{
				this.__alias = value;
			}
			
			get
			{
				return __alias;
			}
			
		}

        /// <summary>
        /// Gets and sets the attribute name
        /// </summary>
		public string Attribute
		{
			set
			{
				this.__attribute = value;
			}
			
			get
			{
				return __attribute;
			}
			
		}

		
		private string __alias;
		private string __attribute;
		
		
	}
}
