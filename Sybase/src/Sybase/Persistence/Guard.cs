/*
 * Static argument checks that throw standard .NET argument exceptions or, for connections, the
 * framework's own client exception; the private constructor keeps the class from being
 * instantiated.
 */
using System;

namespace Sybase.Persistence
{
	/*
	 * Internal use only. Used by the framework to validate arguments in methods.
	 */
	internal sealed class Guard
	{
		private Guard()
		{
		}

		internal static void ArgumentArrayItemsNotNull(object[] argumentValue, string argumentName)
		{
			if (argumentValue == null)
			{
				
				throw new System.ArgumentNullException(argumentName);
			}
			else
			{
				
				// Scans each element and stops at the first null, naming it by index: a null at
				// position 2 of "items" throws with parameter name "items[2]".
				for (int i = 0; (i < argumentValue.Length); ++(i))
				{
					if (argumentValue[i] == null)
					{
						
						throw new System.ArgumentNullException(argumentName + "[" + i + "]");
					}
					
				};
			}
		}

		internal static void ArgumentOutOfRange(int argumentValue, string argumentName, int minimumValue, int maximumValue)
		{
			// Both bounds are inclusive: with minimum 1 and maximum 7, value 7 passes and 8
			// throws.
			if (((argumentValue < minimumValue) 
						|| (argumentValue > maximumValue)))
			{
				
				throw new System.ArgumentOutOfRangeException(argumentName);
			}
		}

		internal static void ArgumentNotNull(System.Object argumentValue, string argumentName)
		{
			if (argumentValue == null)
			{
				
				throw new System.ArgumentNullException(argumentName);
			}
		}

		internal static void ArgumentNotNullNorEmptyString(System.Object argumentValue, string argumentName)
		{
			if (argumentValue == null)
			{
				
				throw new System.ArgumentNullException(argumentName);
			}
			
			// The cast assumes a string; any other non-null type throws InvalidCastException
			// before the length check.
			if (((string)(argumentValue)).Length == 0)
			{
				
				throw new System.ArgumentException("Length = 0", argumentName);
			}
		}

        internal static void ConnectionSaved(Connection conn, string name)
        {
            if (conn == null)
            {
                throw new System.ArgumentNullException(name);
            }

            // A non-null connection whose Id is still Guid.Empty is rejected with error code
            // 23101.
            if (conn.Id == System.Guid.Empty)
            {
                throw new SUPClientException(23101, "No connection found " + name + ".", name);
            }
        }

	}
}
