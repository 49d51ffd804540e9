/*
 * Serializable settings type that adds only a UseOld string to CALVITORSettings.
 */
using CALVITOR.CP.Model;
using System;

namespace CALVITOR.Model
{
    [Serializable]
    public class Settings : CALVITORSettings
    {
        /// <summary>
        /// Atributo temporário.
        /// </summary>
        public string UseOld { get; set; }
    }
}
