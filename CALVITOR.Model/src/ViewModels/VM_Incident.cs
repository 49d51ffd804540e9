using CALVITOR.CP.Model;

namespace CALVITOR.Model.ViewModels
{
    /// <summary>
    /// Incident shown with an identifier that falls back to the mobile id.
    /// </summary>
    public class VM_Incident:Incident
    {
        /// <summary>
        /// Propriedade IncidentID que redireciona a mobileid caso il incident id seja vazia.
        /// </summary>
        public string Incident_Id_ToShow
        {
            get
            {
                // A null or empty Incident_Id falls back to Mobile_Id.
                return string.IsNullOrEmpty(Incident_Id)                    
                    ? Mobile_Id
                    : Incident_Id;
            }
            set { }
        }

        /// <summary>
        /// Propriedade com descrição da classificação de tipo de incidente.
        /// </summary>
        public string Type_Description { get; set; }

        /// <summary>
        /// Propriedade com descrição da classificação de subtipo de incidente.
        /// </summary>
        public string Subtype_Description { get; set; }
    
    }
}
