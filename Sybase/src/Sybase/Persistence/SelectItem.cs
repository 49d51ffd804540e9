/*
 * Parses one item of a query's select list into an optional aggregate function, an optional alias
 * prefix, an attribute and an optional "as" name, and holds those parts. Get does the parsing from
 * raw text. ToString rebuilds the text, and prefers a nested Query when one is set.
 */
using System;

#region Pragmas

#pragma warning disable 1591

#endregion

namespace Sybase.Persistence
{
    [Serializable]
    public class SelectItem {
        /*
        *
        * _aggregate is where query includes count(*), minimum(name), etc.
        * _alias is where query includes m.name, the name of the row in model being queried
        * _attribute is the name of the row being queried without its model's name
        *  thus m.name gives alias == "m", attribute == "name"
        */
    
        protected String __aggregate;
        protected String __alias;
        protected String __attribute;
        /// <summary>
        /// Holds the item text with any " as " suffix removed but with the aggregate and alias
        /// still in it, for example "count(m.name)". ToString prints this text back.
        /// </summary>
        protected String __fullName;
        protected String __asValue;
        protected Persistence.Query _selectedQuery;
    
        public String Aggregate
        {
          get { return GetAggregate(); }
          set { SetAggregate(value); }
        }
        public String Alias
        {
          get { return GetAlias(); }
          set { SetAlias(value); }
        }
        public String Attribute
        {
          get { return GetAttribute();  }
          set { SetAttribute(value); }
        }

        /// <summary>
        /// When set, this nested query takes over ToString and the parsed text is ignored.
        /// </summary>
        public Persistence.Query Query
        {
            get { return _selectedQuery; }
            set { _selectedQuery = value; }
        }

        public String FullName
        {
            get { return __fullName; }
            set { __fullName = value; }
        }

        public String AsAlias
        {
            get { return __asValue; }
            set { __asValue = value; }
        }

        public SelectItem() { }

        public String GetAggregate() {
    		return __aggregate;
    	}

    	public void SetAggregate(String _aggregate) {
    		__aggregate = _aggregate;
    	}
    
    	public String GetAlias() {
    		return __alias;
    	}

    	public void SetAlias(String _alias) {
    		__alias = _alias;
    	}

        public void SetAsValue(String _asValue) {
    		__asValue = _asValue;
    	}

    	public String GetAttribute() {
    		return __attribute;
    	}

    	public void SetAttribute(String _attribute) {
    		__attribute = _attribute;
    	}
    
    	public static SelectItem NewInstance() {
    		return new SelectItem();
    	}

    	/// <summary>
    	/// Splits at the first " as ", which is searched in a lowercased copy so "AS" also matches,
    	/// while the kept text keeps its case. It then strips an aggregate when the text has "("
    	/// and ends with ")", and then splits alias from attribute at the first ".". Example:
    	/// "COUNT(m.name) AS total" gives full name "COUNT(m.name)", aggregate "COUNT", alias "m",
    	/// attribute "name" and as-value "total". "count(*)" gives aggregate "count", attribute "*"
    	/// and no alias.
    	/// </summary>
    	public static SelectItem Get(String token)
        {
    		String asValue = null;
    		String lcToken = token.ToLower();
    		int i = com.sybase.afx.util.StringUtil.IndexOf(lcToken, " as ");
    		if (i != -1) {
    			asValue = com.sybase.afx.util.StringUtil.Substring2(token, i + 4,
    					lcToken.Length);
    			asValue = com.sybase.afx.util.StringUtil.Trim(asValue);
    			token = com.sybase.afx.util.StringUtil.Substring2(token, 0, i);
    			token = com.sybase.afx.util.StringUtil.Trim(token);
    		}

            SelectItem newSi = new SelectItem();

            newSi.__fullName = token;

    		String aggregate = null;

    		// j is the first "(", so for nested calls only the outer name becomes the aggregate.
    		// For "max(lower(x))" the aggregate is "max" and the token is "lower(x)".
    		int j = com.sybase.afx.util.StringUtil.IndexOf(token, "(");
    		if (j != -1 && com.sybase.afx.util.StringUtil.EndsWith(token, ")"))
            {
    			aggregate = com.sybase.afx.util.StringUtil.Substring2(token, 0, j);
    			aggregate = com.sybase.afx.util.StringUtil.Trim(aggregate);
    			token = com.sybase.afx.util.StringUtil.Trim(com.sybase.afx.util
    					.StringUtil.Substring2(token, j + 1, token.Length - 1));
    		}
    
    		// The "." is searched after the aggregate is removed, so it is the first dot inside
    		// the parentheses. With no dot, the alias stays null.
    		int k = com.sybase.afx.util.StringUtil.IndexOf(token, ".");
    		if (k == -1) {
				newSi.SetAggregate(aggregate);
				newSi.SetAttribute(token);
    		}
    		else {
    			String alias = com.sybase.afx.util.StringUtil.Substring2(token, 0,
    					k);
    			String attribute = com.sybase.afx.util.StringUtil.Substring(token,
    					k + 1);
				newSi.SetAggregate(aggregate);
				newSi.SetAlias(alias);
				newSi.SetAttribute(attribute);
    		}

            newSi.SetAsValue(asValue);

            return newSi;
    	}

    	/// <summary>
    	/// Changes made through the Aggregate, Alias or Attribute setters do not show here, since
    	/// only the full name and the as-value are printed.
    	/// </summary>
    	public override String ToString(){
            String sSystem = null;
            if (_selectedQuery != null) {
                sSystem = _selectedQuery.ToString();
            } else {
                String sRet = this.__fullName;
                if (__asValue != null) {
                    sRet = sRet + " as " + __asValue;
                }
                sSystem = sRet;
            }
            return sSystem;
        }

    }
}
