namespace Sybase.Persistence
{
	/// <summary>
	/// This default implementation of the interface IPimNotificationHandler lets the user
	/// invoke a method when an item in a pim store is changed or when a pim stores is cleared out.
	/// </summary>
	public class DefaultPimNotificationHandler:IPimNotificationHandler
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public DefaultPimNotificationHandler()
		{
		}

		/// <summary>
		/// Method invoked when an item is modified in the pim store. Typical oberver pattern.
		/// </summary>
		/// <param name="o">the object that changed, currently only Entity is supported</param>
		public virtual void OnPimChangeNotification(object o)
		{
		}

		/// <summary>
		/// Method invoked when a pim store is cleared. Typical oberver pattern.
		/// </summary>
		public virtual void OnPimDatastoreCleared(PimStore store)
		{
		}

	}
}
