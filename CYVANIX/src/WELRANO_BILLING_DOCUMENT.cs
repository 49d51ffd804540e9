namespace CYVANIX
{
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
	using iAnywhere.Data.UltraLite;
	using System;
	using System.Data;
	using System.Collections.Generic;
	using com.sybase.afx.db;
	using Sybase.Mobile.Util.APITrace;
	using com.sybase.afx.json;
	/// <summary>
	/// WELRANO_BILLING_DOCUMENT.
	/// This class is used to access the associated table in the database  
	/// using the Ultralite.NET database API.
	/// </summary>
	public class WELRANO_BILLING_DOCUMENT : IBusinessObject, IClassWithMetaData
	{

		/// <summary>
		/// Gets the class metadata for this entity  
		/// </summary>
		/// <returns>the metadata</returns>
		public ClassMetaData GetClassMetaData()
		{
			return WELRANO_BILLING_DOCUMENT.META_DATA;
		}

		/// <summary>
		/// Gets the class metadata for this entity.  
		/// This methods is used to retrieve information about the persistence
		/// capabilities of the class.
		/// </summary>
		/// <returns>the metadata</returns>
		public static EntityMetaData GetMetaData()
		{
			return WELRANO_BILLING_DOCUMENT.META_DATA;
		}

		/// <summary>
		/// Gets the metadata for this entity  
		/// </summary>
		/// <returns> the metadata</returns>
        public static EntityClass GetMetaClass()
		{
            return EntityClass.GetInstance(WELRANO_BILLING_DOCUMENT.META_DATA, CYVANIX.CYVANIXDB_RM.Instance);
		}

        #region Persistent Properties
		/// <summary>
		/// Gets or sets the persistent property <c>ORDER_ID</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.a</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>ORDER_ID</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.a</c>. 
		/// </value>
		public string ORDER_ID
		{
			get { return this.__ORDER_ID; }
			set
			{
				// Assigning a value equal to the current one leaves the dirty flag unchanged, and
				// an assignment never clears it.
				if (this.__ORDER_ID != value)
				{
					_isDirty = true;
                    }
				this.__ORDER_ID = value;
                }
            }
        string __ORDER_ID;
		/// <summary>
		/// Gets or sets the persistent property <c>BILLING_DOCUMENT_ID</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.b</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>BILLING_DOCUMENT_ID</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.b</c>. 
		/// </value>
		public string BILLING_DOCUMENT_ID
		{
			get { return this.__BILLING_DOCUMENT_ID; }
			set
			{
				if (this.__BILLING_DOCUMENT_ID != value)
				{
					_isDirty = true;
                    }
				this.__BILLING_DOCUMENT_ID = value;
                }
            }
        string __BILLING_DOCUMENT_ID;
		/// <summary>
		/// Gets or sets the persistent property <c>PART_NUMBER</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.c</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>PART_NUMBER</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.c</c>. 
		/// </value>
		public string PART_NUMBER
		{
			get { return this.__PART_NUMBER; }
			set
			{
				if (this.__PART_NUMBER != value)
				{
					_isDirty = true;
                    }
				this.__PART_NUMBER = value;
                }
            }
        string __PART_NUMBER;
		/// <summary>
		/// Gets or sets the persistent property <c>TYPE</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.d</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>TYPE</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.d</c>. 
		/// </value>
		public string TYPE
		{
			get { return this.__TYPE; }
			set
			{
				if (this.__TYPE != value)
				{
					_isDirty = true;
                    }
				this.__TYPE = value;
                }
            }
        string __TYPE;
		/// <summary>
		/// Gets or sets the persistent property <c>CATEGORY</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.e</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>CATEGORY</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.e</c>. 
		/// </value>
		public string CATEGORY
		{
			get { return this.__CATEGORY; }
			set
			{
				if (this.__CATEGORY != value)
				{
					_isDirty = true;
                    }
				this.__CATEGORY = value;
                }
            }
        string __CATEGORY;
		/// <summary>
		/// Gets or sets the persistent property <c>VALUE_NET</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.f</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>VALUE_NET</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.f</c>. 
		/// </value>
		public decimal VALUE_NET
		{
			get { return this.__VALUE_NET; }
			set
			{
				if (this.__VALUE_NET != value)
				{
					_isDirty = true;
                    }
				this.__VALUE_NET = value;
                }
            }
        decimal __VALUE_NET;
		/// <summary>
		/// Gets or sets the persistent property <c>VALUE_TAX</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.g</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>VALUE_TAX</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.g</c>. 
		/// </value>
		public decimal VALUE_TAX
		{
			get { return this.__VALUE_TAX; }
			set
			{
				if (this.__VALUE_TAX != value)
				{
					_isDirty = true;
                    }
				this.__VALUE_TAX = value;
                }
            }
        decimal __VALUE_TAX;
		/// <summary>
		/// Gets or sets the persistent property <c>CUSTOMER_ID</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.h</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>CUSTOMER_ID</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.h</c>. 
		/// </value>
		public string CUSTOMER_ID
		{
			get { return this.__CUSTOMER_ID; }
			set
			{
				if (this.__CUSTOMER_ID != value)
				{
					_isDirty = true;
                    }
				this.__CUSTOMER_ID = value;
                }
            }
        string __CUSTOMER_ID;
		/// <summary>
		/// Gets or sets the persistent property <c>DATE_DUE</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.i</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>DATE_DUE</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.i</c>. 
		/// </value>
		public Nullable<DateTime> DATE_DUE
		{
			get { return this.__DATE_DUE; }
			set
			{
				if (this.__DATE_DUE != value)
				{
					_isDirty = true;
                    }
				this.__DATE_DUE = value;
                }
            }
        Nullable<DateTime> __DATE_DUE;
		/// <summary>
		/// Gets or sets the persistent property <c>SALES_ORGANIZATION_ID</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.j</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>SALES_ORGANIZATION_ID</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.j</c>. 
		/// </value>
		public string SALES_ORGANIZATION_ID
		{
			get { return this.__SALES_ORGANIZATION_ID; }
			set
			{
				if (this.__SALES_ORGANIZATION_ID != value)
				{
					_isDirty = true;
                    }
				this.__SALES_ORGANIZATION_ID = value;
                }
            }
        string __SALES_ORGANIZATION_ID;
		/// <summary>
		/// Gets or sets the persistent property <c>DISTRIBUTION_CHANNEL_ID</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.l</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>DISTRIBUTION_CHANNEL_ID</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.l</c>. 
		/// </value>
		public string DISTRIBUTION_CHANNEL_ID
		{
			get { return this.__DISTRIBUTION_CHANNEL_ID; }
			set
			{
				if (this.__DISTRIBUTION_CHANNEL_ID != value)
				{
					_isDirty = true;
                    }
				this.__DISTRIBUTION_CHANNEL_ID = value;
                }
            }
        string __DISTRIBUTION_CHANNEL_ID;
		/// <summary>
		/// Gets or sets the persistent property <c>PAYMENT_CONDITION_ID</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.m</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>PAYMENT_CONDITION_ID</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.m</c>. 
		/// </value>
		public string PAYMENT_CONDITION_ID
		{
			get { return this.__PAYMENT_CONDITION_ID; }
			set
			{
				if (this.__PAYMENT_CONDITION_ID != value)
				{
					_isDirty = true;
                    }
				this.__PAYMENT_CONDITION_ID = value;
                }
            }
        string __PAYMENT_CONDITION_ID;
		/// <summary>
		/// Gets or sets the persistent property <c>STATUS_DESC</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.n</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>STATUS_DESC</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.n</c>. 
		/// </value>
		public string STATUS_DESC
		{
			get { return this.__STATUS_DESC; }
			set
			{
				if (this.__STATUS_DESC != value)
				{
					_isDirty = true;
                    }
				this.__STATUS_DESC = value;
                }
            }
        string __STATUS_DESC;
		/// <summary>
		/// Gets or sets the persistent property <c>DATE_EMISSION</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.o</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>DATE_EMISSION</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.o</c>. 
		/// </value>
		public Nullable<DateTime> DATE_EMISSION
		{
			get { return this.__DATE_EMISSION; }
			set
			{
				if (this.__DATE_EMISSION != value)
				{
					_isDirty = true;
                    }
				this.__DATE_EMISSION = value;
                }
            }
        Nullable<DateTime> __DATE_EMISSION;
		/// <summary>
		/// Gets or sets the persistent property <c>INVOICE_ID</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.p</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>INVOICE_ID</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.p</c>. 
		/// </value>
		public string INVOICE_ID
		{
			get { return this.__INVOICE_ID; }
			set
			{
				if (this.__INVOICE_ID != value)
				{
					_isDirty = true;
                    }
				this.__INVOICE_ID = value;
                }
            }
        string __INVOICE_ID;
		/// <summary>
		/// Gets or sets the persistent property <c>VALUE_TOTAL</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.q</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>VALUE_TOTAL</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.q</c>. 
		/// </value>
		public decimal VALUE_TOTAL
		{
			get { return this.__VALUE_TOTAL; }
			set
			{
				if (this.__VALUE_TOTAL != value)
				{
					_isDirty = true;
                    }
				this.__VALUE_TOTAL = value;
                }
            }
        decimal __VALUE_TOTAL;
		/// <summary>
		/// Gets or sets the persistent property <c>PARTNER_ID</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.r</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>PARTNER_ID</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.r</c>. 
		/// </value>
		public string PARTNER_ID
		{
			get { return this.__PARTNER_ID; }
			set
			{
				if (this.__PARTNER_ID != value)
				{
					_isDirty = true;
                    }
				this.__PARTNER_ID = value;
                }
            }
        string __PARTNER_ID;
		/// <summary>
		/// Gets or sets the persistent property <c>CARRIER_NAME</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.s</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>CARRIER_NAME</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.s</c>. 
		/// </value>
		public string CARRIER_NAME
		{
			get { return this.__CARRIER_NAME; }
			set
			{
				if (this.__CARRIER_NAME != value)
				{
					_isDirty = true;
                    }
				this.__CARRIER_NAME = value;
                }
            }
        string __CARRIER_NAME;
		/// <summary>
		/// Gets or sets the persistent property <c>STATUS_COLOR_HEX</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.t</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>STATUS_COLOR_HEX</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.t</c>. 
		/// </value>
		public string STATUS_COLOR_HEX
		{
			get { return this.__STATUS_COLOR_HEX; }
			set
			{
				if (this.__STATUS_COLOR_HEX != value)
				{
					_isDirty = true;
                    }
				this.__STATUS_COLOR_HEX = value;
                }
            }
        string __STATUS_COLOR_HEX;
		/// <summary>
		/// Gets or sets the persistent property <c>ORDER_ITEM_POSITION</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.u</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>ORDER_ITEM_POSITION</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.u</c>. 
		/// </value>
		public string ORDER_ITEM_POSITION
		{
			get { return this.__ORDER_ITEM_POSITION; }
			set
			{
				if (this.__ORDER_ITEM_POSITION != value)
				{
					_isDirty = true;
                    }
				this.__ORDER_ITEM_POSITION = value;
                }
            }
        string __ORDER_ITEM_POSITION;
		/// <summary>
		/// Gets or sets the persistent property <c>QUANTITY_PURCHASED</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.v</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>QUANTITY_PURCHASED</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.v</c>. 
		/// </value>
		public decimal QUANTITY_PURCHASED
		{
			get { return this.__QUANTITY_PURCHASED; }
			set
			{
				if (this.__QUANTITY_PURCHASED != value)
				{
					_isDirty = true;
                    }
				this.__QUANTITY_PURCHASED = value;
                }
            }
        decimal __QUANTITY_PURCHASED;
		/// <summary>
		/// Gets or sets the persistent property <c>QUANTITY_BILLED</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.w</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>QUANTITY_BILLED</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.w</c>. 
		/// </value>
		public string QUANTITY_BILLED
		{
			get { return this.__QUANTITY_BILLED; }
			set
			{
				if (this.__QUANTITY_BILLED != value)
				{
					_isDirty = true;
                    }
				this.__QUANTITY_BILLED = value;
                }
            }
        string __QUANTITY_BILLED;
		/// <summary>
		/// Gets or sets the persistent property <c>PART_TOTAL</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.x</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>PART_TOTAL</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.x</c>. 
		/// </value>
		public string PART_TOTAL
		{
			get { return this.__PART_TOTAL; }
			set
			{
				if (this.__PART_TOTAL != value)
				{
					_isDirty = true;
                    }
				this.__PART_TOTAL = value;
                }
            }
        string __PART_TOTAL;
		/// <summary>
		/// Gets or sets the persistent property <c>INSTITUTION</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.y</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>INSTITUTION</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.y</c>. 
		/// </value>
		public string INSTITUTION
		{
			get { return this.__INSTITUTION; }
			set
			{
				if (this.__INSTITUTION != value)
				{
					_isDirty = true;
                    }
				this.__INSTITUTION = value;
                }
            }
        string __INSTITUTION;
		/// <summary>
		/// Gets or sets the persistent property <c>surrogateKey</c> which maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.z</c>.
		/// </summary>
		/// <value>
		/// The persistent property <c>surrogateKey</c> maps to the database column <c>cyvanix_1_5_0_0_welrano_billing_document.z</c>. 
		/// </value>
		public long SurrogateKey
		{
			get { return this.__surrogateKey; }
			set
			{
				if (this.__surrogateKey != value)
				{
					_isDirty = true;
                    }
				this.__surrogateKey = value;
                }
            }
        long __surrogateKey = 0;
        #endregion Persistent Properties

        #region Constructors
        /// <summary>
		/// Constructs a <c>WELRANO_BILLING_DOCUMENT</c> entity.
		/// </summary>
		public WELRANO_BILLING_DOCUMENT()
		{

			_init();
		}

		/// <summary>
		/// Performs common construction initialization.
		/// This method is invoked from all constructors.
		/// </summary>
		protected void _init()
		{

		}
		#endregion Constructors

		#region Transient Metadata
		/// <summary>
		/// The new flag; an entity is new until it is bound from the database.
		/// </summary>
		protected bool _isNew = true;

		/// <summary>
		/// The dirty flag.
		/// </summary>
		protected bool _isDirty;

		/// <summary>
		/// The deleted flag.
		/// </summary>
		protected bool _isDeleted;

		/// <summary>
		/// Gets or sets the <c>IsDirty</c> flag. 
		/// The dirty flag when true indicates that one or more field of the entity require persisting.
		/// </summary>
		/// <value>
		/// The dirty flag 
		/// </value>
		public Boolean IsDirty
		{
			get { return this._isDirty; }
			set { _isDirty = value; }
		}

		/// <summary>
		/// Gets the <c>IsNew</c> flag. 
		/// The given instance is new when this flag is true.
		/// </summary>
		/// <value>
		/// The isNew flag 
		/// </value>
		public Boolean IsNew
		{
			get { return this._isNew; }
		}

		/// <summary>
		/// Gets the <c>IsDeleted</c> flag. 
		/// The instance has been deleted when this flag is true.
		/// </summary>
		/// <value>
		/// The isDeleted flag 
		/// </value>
		public Boolean IsDeleted
		{
			get { return this._isDeleted; }
		}
		#endregion Transient Metadata
		/// <summary>
		/// Gets the primary key of this instance.
		/// </summary>
		/// <returns>The primary key.</returns>
		public Nullable<Int64> _pk()
		{

			// The key is assigned lazily: a zero surrogate key means "not yet assigned", so the
			// first call on a new entity generates an id and stores it. Because of this, Equals,
			// GetHashCode and Merge can change the entity's key as a side effect; after that call
			// the key stays fixed unless something overwrites the field.
			if (this.__surrogateKey == 0)
			{
                this.__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;
		}
		#region Pk Serialization methods
		/// <summary>
		/// Converts the primary key of this entity to a <c>string</c>.
		/// </summary>
		/// <returns>A <c>string</c> representing the primary key.</returns>
		public string KeyToString()
		{
			// Unlike _pk(), this method does not generate a key, so a new entity yields "0".
			return Convert.ToString(this.__surrogateKey);
		}
		#endregion
		#region Helper methods overrides
		/// <summary> 
		/// Performs the equality test for two entities.
		/// Supports comparison <c>WELRANO_BILLING_DOCUMENT</c> to another <c>WELRANO_BILLING_DOCUMENT</c> entity.
		/// </summary>
		/// <param name="that">The that entity</param>
		/// <returns>True if both primary keys are equal</returns>
		public override bool Equals(Object that)
		{
			WELRANO_BILLING_DOCUMENT entity = that as WELRANO_BILLING_DOCUMENT;
			if (entity == null)
			{
				return false;
			}
			Nullable<Int64> _thisId = this._pk();
			Nullable<Int64> _thatId = entity._pk();
			// _pk() never returns null, because it assigns a key when the current one is zero.
			// Comparing two entities that are both new therefore assigns each a generated id as a
			// side effect, and the result depends on those generated ids.
			if (_thisId == null || _thatId == null)
			{
				return false;
			}
			return _thisId.Equals(_thatId);
		}

		/// <summary>
		/// Returns the hashCode for this object.
		/// Defers the hashCode to the primary key of this persistent entity.
		/// </summary>
		/// <returns>The hashCode for the object.</returns>
		public override int GetHashCode()
		{
			try
			{
				// The hash code follows the primary key, so it changes if the key is assigned
				// after the entity has been put into a hash-based collection. Assigning the key
				// before insertion keeps lookups in such collections consistent.
				Nullable<Int64> _pk = this._pk();
				return _pk.GetHashCode();
			}
			catch (System.Exception)
			{
				// This fallback runs only if key generation throws. It hashes the current field
				// value, which is zero for an entity that has no key yet.
				return __surrogateKey.GetHashCode();
			}
		}
		#endregion Helper methods overrides
		#region Helper methods
		/// <summary>
		/// Copies all the fields from the provided entity to this entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void CopyAll(WELRANO_BILLING_DOCUMENT entity)
		{
			// The surrogate key and the flags are not copied here; they are copied by CopyFlags.
			this.__ORDER_ID = entity.__ORDER_ID;
			this.__BILLING_DOCUMENT_ID = entity.__BILLING_DOCUMENT_ID;
			this.__PART_NUMBER = entity.__PART_NUMBER;
			this.__TYPE = entity.__TYPE;
			this.__CATEGORY = entity.__CATEGORY;
			this.__VALUE_NET = entity.__VALUE_NET;
			this.__VALUE_TAX = entity.__VALUE_TAX;
			this.__CUSTOMER_ID = entity.__CUSTOMER_ID;
			this.__DATE_DUE = entity.__DATE_DUE;
			this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
			this.__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
			this.__PAYMENT_CONDITION_ID = entity.__PAYMENT_CONDITION_ID;
			this.__STATUS_DESC = entity.__STATUS_DESC;
			this.__DATE_EMISSION = entity.__DATE_EMISSION;
			this.__INVOICE_ID = entity.__INVOICE_ID;
			this.__VALUE_TOTAL = entity.__VALUE_TOTAL;
			this.__PARTNER_ID = entity.__PARTNER_ID;
			this.__CARRIER_NAME = entity.__CARRIER_NAME;
			this.__STATUS_COLOR_HEX = entity.__STATUS_COLOR_HEX;
			this.__ORDER_ITEM_POSITION = entity.__ORDER_ITEM_POSITION;
			this.__QUANTITY_PURCHASED = entity.__QUANTITY_PURCHASED;
			this.__QUANTITY_BILLED = entity.__QUANTITY_BILLED;
			this.__PART_TOTAL = entity.__PART_TOTAL;
			this.__INSTITUTION = entity.__INSTITUTION;
		}



		/// <summary>
		/// Copies the flags from the provided entity to this entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void CopyFlags(WELRANO_BILLING_DOCUMENT entity)
		{
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
			// The surrogate key is copied together with the flags, so the entity takes over the
			// source's identity.
			this.__surrogateKey = entity.SurrogateKey;
		}
		#endregion Helper methods
		#region Callback methods
		/// <summary>
		/// The registered callback handler.
		/// </summary>
		private static ICallbackHandler _callbackHandler;

		/// <summary>
		/// Registers the callback handler for this entity.
		/// </summary>
		/// <param name="handler">The callback handler.</param>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		/// <summary>
		/// Gets the callback handler for this entity.
		/// </summary>
		/// <returns>The handler.</returns>
		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				// A default handler is registered lazily, so this method never returns null.
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}
		#endregion Callback Methods
		#region Refresh Method
		/// <summary>
		/// Refreshes the entity fields, based on the values in the database.
		/// </summary>
        
		public void Refresh()
		{
			// A new entity has no database row yet, so the refresh is skipped and its in-memory
			// values are kept.
			if (!this._isNew)
			{
				// Load throws ObjectNotFoundException when the row no longer exists. A refresh of
				// a row that has been removed from the database therefore fails instead of leaving
				// the old field values in place.
				WELRANO_BILLING_DOCUMENT entity = WELRANO_BILLING_DOCUMENT.Load(_pk());
				this.CopyAll(entity);
				// CopyFlags also copies the surrogate key loaded from the database. The two flag
				// assignments below then force the refreshed entity into a clean, persisted state,
				// whatever flags the loaded copy held.
				this.CopyFlags(entity); // Note: The _isNew flag is copied, and will be false after this operation
				this._isNew = false;
				this._isDirty = false;
			}
		}
		#endregion Refresh Method

    #region Finders

	/// <summary>
	/// The finder for <c>WELRANO_BILLING_DOCUMENT</c>. 
	/// </summary>
	private static WELRANO_BILLING_DOCUMENT _find(Int64 id, String sql, Boolean findOs, Boolean findNonPending)
	{
		ConnectionWrapper _dbconn = CYVANIXDB.AcquireDBReadConnection();
		IDataReader rs = null;
		int count = 0;
		try
		{
			WELRANO_BILLING_DOCUMENT result = null;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_dbconn, sql))
			{
				CommandUtil.SetLong(_dbconn.GetConnectionProfile(), cmd, "surrogateKey", id);

			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _dbconn.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					// A new instance is bound for every row read, so if several rows share the
					// key, the last one read is returned.
					result = new WELRANO_BILLING_DOCUMENT();
					result.Bind(connProfile, rs);
					count++;
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			return result;
		}
		catch (DataException e)
		{
			// Database errors are wrapped as PersistenceException with code 21012. The read
			// connection is released in the finally block on every path.
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
            CYVANIXDB.ReleaseDBConnection();
		}
	} // find

	/// <summary>
	/// Load an instance from a <c>id</c> or <c>null</c> if not found.
	/// </summary>
	public static WELRANO_BILLING_DOCUMENT Find(Int64 id)
	{
		if (APITrace.IsEnabled)
			APITrace.Log("Begin WELRANO_BILLING_DOCUMENT " + typeof(CYVANIX.WELRANO_BILLING_DOCUMENT).FullName + " -- " + "find(long id)" + " with parameters [" + id + "]");
		// The single "?" parameter is bound to the surrogate key by name as "surrogateKey".
		WELRANO_BILLING_DOCUMENT _ret = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\" from cyvanix_1_5_0_0_welrano_billing_document where \"z\"=?", false, false);
		if (APITrace.IsEnabled)
			APITrace.Log("End WELRANO_BILLING_DOCUMENT " + typeof(CYVANIX.WELRANO_BILLING_DOCUMENT).FullName + " -- " + "find(long id)" + " with parameters [" + id + "]" + " with result [" + _ret + "]");
		return _ret;
	} // find

	#endregion Finders

    #region ResultSet Support Methods

	/// <summary>
	/// The bind method.
	/// </summary>
	protected void Bind(ConnectionProfile profile, IDataReader rs)
	{
		this.__ORDER_ID = ReaderUtil.GetString(profile, rs, "ORDER_ID", 0);
		this.__BILLING_DOCUMENT_ID = ReaderUtil.GetString(profile, rs, "BILLING_DOCUMENT_ID", 1);
		this.__PART_NUMBER = ReaderUtil.GetString(profile, rs, "PART_NUMBER", 2);
		this.__TYPE = ReaderUtil.GetString(profile, rs, "TYPE", 3);
		this.__CATEGORY = ReaderUtil.GetString(profile, rs, "CATEGORY", 4);
		this.__VALUE_NET = ReaderUtil.GetDecimal(profile, rs, "VALUE_NET", 5);
		this.__VALUE_TAX = ReaderUtil.GetDecimal(profile, rs, "VALUE_TAX", 6);
		this.__CUSTOMER_ID = ReaderUtil.GetString(profile, rs, "CUSTOMER_ID", 7);
		this.__DATE_DUE = ReaderUtil.GetNullableDate(profile, rs, "DATE_DUE", 8);
		this.__SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 9);
		this.__DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 10);
		this.__PAYMENT_CONDITION_ID = ReaderUtil.GetString(profile, rs, "PAYMENT_CONDITION_ID", 11);
		this.__STATUS_DESC = ReaderUtil.GetString(profile, rs, "STATUS_DESC", 12);
		this.__DATE_EMISSION = ReaderUtil.GetNullableDate(profile, rs, "DATE_EMISSION", 13);
		this.__INVOICE_ID = ReaderUtil.GetString(profile, rs, "INVOICE_ID", 14);
		this.__VALUE_TOTAL = ReaderUtil.GetDecimal(profile, rs, "VALUE_TOTAL", 15);
		this.__PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 16);
		this.__CARRIER_NAME = ReaderUtil.GetString(profile, rs, "CARRIER_NAME", 17);
		this.__STATUS_COLOR_HEX = ReaderUtil.GetString(profile, rs, "STATUS_COLOR_HEX", 18);
		this.__ORDER_ITEM_POSITION = ReaderUtil.GetString(profile, rs, "ORDER_ITEM_POSITION", 19);
		this.__QUANTITY_PURCHASED = ReaderUtil.GetDecimal(profile, rs, "QUANTITY_PURCHASED", 20);
		this.__QUANTITY_BILLED = ReaderUtil.GetString(profile, rs, "QUANTITY_BILLED", 21);
		this.__PART_TOTAL = ReaderUtil.GetString(profile, rs, "PART_TOTAL", 22);
		this.__INSTITUTION = ReaderUtil.GetString(profile, rs, "INSTITUTION", 23);
		// Binding by ordinal makes this entity the persisted, clean copy of the row, which is why
		// the new and dirty flags are cleared below.
		this.__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 24);  // Key cursor
		this._isNew = false;
		this._isDirty = false;
	} // bind

	/// <summary>
	/// Load an instance from a <c>id</c> or throws an exception <c>PersistenceException</c> if not found.
	/// </summary>
	public static WELRANO_BILLING_DOCUMENT Load(Int64 id)
	{
		WELRANO_BILLING_DOCUMENT entity = Find(id);
		if (entity == null)
		{
			throw new ObjectNotFoundException(22400);
		}
		return entity;
	} // load

	// Nullable keys
	/// <summary>
	/// Find an instance from a <c>Id</c> or <c>null</c> if not found.
	/// </summary>
	public static WELRANO_BILLING_DOCUMENT Find(Nullable<Int64> _id)
	{
		// The cast from a null id throws InvalidOperationException before any database access
		// takes place.
		return Find((long)(_id)); 
	}

	/// <summary>
	/// Load an instance from a <c>Id</c> or throws an exception <c>PersistenceException</c> if not found.
	/// </summary>
	public static WELRANO_BILLING_DOCUMENT Load(Nullable<Int64> _id)
	{
		// As with Find, a null id fails at the cast before the database is queried.
		return Load((long)_id);
	}
	#endregion ResultSet Support Methods
    #region Persistance Methods
    /// <summary>
    /// Saving is not supported for this entity; the call has no effect.
    /// </summary>
    public void Save()
    {
    }

    /// <summary>
    /// Merge system call.
    /// 
    /// </summary>
    /// <param name="entity">The entity to apply.</param>
    /// <returns>The merged entity.</returns>
    public static WELRANO_BILLING_DOCUMENT Merge(WELRANO_BILLING_DOCUMENT entity)
    {
    // The lookup uses _pk(), which generates and stores a key on the incoming entity if it had
    // none. A key that was just generated finds no row, so a fresh instance is created to receive
    // the values.
    WELRANO_BILLING_DOCUMENT result = Find(entity._pk());
    if (result == null)
    {
      result = new CYVANIX.WELRANO_BILLING_DOCUMENT();
    }
    result.CopyAll(entity);
    // CopyFlags copies the incoming surrogate key, so the result takes the incoming entity's
    // identity even when the lookup found no existing row.
    result.CopyFlags(entity);
          // Save has no effect for this entity, so Merge only returns an in-memory copy and
          // nothing is written to the database.
          result.Save();
    return result;
    }
    #endregion Persistance Methods

	#region Adapter Methods
	/// <summary>
	/// Gets the primary <c>SynchronizationGroup</c> to which this entity belongs.
	/// </summary>
	/// <returns>The Synchronization group</returns>
    public static ISynchronizationGroup GetSynchronizationGroup()
	{
        // The group name must match the one used when synchronizing subscriptions in
        // Subscribe_pull.
        return CYVANIXDB.GetSynchronizationGroup("SyncBillingDocument");
	}

    /// <summary>
    /// The metadata for the <c>WELRANO_BILLING_DOCUMENT</c> entity.
    /// </summary>
    private static CYVANIX.intrnl.WELRANO_BILLING_DOCUMENTMetaData META_DATA = new CYVANIX.intrnl.WELRANO_BILLING_DOCUMENTMetaData();
	#endregion Adapter Methods

#region Query Finders
	/// <summary>
	/// Returns the size of the result set for the given <c>query</c>.
	/// </summary>
	/// <param name="query">The query.</param>
	/// 
	public static Int32 GetSize(Query query)
	{

		ConnectionWrapper _db = CYVANIXDB.AcquireDBReadConnection();
		try
		{
			query.SetEntity(META_DATA);
		query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			int result = 0;
			using ( IDbCommand cmd = new DynamicQuery().CreateCommand(_db, query, true))
			{
				using (IDataReader rs = cmd.ExecuteReader())
				{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
					// A count query returns a single row, so one Read is enough before the value
					// is read from column 0.
					ReaderUtil.Read(connProfile, rs);
					result = ReaderUtil.GetInt(connProfile, rs, "count", 0);
				
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, result);
					}
					if (cmd != null)
						cmd.Dispose();
				}
			}
			return result;
		}
		catch (PersistenceException)
		{
			throw;
		}
		finally
		{
            CYVANIXDB.ReleaseDBConnection();
		}

	} // getSize

	/// <summary>
	/// Returns a typed <c>GenericList</c> of <c>WELRANO_BILLING_DOCUMENT</c>, populated from the <c>GenericResult</c> of the specified <c>query</c>.
	/// </summary>
	/// <param name="query">The Query instance.</param>
	//
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindWithQuery(Query query)
	{
		ConnectionWrapper _db = CYVANIXDB.AcquireDBReadConnection();
		try
		{
			query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);

			int count = 0;
			GenericList<WELRANO_BILLING_DOCUMENT> result = new GenericList<WELRANO_BILLING_DOCUMENT>();
			// A query with Take equal to 0 returns an empty list without touching the database.
			// The connection acquired above is still released by the finally block.
			if (query.Take == 0)
			{
				return result;
			}
			using (IDbCommand cmd = (new DynamicQuery()).CreateCommand(_db, query))
			{
				using (IDataReader rs = cmd.ExecuteReader())
				{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
					while (ReaderUtil.Read(connProfile, rs))
					{
						WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
						next.Bind(connProfile, rs);
						result.Add(next);
						count++;
					}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
				}
			}
			return result;
		}
		catch (PersistenceException)
		{
			throw;
		}
		finally
		{
            CYVANIXDB.ReleaseDBConnection();
		}

	} // findWithQuery
#endregion Query Finders
#region Finders

	// findAll
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT; all records of page defined as skip/take.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindAll(int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			// The column order in this SELECT must match the ordinal positions read in Bind, from
			// 0 for "a" up to 24 for "z". The list has no "k" column, so the letters do not line
			// up with the positions after "j".
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x" + "";
			// TOP and START AT are built from the caller's integers. With the default overload
			// this reads up to 1000000 rows starting at the first row. A take of 0 is passed
			// through as TOP 0 and is not returned early, unlike FindWithQuery.
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				using (rs = cmd.ExecuteReader())
				{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
					{
						WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
						next.Bind(connProfile, rs);
						count++;
						list.Add(next);
					}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findAll

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findAll.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindAll()
	{
		// The default overload reads at most 1000000 rows.
		return FindAll(0, 1000000);
	} // findAll

	// findByBILLING_DOCUMENT_ID
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByBILLING_DOCUMENT_ID
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="BILLING_DOCUMENT_ID">The BILLING_DOCUMENT_ID to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByBILLING_DOCUMENT_ID(string BILLING_DOCUMENT_ID, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"b\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "BILLING_DOCUMENT_ID", BILLING_DOCUMENT_ID);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findByBILLING_DOCUMENT_ID

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByBILLING_DOCUMENT_ID.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByBILLING_DOCUMENT_ID(string BILLING_DOCUMENT_ID)
	{
		return FindByBILLING_DOCUMENT_ID(BILLING_DOCUMENT_ID, 0, 1000000);
	} // findByBILLING_DOCUMENT_ID

	// findByPART_NUMBER
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByPART_NUMBER
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="PART_NUMBER">The PART_NUMBER to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByPART_NUMBER(string PART_NUMBER, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"c\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "PART_NUMBER", PART_NUMBER);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findByPART_NUMBER

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByPART_NUMBER.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByPART_NUMBER(string PART_NUMBER)
	{
		return FindByPART_NUMBER(PART_NUMBER, 0, 1000000);
	} // findByPART_NUMBER

	// findBySALES_ORGANIZATION_ID
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findBySALES_ORGANIZATION_ID
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="SALES_ORGANIZATION_ID">The SALES_ORGANIZATION_ID to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"j\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findBySALES_ORGANIZATION_ID

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findBySALES_ORGANIZATION_ID.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
	{
		return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
	} // findBySALES_ORGANIZATION_ID

	// findByDISTRIBUTION_CHANNEL_ID
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByDISTRIBUTION_CHANNEL_ID
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="DISTRIBUTION_CHANNEL_ID">The DISTRIBUTION_CHANNEL_ID to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"l\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findByDISTRIBUTION_CHANNEL_ID

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByDISTRIBUTION_CHANNEL_ID.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID)
	{
		return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
	} // findByDISTRIBUTION_CHANNEL_ID

	// findByPARTNER_ID
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByPARTNER_ID
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="PARTNER_ID">The PARTNER_ID to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByPARTNER_ID(string PARTNER_ID, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"r\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findByPARTNER_ID

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByPARTNER_ID.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByPARTNER_ID(string PARTNER_ID)
	{
		return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
	} // findByPARTNER_ID

	// findByPrimaryKey
	/// <summary>
	/// Gets a result set instance of WELRANO_BILLING_DOCUMENT for findByPrimaryKey.
	/// </summary>
	/// <returns> WELRANO_BILLING_DOCUMENT</returns>
	public static WELRANO_BILLING_DOCUMENT FindByPrimaryKey(string BILLING_DOCUMENT_ID, string PART_NUMBER, string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string PARTNER_ID)
	{
		WELRANO_BILLING_DOCUMENT entity = null;
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			// All five key columns are compared with equality. If several rows match, each one is
			// bound in turn and the last row read is the one returned; if no row matches, null is
			// returned.
			String sqlStatement =  "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"b\" = ? AND x.\"c\" = ? AND x.\"j\" = ? AND x.\"l\" = ? AND x.\"r\" = ?";
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "BILLING_DOCUMENT_ID", BILLING_DOCUMENT_ID);
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "PART_NUMBER", PART_NUMBER);
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
				using (rs = cmd.ExecuteReader())
				{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
					while (ReaderUtil.Read(connProfile, rs))
					{
						WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
						next.Bind(connProfile, rs);
						count++;
						entity = next;
					}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
				}
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return entity;
	} // findByPrimaryKey

	// findByCustomerID
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByCustomerID
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="CUSTOMER_ID">The CUSTOMER_ID to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByCustomerID(string CUSTOMER_ID, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"h\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findByCustomerID

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByCustomerID.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByCustomerID(string CUSTOMER_ID)
	{
		return FindByCustomerID(CUSTOMER_ID, 0, 1000000);
	} // findByCustomerID

	// findByCustomerIDAndStatus
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByCustomerIDAndStatus
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="CUSTOMER_ID">The CUSTOMER_ID to search for.</param>
	/// <param name="STATUS_DESC">The STATUS_DESC to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByCustomerIDAndStatus(string CUSTOMER_ID, string STATUS_DESC, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"h\" = ? AND x.\"n\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID);
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "STATUS_DESC", STATUS_DESC);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findByCustomerIDAndStatus

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByCustomerIDAndStatus.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByCustomerIDAndStatus(string CUSTOMER_ID, string STATUS_DESC)
	{
		return FindByCustomerIDAndStatus(CUSTOMER_ID, STATUS_DESC, 0, 1000000);
	} // findByCustomerIDAndStatus

	// findByStatus
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByStatus
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="STATUS">The STATUS to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByStatus(string STATUS, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"n\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "STATUS", STATUS);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findByStatus

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByStatus.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByStatus(string STATUS)
	{
		return FindByStatus(STATUS, 0, 1000000);
	} // findByStatus

	// findInPeriodOfDateDue
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findInPeriodOfDateDue
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="DATE_DUE">The DATE_DUE to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindInPeriodOfDateDue(Nullable<DateTime> DATE_DUE, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			// Column "i" is compared for equality with the given date, so only rows with that
			// exact value match. A null argument is bound through SetNullableDate.
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"i\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetNullableDate(_db.GetConnectionProfile(), cmd, "DATE_DUE", DATE_DUE);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findInPeriodOfDateDue

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findInPeriodOfDateDue.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindInPeriodOfDateDue(Nullable<DateTime> DATE_DUE)
	{
		return FindInPeriodOfDateDue(DATE_DUE, 0, 1000000);
	} // findInPeriodOfDateDue

	// findByValueTotalLessEqualThan
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByValueTotalLessEqualThan
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="VALUE_TOTAL">The VALUE_TOTAL to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByValueTotalLessEqualThan(decimal VALUE_TOTAL, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			// The comparison here is equality on column "q", so only rows whose total exactly
			// equals the argument are returned.
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"q\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetDecimal(_db.GetConnectionProfile(), cmd, "VALUE_TOTAL", VALUE_TOTAL);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findByValueTotalLessEqualThan

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByValueTotalLessEqualThan.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByValueTotalLessEqualThan(decimal VALUE_TOTAL)
	{
		return FindByValueTotalLessEqualThan(VALUE_TOTAL, 0, 1000000);
	} // findByValueTotalLessEqualThan

	// findByPARTNER_ID_INDEX
	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByPARTNER_ID_INDEX
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	/// <param name="PARTNER_ID">The PARTNER_ID to search for.</param>
	//
	/// <param name="skip">The number of initial results to be skip.</param>
	/// <param name="take">The number of results to be returned.</param>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByPARTNER_ID_INDEX(string PARTNER_ID, int skip, int take)
	{
		// skip is zero-based for callers, "start at" is one-based.
		skip = skip+1;
		GenericList<WELRANO_BILLING_DOCUMENT> list = new GenericList<WELRANO_BILLING_DOCUMENT>();
		IDataReader rs = null;
		int count = 0;
		ConnectionWrapper _db = null;
		try
		{
			_db = CYVANIXDB.AcquireDBReadConnection();
			// This runs the same query on column "r" as FindByPARTNER_ID.
			String sqlStatement =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_billing_document\" x WHERE x.\"r\" = ?" + "";
			sqlStatement = "select top " + take + " start at " + skip + " " + sqlStatement;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_db, sqlStatement))
			{
				CommandUtil.SetString(_db.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
			using (rs = cmd.ExecuteReader())
			{
					ConnectionProfile connProfile = _db.GetConnectionProfile();
                    while (ReaderUtil.Read(connProfile, rs))
				{
					WELRANO_BILLING_DOCUMENT next = new WELRANO_BILLING_DOCUMENT();
					next.Bind(connProfile, rs);
					count++;
            list.Add(next);
				}
					if (rs != null)
					{
						ReaderUtil.Close(connProfile, rs, count);
					}
					if (cmd != null)
					{
						cmd.Dispose();
					}
            }
			}
			sqlStatement =  null;
		}
		catch (DataException e)
		{
			throw new PersistenceException(21012, e.ToString(), e);
		}
		finally
		{
			if (_db != null)
			{
                CYVANIXDB.ReleaseDBConnection();
			}
		}
		return list;
	} // findByPARTNER_ID_INDEX

	/// <summary>
	/// Gets a result set (GenericList) of WELRANO_BILLING_DOCUMENT for findByPARTNER_ID_INDEX.
	/// </summary>
	/// <returns>List of WELRANO_BILLING_DOCUMENT</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> FindByPARTNER_ID_INDEX(string PARTNER_ID)
	{
		return FindByPARTNER_ID_INDEX(PARTNER_ID, 0, 1000000);
	} // findByPARTNER_ID_INDEX

#endregion Finders
#region Pull Synchronization Methods

	/// <summary>
	/// Creates or updates the pull subscription of the given user without synchronizing.
	/// </summary>
	/// <param name="_username">The user of the subscription.</param>
	/// <param name="PARTNER_ID">The partner id of the subscription.</param>
	//    
 	internal static void Subscribe_pull(string _username, string PARTNER_ID)
	{
		// Passing sync as false only stores the subscription change; no synchronization runs and
		// the RemoteId check is skipped.
		Subscribe_pull(false, _username, PARTNER_ID);
	}

	/// <summary>
	/// Handles the call to <c>Subscribe_pull</c>.
	/// Synchronizes the subscription, if necessary, by invoking <c>CYVANIXDB.Synchronize</c>.
	/// The latter only occurs when the method is called with <c>sync=true</c> and the subscription changed.
	/// </summary>
	/// <param name="sync">The synchronization flag.</param>
	/// <param name="_username">The user of the subscription.</param>
	/// <param name="PARTNER_ID">The partner id of the subscription.</param>
	//
	private static void Subscribe_pull(bool sync, string _username, string PARTNER_ID)
	{
		// First, the current subscription is fetched
		CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq sub = 
			    CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.FindSub(_username, PARTNER_ID);
		// A subscription that exists but is flagged as deleted is treated the same as a missing
		// one, and a fresh record is created in its place instead of reviving the deleted record.
		if (sub == null || sub.IsDeleted)
		{

		    // There is no current subscription
		    sub = new CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq();
		    sub.Username = _username;
	
		}
		// The subscriptions params are set
		sub.PARTNER_IDParam = PARTNER_ID;

		
		
		// The record is saved only when the parameter assignment above changed it, or when it was
		// just created. Calling this again with the same partner id writes nothing and does not
		// synchronize.
		if (sub.IsDirty || sub.IsNew)
		{
			sub.Save();
	

			if(sync)
			{
				// Apply subscription changes
				CYVANIXDB.Synchronize("SyncBillingDocument");
				// The subscription is read again after synchronizing, so the check below sees the
				// RemoteId value stored by the synchronization, not the stale instance saved
				// before it.
				sub = CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.FindSub(_username, PARTNER_ID);

			}
		}

		// Checks whether the subscription is consistent with the generator
		if(sync && sub.RemoteId == null)
		{
			// When a synchronization is requested, the subscription must end up with a remote id.
			// Without one the call fails with error code 23501 and asks for the key generator to
			// be populated first.
			throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
		}
	}

	/// <summary>
	/// Unsubscribes this entity from synchronization.
	/// Use with caution.
	/// Executing this method deletes all pull subscriptions of this entity.
	/// </summary>
	internal static void Unsubscribe_all_pull()
	{
		GenericList<CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq> subs = CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.FindAll();
		foreach (CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq sub in subs)
		{
			// Every stored subscription is deleted, whatever its user, because FindAll is not
			// filtered.
			sub.Delete();              
		}
	}
#endregion Pull Synchronization Methods
#region String Subscription Wrapper Methods

	/// <summary>
	/// Gets all existing subscriptions.
	/// </summary>
	/// <returns>The subscriptions.</returns>
	public static Sybase.Collections.GenericList<WELRANO_BILLING_DOCUMENTSubscription> GetSubscriptions()
	{
		Sybase.Collections.GenericList<WELRANO_BILLING_DOCUMENTSubscription> subscriptions = 
			new Sybase.Collections.GenericList<WELRANO_BILLING_DOCUMENTSubscription>();

		GenericList<CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq> welranoSubscriptions =
			CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.FindAll();

		// All PQ records are scanned
  		foreach(CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq welranoSubsciption in welranoSubscriptions)
		{
			WELRANO_BILLING_DOCUMENTSubscription subscription = new WELRANO_BILLING_DOCUMENTSubscription();
			// Only the partner id is copied into the returned subscription; the username is not
			// included.
			subscription.PARTNER_ID = welranoSubsciption.PARTNER_IDParam;
			subscriptions.Add(subscription);
		}

		return subscriptions;
	}

	/// <summary>
	/// Adds a new subscription.
	/// </summary>
	/// <param name="subscription">The subscription to add.</param>
	/// 
	public static void AddSubscription(WELRANO_BILLING_DOCUMENTSubscription subscription)
	{

		// The method applies to the current user
		string username = CYVANIXDB.GetSyncUsername();

		if (APITrace.IsEnabled)
			APITrace.Log("Begin " + typeof(CYVANIX.WELRANO_BILLING_DOCUMENT).FullName
				+ " -- void AddSubscription(CYVANIX.WELRANO_BILLING_DOCUMENTSubscription " +
				"subscription) [subscription=WELRANO_BILLING_DOCUMENT" +
				"|username=" + username +
					"|" + "PARTNER_ID" + "=" + subscription.PARTNER_ID +
				"]"
			);
		// Each user and partner id pair gets at most one subscription record. Adding a pair that
		// already exists is a no-op and is only traced.
		if (CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.FindSub(username, subscription.PARTNER_ID) == null)
		{
			// As the subscription does not exist, a new subscription is created
			new CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq()
			{
				// Sets the current user
				Username = username,
				// Sets the subscription parameters

					PARTNER_IDParam = subscription.PARTNER_ID
			}.Save(); 
            
			if (APITrace.IsEnabled)
				APITrace.Log("End " + typeof(CYVANIX.WELRANO_BILLING_DOCUMENT).FullName
				+ " -- void AddSubscription(CYVANIX.WELRANO_BILLING_DOCUMENTSubscription " +
				"subscription) [subscription=WELRANO_BILLING_DOCUMENT" +
				"|username=" + username +
				" result [success]"
				);	
		}else
		{
			// The subscription is already there: nothing to be done
			if (APITrace.IsEnabled)
				APITrace.Log("End " + typeof(CYVANIX.WELRANO_BILLING_DOCUMENT).FullName
				+ " -- void AddSubscription(CYVANIX.WELRANO_BILLING_DOCUMENTSubscription " +
				"subscription) [subscription=WELRANO_BILLING_DOCUMENT" +
				"|username=" + username +
				" result [subscription already exists]"
				);	
		}
	}

	/// <summary>
	/// Removes an existing subscription.
	/// </summary>
	/// <param name="subscription">The subscription to remove.</param>

	public static void RemoveSubscription(WELRANO_BILLING_DOCUMENTSubscription subscription)
	{
		// The method applies to the current user		
		string username = CYVANIXDB.GetSyncUsername();
		if ( APITrace.IsEnabled )
			APITrace.Log("Begin " + typeof( CYVANIX.WELRANO_BILLING_DOCUMENT).FullName
				+ " -- void RemoveSubscription(CYVANIX.WELRANO_BILLING_DOCUMENTSubscription subscription)"  +
				" [subscription=WELRANO_BILLING_DOCUMENT" +
			  	"|username=" + username +
				"|" + "PARTNER_ID" + "=" + subscription.PARTNER_ID +
				"]"
			);
		// Searches for the current subscription
		CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq sub = 
			CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.FindSub(username, subscription.PARTNER_ID);

		// Removing a subscription that does not exist is not an error; the outcome is only traced.
		if (sub != null)
		{
  			// The subscription is deleted
			sub.Delete();
			if ( APITrace.IsEnabled )
				APITrace.Log("End " + typeof( CYVANIX.WELRANO_BILLING_DOCUMENT).FullName
			  		+ " -- void RemoveSubscription(CYVANIX.WELRANO_BILLING_DOCUMENTSubscription subscription)"  +
				  	" [subscription=WELRANO_BILLING_DOCUMENT" +
			  		"|username=" + username +
					" result [success]"
			  	);
		}else
		{
			// There is no subscription: there is nothing to be done
			if ( APITrace.IsEnabled )
				APITrace.Log("End " + typeof( CYVANIX.WELRANO_BILLING_DOCUMENT).FullName
			  		+ " -- void RemoveSubscription(CYVANIX.WELRANO_BILLING_DOCUMENTSubscription subscription)"  +
				  	" [subscription=WELRANO_BILLING_DOCUMENT" +
			  		"|username=" + username +
					" result [subscription not found]"
			  	);
		}
	}
#endregion String Subscription Wrapper Methods
#region Synchronization BusinessObject

	internal static WELRANO_BILLING_DOCUMENTSynchronizationParameters _sp = null;

	[System.Obsolete("The method is obsolete.")]
	internal static WELRANO_BILLING_DOCUMENTSynchronizationParameters GetSynchronizationParameters()
	{
		Type lockType = typeof(WELRANO_BILLING_DOCUMENT);
		// The lock is held on the type object, which is shared by every caller in the process, so
		// that concurrent callers do not load or create the cached parameters at the same time.
		System.Threading.Monitor.Enter(lockType);
		try
		{
			// The cached parameters are reloaded when the sync user changes. Parameters cached
			// with a null User_sp are not reloaded by this check.
			if(_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)) )
			{
				_sp = WELRANO_BILLING_DOCUMENTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
			}
			if (_sp == null || _sp.IsDeleted)
			{
				_sp = new WELRANO_BILLING_DOCUMENTSynchronizationParameters();

			}
		}
		finally
		{
			System.Threading.Monitor.Exit(lockType);
		}
		// The Sync Parameter instance is returned
		return _sp;
	}

	public static WELRANO_BILLING_DOCUMENTSynchronizationParameters SynchronizationParameters
	{
		get{return GetSynchronizationParameters();}
	}
#endregion Synchronization BusinessObject

    /// <summary>
    /// Gets the list of log records for this entity
    /// </summary>
    public GenericList<ILogRecord> GetLogRecords()
    {
        // Log records are looked up by the surrogate key as a string. An entity without a key uses
        // "0", since KeyToString does not assign one.
        return LogRecordImpl.FindByEntity("WELRANO_BILLING_DOCUMENT", this.KeyToString());
    }
    #region Not Implemented Operations

	/// <summary>
	/// Attention: This method is not implemented.
	/// Attention: It has been provided to avoid compilation issues.
	/// Attention: Using this method will throw an unconditional exception of type <see cref="Sybase.Persistence.NoSuchOperationException">NoSuchOperationException</see>.
	/// </summary>
	///
	public void Create()
	{
		// Creating entities is not supported for this type; the call always throws error code
		// 22300.
		throw new NoSuchOperationException(22300);
	}
	/// <summary>
	/// Attention: This method is not implemented.
	/// Attention: It has been provided to avoid compilation issues.
	/// Attention: Using this method will throw an unconditional exception of type <see cref="Sybase.Persistence.NoSuchOperationException">NoSuchOperationException</see>.
	/// </summary>
	///
	public void Update()
	{
		// Updating entities is not supported for this type; the call always throws error code
		// 22300.
		throw new NoSuchOperationException(22300);
	}

	/// <summary>
	/// Attention: This method is not implemented.
	/// Attention: It has been provided to avoid compilation issues.
	/// Attention: Using this method will throw an unconditional exception of type <see cref="Sybase.Persistence.NoSuchOperationException">NoSuchOperationException</see>.
	/// </summary>
	///
	public void Delete()
	{
		// Deleting entities is not supported for this type; the call always throws error code
		// 22300.
		throw new NoSuchOperationException(22300);
	}
    #endregion Not Implemented Operations

	/// <summary>
	/// <c>__fromJSON</c> delegated method implementation.
 	/// </summary>		
	/// <param name="_json"><c>Json</c> to convert to entity.</param>
	/// <returns>The instance of entity</returns>
    public static WELRANO_BILLING_DOCUMENT __fromJSON(Object _json)
	{
		return FromJSON(_json);
	}

	/// <summary>
	/// <c>FromJSON</c>.
	/// Converts a JSON object to an entity.
	/// </summary>
	/// <param name="_json">The JSON object to convert.</param>
	/// <returns>The entity.</returns>
	internal static WELRANO_BILLING_DOCUMENT FromJSON(Object _json)
	{
		if (_json == null) return null;

		WELRANO_BILLING_DOCUMENT _object = new WELRANO_BILLING_DOCUMENT();
		// The cast throws InvalidCastException if the argument is not null and is not a
		// JsonObject.
		_object._fromJSON ( (JsonObject) _json);
		return _object;
	}

	/// <summary>
	///  Converts a Json object to an object.
	/// </summary>
	/// <param name="_json">Json to create a object from.</param>
	internal void _fromJSON(JsonObject _json)
	{

		this.__ORDER_ID  = _json.GetString("ORDER_ID");
		this.__BILLING_DOCUMENT_ID  = _json.GetString("BILLING_DOCUMENT_ID");
		this.__PART_NUMBER  = _json.GetString("PART_NUMBER");
		this.__TYPE  = _json.GetString("TYPE");
		this.__CATEGORY  = _json.GetString("CATEGORY");
		this.__VALUE_NET  = _json.GetDecimal("VALUE_NET");
		this.__VALUE_TAX  = _json.GetDecimal("VALUE_TAX");
		this.__CUSTOMER_ID  = _json.GetString("CUSTOMER_ID");
		this.__DATE_DUE  = _json.GetNullableDate("DATE_DUE");
		this.__SALES_ORGANIZATION_ID  = _json.GetString("SALES_ORGANIZATION_ID");
		this.__DISTRIBUTION_CHANNEL_ID  = _json.GetString("DISTRIBUTION_CHANNEL_ID");
		this.__PAYMENT_CONDITION_ID  = _json.GetString("PAYMENT_CONDITION_ID");
		this.__STATUS_DESC  = _json.GetString("STATUS_DESC");
		this.__DATE_EMISSION  = _json.GetNullableDate("DATE_EMISSION");
		this.__INVOICE_ID  = _json.GetString("INVOICE_ID");
		this.__VALUE_TOTAL  = _json.GetDecimal("VALUE_TOTAL");
		this.__PARTNER_ID  = _json.GetString("PARTNER_ID");
		this.__CARRIER_NAME  = _json.GetString("CARRIER_NAME");
		this.__STATUS_COLOR_HEX  = _json.GetString("STATUS_COLOR_HEX");
		this.__ORDER_ITEM_POSITION  = _json.GetString("ORDER_ITEM_POSITION");
		this.__QUANTITY_PURCHASED  = _json.GetDecimal("QUANTITY_PURCHASED");
		this.__QUANTITY_BILLED  = _json.GetString("QUANTITY_BILLED");
		this.__PART_TOTAL  = _json.GetString("PART_TOTAL");
		this.__INSTITUTION  = _json.GetString("INSTITUTION");
		// A missing surrogateKey or "_op" is left to JsonObject to handle; this method performs no
		// checks of its own.
		this.__surrogateKey  = _json.GetLong("surrogateKey");

		// The "_op" character carries the entity state across the JSON boundary, the reverse of
		// the mapping in _toJSON. 'C' marks the entity new, 'U' dirty and 'D' deleted. Any other
		// character, including 'N', clears all three flags.
		char op = _json.GetChar("_op");
		this._isNew     = (op == 'C');
		this._isDirty   = (op == 'U');
		this._isDeleted = (op == 'D');
	}

	/// <summary>
	/// __toJson
 	/// </summary>		
	/// <param name="_object">object to convert to <c>JSON</c>.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	public static JsonObject __toJSON(WELRANO_BILLING_DOCUMENT _object)
	{
		return ToJSON(_object);
	}

	/// <summary>
	/// __toJSON
 	/// </summary>		
	/// <param name="_object">object to convert to <c>JSON</c>.</param>
	/// <param name="_includeBigAttribute">Whether to include big attributes on the packaged JSON instance..</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	public static JsonObject __toJSON(WELRANO_BILLING_DOCUMENT _object, bool _includeBigAttribute)
	{
		if( _includeBigAttribute ) 
			return ToJSON(_object);
		else
			return ToJSONWithoutBigAttribute(_object);
	}

	/// <summary>
	/// ToJSONWithoutUserAttributes
	/// </summary>		
	/// <param name="_object">object to convert to <c>JSON</c>.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_BILLING_DOCUMENT _object)
	{
		// All three flags are false here: the object graph is not built, and both big attributes
		// and user attributes are left out.
		return WELRANO_BILLING_DOCUMENT.ToJSON(_object, 
		false,
		false,
		false);
	}

	/// <summary>
	/// ToJSONWitouthBigAttribute
	/// </summary>		
	/// <param name="_object">object to convert to <c>JSON</c>.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_BILLING_DOCUMENT _object)
	{
		return WELRANO_BILLING_DOCUMENT.ToJSON(_object, 
		false,
		false);
	}
	/// <summary>
	/// ToJSON 
	/// </summary>		
	/// <param name="_object">object to convert to <c>JSON</c>.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal static JsonObject ToJSON(WELRANO_BILLING_DOCUMENT _object)
	{
		// The shorter overloads default to building no graph and including both big attributes and
		// user attributes.
		return WELRANO_BILLING_DOCUMENT.ToJSON(_object, 
		false);
	}

	/// <summary>
	/// ToJSON
	/// </summary>		
	/// <param name="_object">object to convert to <c>JSON</c>.</param>
	/// <param name="__buildGraph">Whether to build the complete object graph.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal static JsonObject ToJSON(WELRANO_BILLING_DOCUMENT _object, bool __buildGraph)
	{
		return WELRANO_BILLING_DOCUMENT.ToJSON(_object, __buildGraph, true);
	}

	/// <summary>
	/// ToJSON
	/// </summary>		
	/// <param name="_object">object to convert to <c>JSON</c>.</param>
	/// <param name="__buildGraph">Whether to build the complete object graph.</param>
	/// <param name="_includeBigAttribute">Whether to include big attributes on the packaged JSON instance.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal static JsonObject ToJSON(WELRANO_BILLING_DOCUMENT _object, bool __buildGraph, bool _includeBigAttribute)
	{
		return WELRANO_BILLING_DOCUMENT.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	/// <summary>
	/// ToJSON
	/// </summary>		
	/// <param name="_object">object to convert to <c>JSON</c>.</param>
	/// <param name="__buildGraph">Whether to build the complete object graph.</param>
	/// <param name="_includeBigAttribute">Whether to include big attributes on the packaged JSON instance.</param>
	/// <param name="_includeUserAttributes">Whether to include user attributes on the packaged JSON instance.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal static JsonObject ToJSON(WELRANO_BILLING_DOCUMENT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		if (_object == null) return null;
		return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
	}

	/// <summary>
	/// _toJSON 
	/// </summary>		
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal JsonObject _toJSON()
	{
		// The parameterless conversion includes both big attributes and user attributes and does
		// not build the graph.
		return _toJSON(false, true, true);
	}

	/// <summary>
	/// _toJSON 
	/// </summary>		
	/// <param name="__buildGraph">Whether to build the complete object graph.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal JsonObject _toJSON(bool __buildGraph)
	{
		return _toJSON(__buildGraph, true, true);
	}

	/// <summary>
	/// _toJSON
	/// </summary>		
	/// <param name="__buildGraph">Whether to build the complete object graph.</param>
	/// <param name="_includeBigAttribute">Whether to include big attributes on the packaged JSON instance.</param>
	/// <param name="_includeUserAttributes">Whether to include user attributes on the packaged JSON instance.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
	{
		// The legacy-format flag is always false on this path.
		return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
	}

	/// <summary>
	/// _toJSON
	/// </summary>		
	/// <param name="__buildGraph">Whether to build the complete object graph.</param>
	/// <param name="_includeBigAttribute">Whether to include big attributes on the packaged JSON instance.</param>
	/// <param name="_includeUserAttributes">Whether to include user attributes on the packaged JSON instance.</param>
	/// <param name="_isOldJson">Whether the legacy JSON format is requested.</param>
	/// <returns>The conversion <c>JSON</c> object.</returns>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
		JsonObject _json = new JsonObject();

		// Only one state is encoded, checked in the order new, dirty, deleted. A new entity that
		// has also been edited is therefore sent as 'C', and a dirty entity that is also deleted
		// is sent as 'U'. Each flag set on its own maps to 'C', 'U' or 'D', and 'N' means no flag
		// is set.
		char op = 'N';
		if (IsNew)          op = 'C';
		else if (IsDirty)   op = 'U';
		else if (IsDeleted) op = 'D';
		_json.Put("_op", op);

		_json.Put("ORDER_ID", ORDER_ID);
		_json.Put("BILLING_DOCUMENT_ID", BILLING_DOCUMENT_ID);
		_json.Put("PART_NUMBER", PART_NUMBER);
		_json.Put("TYPE", TYPE);
		_json.Put("CATEGORY", CATEGORY);
		_json.Put("VALUE_NET", VALUE_NET);
		_json.Put("VALUE_TAX", VALUE_TAX);
		_json.Put("CUSTOMER_ID", CUSTOMER_ID);
		// Dates are written as strings through DateUtil.ToString, while _fromJSON reads them back
		// with GetNullableDate.
		_json.Put("DATE_DUE", com.sybase.afx.util.DateUtil.ToString(DATE_DUE));
		_json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
		_json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
		_json.Put("PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
		_json.Put("STATUS_DESC", STATUS_DESC);
		_json.Put("DATE_EMISSION", com.sybase.afx.util.DateUtil.ToString(DATE_EMISSION));
		_json.Put("INVOICE_ID", INVOICE_ID);
		_json.Put("VALUE_TOTAL", VALUE_TOTAL);
		_json.Put("PARTNER_ID", PARTNER_ID);
		_json.Put("CARRIER_NAME", CARRIER_NAME);
		_json.Put("STATUS_COLOR_HEX", STATUS_COLOR_HEX);
		_json.Put("ORDER_ITEM_POSITION", ORDER_ITEM_POSITION);
		_json.Put("QUANTITY_PURCHASED", QUANTITY_PURCHASED);
		_json.Put("QUANTITY_BILLED", QUANTITY_BILLED);
		_json.Put("PART_TOTAL", PART_TOTAL);
		_json.Put("INSTITUTION", INSTITUTION);
		_json.Put("surrogateKey", SurrogateKey);

		return _json;
	}

	#region Json SUP Converters for package
	/// <summary>
	/// <c>__fromJSONList</c> delegated method implementation.
	/// </summary>		
	/// <param name="__array"> An JsonArray to unpack into a Generic List.</param>
	/// <returns>The converted Generic List.</returns>
	public static GenericList<WELRANO_BILLING_DOCUMENT> __fromJSONList(Object __array)
	{
		return FromJSONList(__array);
	}

	/// <summary>
	/// <c>__toJSONList</c> delegated method implementation.
	/// </summary>		
	/// <param name="__array"> GenericList to convert into a JsonArray.</param>
	/// <returns>The Converted JSON array.</returns>
	public static JsonArray __toJSONList(GenericList<WELRANO_BILLING_DOCUMENT> __array)
	{
		return ToJSONList(__array);
	}

	/// <summary>
	/// FromJSONList 
	/// </summary>		
	/// <param name="__array">JsonArray to unpack into a Generic List.</param>
	/// <returns>The converted GenericList.</returns>
	internal static GenericList<WELRANO_BILLING_DOCUMENT> FromJSONList(Object __array)
	{
		// A non-null argument that is not a JsonArray throws at this cast, and each element must
		// be a JsonObject.
		JsonArray _array = (JsonArray)__array;
		if (_array == null) return null;

		GenericList<WELRANO_BILLING_DOCUMENT> _list = new GenericList<WELRANO_BILLING_DOCUMENT>(_array.Count);
		foreach (Object _object in _array)
		{
			// Each element goes through FromJSON, so a null element adds a null entry to the list.
			_list.Add(WELRANO_BILLING_DOCUMENT.FromJSON((JsonObject)_object));
	 	}
		return _list;
	}

	/// <summary>
	/// ToJSONList
	/// </summary>		
	/// <param name="_list">Generic to convert into a JsonArray.</param>
	/// <returns>The Converted JSON array.</returns>
	internal static JsonArray ToJSONList(GenericList<WELRANO_BILLING_DOCUMENT> _list)
	{
		return ToJSONList(_list, false);
	}

	/// <summary>
	/// ToJSONListWithoutBigAttribute
	/// </summary>		
	/// <param name="_list">Generic to convert into a JsonArray.</param>
	/// <returns>The Converted JSON array.</returns>
	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_BILLING_DOCUMENT> _list)
	{
		return ToJSONList(_list, false, false);
	}

	/// <summary>
	/// ToJSONList
	/// </summary>		
	/// <param name="_list">Generic to convert into a JsonArray.</param>
	/// <param name="__buildGraph">Whether to build the complete object graph.</param>
	/// <returns>The Converted JSON array.</returns>
	internal static JsonArray ToJSONList(GenericList<WELRANO_BILLING_DOCUMENT> _list, bool __buildGraph)
	{
		return ToJSONList(_list, __buildGraph, true);
	}

	/// <summary>
	/// ToJSONList
	/// </summary>		
	/// <param name="_list">Generic to convert into a JsonArray.</param>
	/// <param name="__buildGraph">Whether to build the complete object graph.</param>
	/// <param name="__includeBig">Whether to include big attributes.</param>
	/// <returns>The Converted JSON array.</returns>
	internal static JsonArray ToJSONList(GenericList<WELRANO_BILLING_DOCUMENT> _list, bool __buildGraph, bool __includeBig)
	{
		if (_list == null) return null;

		JsonArray _array = new JsonArray(_list.Count);
		foreach (WELRANO_BILLING_DOCUMENT _object in _list)
		{
			// A null element in the list produces a null entry in the array, because ToJSON
			// returns null for a null entity.
			_array.Add(WELRANO_BILLING_DOCUMENT.ToJSON(_object, __buildGraph, __includeBig));
		}
		return _array;
	}
	#endregion 
}
}
