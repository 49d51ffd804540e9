using System;

namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Checking for contracts
    /// </summary>
    internal sealed class Guard
    {
        /// <summary>
        /// Private constructor to prevent accidental instanciation since all
        /// methods are static.
        /// </summary>
        private Guard()
        {
        }

        /// <summary>
        /// Method parameter validation
        /// </summary>
        /// <exception cref="System.ArgumentNullException">if the argument value is null</exception>
        /// <param name="argumentValue">Argument value to check for null</param>
        /// <param name="argumentName">Argument name</param>
        internal static void ArgumentNotNull(Object argumentValue, String argumentName)
        {
            if (argumentValue == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }

        /// <summary>
        /// Method parameter validation
        /// </summary>
        /// <exception cref="System.ArgumentNullException">if the argument value is null</exception>
        /// <exception cref="System.ArgumentException">if the argument value length is 0</exception>
        /// <param name="argumentValue">Argument value to check</param>
        /// <param name="argumentName">Argument name</param>
        internal static void ArgumentNotNullNorEmptyString(Object argumentValue, String argumentName)
        {
            if (argumentValue == null)
            {
                throw new ArgumentNullException(argumentName);
            }
            // The object is cast to String here, so a non-null value of any other type throws
            // InvalidCastException rather than ArgumentException.
            if (((String)argumentValue).Length == 0)
            {
                throw new ArgumentException("Length = 0", argumentName);
            }
        }

        /// <summary>
        /// Ensure every item in the argumentValues array is not null
        /// </summary>
        /// <exception cref="ArgumentNullException">if argumentValues is null</exception>
        /// <exception cref="ArgumentNullException">if an item in argumentValues is null</exception>
        /// <param name="argumentValue">Array containing items to check</param>
        /// <param name="argumentName">Argument name</param>
        internal static void ArgumentArrayItemsNotNull(object[] argumentValue, string argumentName)
        {
            if (argumentValue == null) 
            {
                throw new ArgumentNullException(argumentName);
            }
            for (int i = 0; i < argumentValue.Length; i++) 
            {
                if (argumentValue[i] == null) 
                {
                    // The message names the failing index, for example "items[2]" when the third
                    // item is null.
                    throw new ArgumentNullException(argumentName + "[" + i + "]");
                }
            }
        }

        /// <summary>
        /// The range is inclusive: for 1 to 3, the values 1 and 3 pass and 0 and 4 throw.
        /// </summary>
        internal static void ArgumentOutOfRange(int argumentValue, string argumentName, int minimumValue, int maximumValue)
        {
            if (argumentValue < minimumValue || argumentValue > maximumValue)
            {
                throw new ArgumentOutOfRangeException(argumentName);
            }
        }

        internal static void FileSyncPropertiesValid(FileSyncProperties fileSyncProperties, String name) 
        {
            if (fileSyncProperties == null) 
            {
                throw new System.ArgumentNullException(name);
            }
            // The FileName setter already rejects null, so this check covers the object as a whole
            // being passed.
            if (fileSyncProperties.FileName == null) 
            {
                throw new System.ArgumentNullException(name + ".FileName");
            }
        }

        internal static void ProfileSaved(Profile profile, String name)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(name);
            }
            // Separates null input, which gives ArgumentNullException, from a profile that was
            // never saved, which gives ProfileNotSavedException.
            if (profile.Id == Guid.Empty)
            {
                throw new ProfileNotSavedException(profile);
            }
        }
    }
}
