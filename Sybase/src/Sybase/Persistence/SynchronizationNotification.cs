/*
 * An empty class with only a parameterless constructor and no state.
 */
using Sybase.Mobile.Framework;
namespace Sybase.Persistence
{
	public class SynchronizationNotification
	{
        public SynchronizationNotification()
        {
        }
	}
}
