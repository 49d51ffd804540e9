using System;

namespace Sybase.Persistence
{
    public class EntityAlias
    {
        /// <summary>
        /// Entity name
        /// </summary>
        public String Entity
        {
            get
            {
                return GetEntity();
            }
            set
            {
                SetEntity(value);
            }
        }

        /// <summary>
        /// Alias
        /// </summary>
        public String Alias
        {
            get
            {
                return GetAlias();
            }
            set
            {
                SetAlias(value);
            }
        }

        /// <summary>
        /// Unlike entity and alias, this defaults to null rather than the empty string.
        /// </summary>
        protected String __table;

        /// <summary>
        /// Table name
        /// </summary>
        public String Table
        {
            get
            {
                return GetTable();
            }
            set
            {
                SetTable(value);
            }
        }

        protected String __entity = "";


        public EntityAlias()
        {
        } //end of constructor

        /// <summary>
        /// Get Entity name
        /// </summary>
        public String GetEntity()
        {
            return __entity;
        } //end of getEntity

        /// <summary>
        /// Set Entity name
        /// </summary>
        public void SetEntity(String _entity)
        {
            this.__entity = _entity;
        } //end of set Entity

        protected String __alias = "";

        /// <summary>
        /// Get Alias name
        /// </summary>
        public String GetAlias()
        {
            return __alias;
        } //end of get Alias

        /// <summary>
        /// Set Alias name
        /// </summary>
        public void SetAlias(String _alias)
        {
            this.__alias = _alias;
        } //end of set Alias

        /// <summary>
        /// Get Table name
        /// </summary>
        public String GetTable()
        {
            return __table;
        } //end of get Table

        /// <summary>
        /// Set Table name
        /// </summary>
        public void SetTable(String _table)
        {
            this.__table = _table;
        } //end of set Table

        /// <summary>
        /// Create new EntityAlias
        /// </summary>
        public static EntityAlias NewInstance()
        {
            return new EntityAlias();
        } //end of newInstance

        /// <summary>
        /// Returns the same instance so initialization calls can be chained.
        /// </summary>
        public EntityAlias FinishInit()
        {
            return this;
        }//end of finishInit

    }
}
