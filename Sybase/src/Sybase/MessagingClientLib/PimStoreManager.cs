namespace Sybase.MessagingClientLib
{
    /// <summary>
    /// PimStoreManager class
    /// </summary>
    /// <remarks>
    /// The PimStoreManager defines the operations and stores used when notifying the server about contact and calendar changes.
    /// </remarks>
    public class PimStoreManager
    {

        /// <summary>
        /// Operations supported on a person entry.
        /// </summary>
        public enum pimOperation
        {
            /// <summary>
            /// A new person is being synchronized
            /// </summary>
            New = 1,
            /// <summary>
            /// An already known person is being modified.
            /// </summary>
            Modified = 2,
            /// <summary>
            /// An already known person is being deleted.
            /// </summary>
            Deleted = 3
        }; // pimOperation

        /// <summary>
        /// Supported stores to notify for device modifications.
        /// </summary>
        public enum pimStore
        {
            /// <summary>
            /// The contacts PIM store need to be updated.
            /// </summary>
            Contacts = 0,
            /// <summary>
            /// The calendar PIM store need to be updated.
            /// </summary>
            Calendar = 1
        }; // pimStore
    }
}
