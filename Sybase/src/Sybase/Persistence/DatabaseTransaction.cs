namespace Sybase.Persistence
{
    /// <summary>
    /// <code>DatabaseTransaction</code> class allows for the managment of 
    /// of transaction businesses.
    /// </summary>
    public abstract class DatabaseTransaction 
    {
        /// <summary>
        /// Commit the transaction
        /// </summary>
        public abstract void Commit();

        /// <summary>
        /// Rollback the transaction
        /// </summary>
        public abstract void Rollback();
        
    }
}
