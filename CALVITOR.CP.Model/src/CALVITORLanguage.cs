/*
 * Holds a language entry as three auto-properties that, unlike the other models, raise no change
 * notification.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para CALVITORLanguage
    /// </summary>
    [Serializable]
    public class CALVITORLanguage : BaseModel
    {
        #region [ Properties ]
        public string Id { get; set; }
        public string Description { get; set; }
        public string ImagePath { get; set; }        
        #endregion
    }
}
