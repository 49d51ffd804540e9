using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para a entidade SynchronizationStatus
    /// </summary>
    [Serializable]
    public class CALVITORSynchronizationStatus : BaseModel
    {
        /// <summary>
        /// POrcentagem de Synchronização
        /// </summary>
        public Int32 Percentage { get; set; }
        
        /// <summary>
        /// Mensagem de informação da Synchronização.
        /// </summary>
        public String InformationMessage { get; set; }

        /// <summary>
        /// None of these properties raise change notices. Percentage is not clamped to the range 0
        /// to 100.
        /// </summary>
        public Boolean Waiting { get; set; }

    }
}
