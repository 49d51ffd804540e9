using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para a entidade SynchronizationGroup
    /// </summary>
    [Serializable]
    public class CALVITORSynchronizationGroup
    {
        /// <summary>
        /// Nome do grupo de sincronização.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Descrição do grupo de sincronização.
        /// </summary>
        public String Description { get; set; }
        /// <summary>
        /// Data da última sincronização.
        /// </summary>
        public DateTime LastSync { get; set; }

    }
}
