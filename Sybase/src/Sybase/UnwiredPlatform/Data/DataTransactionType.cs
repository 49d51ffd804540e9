using System;

namespace Sybase.UnwiredPlatform.Data
{
	/// <summary>
	/// Indicates the type of a data transaction.
	/// </summary>
	public sealed class DataTransactionType
	{
		/// <summary>
		/// The TransactionType.  If you add to this enumeration, add to Parse and
		/// ToString also.
		/// </summary>
		public enum TransactionType
		{
			/// <summary>
			/// Insert.
			/// </summary>
			Insert = 0,
			/// <summary>
			/// Update.
			/// </summary>
			Update = 1,
			/// <summary>
			/// Delete.
			/// </summary>
			Delete = 2,
			/// <summary>
			/// Other.
			/// </summary>
			Other = 3
		}
		private TransactionType _transType;

		/// <summary>
		/// Creates a new <see cref="DataTransactionType"/> instance.
		/// </summary>
		/// <param name="transactionType">The transaction type.</param>
		private DataTransactionType( TransactionType transactionType)
		{
			// A cast integer that is not a defined enum value falls back to Insert instead of
			// throwing.
			if ( Enum.IsDefined( transactionType.GetType(), transactionType ) )
				this._transType = transactionType;
			else
				this._transType = TransactionType.Insert;
		}
		
		/// <summary>
		/// Gets a <see cref="DataTransactionType"/> which has a value of Insert.
		/// </summary>
		public static DataTransactionType Insert
		{
			get {return _insert;}
		}

		/// <summary>
		/// Gets a <see cref="DataTransactionType"/> which has a value of Update.
		/// </summary>
		public static DataTransactionType Update
		{
			get {return _update;}
		}

		/// <summary>
		/// Gets a <see cref="DataTransactionType"/> which has a value of Delete.
		/// </summary>
		public static DataTransactionType Delete
		{
			get {return _delete;}
		}

		/// <summary>
		/// Gets a <see cref="DataTransactionType"/> which has a value of Other.
		/// </summary>
		public static DataTransactionType Other
		{
			get {return _other;}
		}

		/// <summary>
		/// Gets the <see cref="TransactionType"/> of this <see cref="DataTransactionType"/>.
		/// </summary>
		public TransactionType Value
		{
			get {return this._transType;}
		}

		/// <summary>
		/// Parses a transaction type.
		/// </summary>
		/// <param name="transactionType">The transaction type to parse.</param>
		/// <returns>A valid <see cref="DataTransactionType"/> which represents the parsed
		/// transaction type.</returns>
		/// <exception cref="InvalidDataTransactionTypeException">If the specified
		/// <paramref name="transactionType"/> could not be parsed.</exception>
		public static DataTransactionType Parse( string transactionType)
		{
			if ( transactionType == null )
			{
				throw new ArgumentNullException( "transactionType" );
			}

			DataTransactionType dtType = Insert;
			bool blnMatch = false;
			switch ( transactionType )
			{
				// The matching is exact and case-sensitive against the lower-case literals: "new"
				// gives Insert, "update" gives Update, "delete" gives Delete, "other" gives Other.
				// So "Update" is rejected.
				case Literals.InsertLinkType :
					blnMatch = true;
					dtType = Insert;
					break;
				case Literals.UpdateLinkType :
					blnMatch = true;
					dtType = Update;
					break;
				case Literals.DeleteLinkType :
					blnMatch = true;
					dtType = Delete;
					break;
				case Literals.OtherLinkType :
					blnMatch = true;
					dtType = Other;
					break;
			}
			if ( blnMatch )
			{
				return dtType;
			}
			
			// Any string that is not matched, including "", throws instead of falling back to a
			// default.
			throw new InvalidDataTransactionTypeException( transactionType );
		}

		/// <summary>
		/// Returns the string representation of this <see cref="DataTransactionType"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> indicating the type of an data transaction.</returns>
		public override string ToString()
		{
			// Returns "" for a value outside the switch. The constructor's fallback means only the
			// four known values can reach it.
			string str="";
			switch ( this._transType )
			{
				case TransactionType.Insert :
					str = Literals.InsertLinkType;
					break;
				case TransactionType.Update :
					str = Literals.UpdateLinkType;
					break;
				case TransactionType.Delete :
					str = Literals.DeleteLinkType;
					break;
				case TransactionType.Other :
					str = Literals.OtherLinkType;
					break;
			}
			
			return str;
		}
		/// <summary>
		/// Static fields are initialized in textual order before the static properties are first
		/// read. The properties share these four instances, so reference equality works between
		/// results of Parse.
		/// </summary>
		private static DataTransactionType _insert = new DataTransactionType( TransactionType.Insert );
		private static DataTransactionType _update = new DataTransactionType( TransactionType.Update );
		private static DataTransactionType _delete = new DataTransactionType( TransactionType.Delete );
		private static DataTransactionType _other = new DataTransactionType( TransactionType.Other );
	}
}
