namespace Sybase.Persistence
{

  /// <summary>
  /// Exception handling for the DataVault.
  /// </summary>
  public class DataVaultException : System.ApplicationException
  {
    // Error codes, that can be returned in the DataVaultException.

    /// <summary>
    /// Unknown exception error.
    /// </summary>
    public const int UNKNOWN = 0;
    /// <summary>
    /// Data Vault already exists.
    /// </summary>
    public const int ALREADY_EXISTS = 1;
    /// <summary>
    /// Conversion error occurred.
    /// </summary>
    public const int CONVERSION_ERROR = 2;
    /// <summary>
    /// Data Vault doesn't exist.
    /// </summary>
    public const int DOES_NOT_EXIST = 3;
    /// <summary>
    /// Invalid arguments were passed to the function.
    /// </summary>
    public const int INVALID_ARG = 4;
    /// <summary>
    /// Invalid password for the Data Vault.
    /// </summary>
    public const int INVALID_PASSWORD = 5;
    /// <summary>
    /// I/O read error.
    /// </summary>
    public const int IO_READ_ERROR = 6;
    /// <summary>
    /// I/O write error.
    /// </summary>
    public const int IO_WRITE_ERROR = 7;
    /// <summary>
    /// Data Vault is locked.
    /// </summary>
    public const int LOCKED = 8;
    /// <summary>
    /// Name was too long for the field or file.
    /// </summary>
    public const int NAME_TOO_LONG = 9;
    /// <summary>
    /// The value is larger than the maximum value for the Data Vault.
    /// </summary>
    public const int VALUE_TOO_LARGE = 10;
    /// <summary>
    /// The value didn't match the expected data type.
    /// </summary>
    public const int DATA_TYPE_ERROR = 12;

    /// <summary>
    /// No password was passed in to the function.
    /// </summary>
    public const int PASSWORD_REQUIRED = 50;
    /// <summary>
    /// The password min length wasn't met by the new password.
    /// </summary>
    public const int PASSWORD_UNDER_MIN_LENGTH = 51;
    /// <summary>
    /// The password didn't have a required digit.
    /// </summary>
    public const int PASSWORD_REQUIRES_DIGIT = 52;
    /// <summary>
    /// The password didn't have a required uppercase character.
    /// </summary>
    public const int PASSWORD_REQUIRES_UPPER = 53;
    /// <summary>
    /// The password didn't have a required lowercase character.
    /// </summary>
    public const int PASSWORD_REQUIRES_LOWER = 54;
    /// <summary>
    /// The password didn't have a required special character.
    /// </summary>
    public const int PASSWORD_REQUIRES_SPECIAL = 55;
    /// <summary>
    /// The password didn't meet the minumim number of unique characters.
    /// </summary>
    public const int PASSWORD_UNDER_MIN_UNIQUE = 56;
    /// <summary>
    /// This password has expired and must be changed.
    /// </summary>
    public const int PASSWORD_EXPIRED = 57;

    /// <summary>
    /// Set only in the constructor, so the code never changes after the exception is created.
    /// </summary>
    private int m_iCode;
    /// <summary>
    /// The message is kept here and is not passed to the base constructor, so the inherited Message
    /// property does not return it. Only ToString gives back this text.
    /// </summary>
    private string m_sMessage;

    /// <summary>
    /// Constructor for the exception.
    /// </summary>
    /// <param name="code">The error code.</param>
    /// <param name="sMessage">The localized message.</param>
    public DataVaultException(int code, string sMessage)
    {
      // The code is stored as given and is not checked against the constants above, so callers may
      // see values outside that list.
      m_iCode = code;
      m_sMessage = sMessage;
      // Log the error to the console.
      System.Console.WriteLine( sMessage );
    }

    /// <summary>
    /// Get the error code.
    /// </summary>
    public int GetErrorCode()
    {
      // Callers should branch on this code rather than on the message text, since the message is
      // described as localized.
      return m_iCode;
    }

    /// <summary>
    /// Get the error message.
    /// </summary>
    override public string ToString()
    {
      // Returns only the stored message, without the type name, error code or stack trace that the
      // base ToString would include. It returns null if the constructor was given null.
      return m_sMessage;
    }

  }
 
}
