/*
 * Sales partner with a role code in Type, a display name and a sales office. The Is* checks
 * compare Type with the static codes, and PartnerFunction maps Type together with the prefix of
 * the converted id to a job title. Type must be non-null for all of these, since each calls Equals
 * on it.
 */
using System;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Helpers.Converters;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_PARTNER")]
    public class Partner : CALVITORPartner
    {
        #region Propriedades

        /// <summary>
        /// Type codes compared with Type using case-sensitive string equality.
        /// </summary>
        public static readonly String RepresentativeType = "ZR";
        public static readonly String SupervisorType = "ZS";
        public static readonly String GestorType = "ZC";

        /// <summary>
        /// Shows the id converted by IdConverter.ConvertId, then " - " and the name; the setter
        /// ignores values.
        /// </summary>
        public String Name_Full { get { return IdConverter.ConvertId(this.Partner_Id) + " - " + this.Name; } set { } }

        #endregion Propriedades

        #region Métodos

        public SalesOffice SalesOffice { get; set; }

        public Boolean IsRepresentative()
        {
            return this.Type.Equals(Partner.RepresentativeType);
        }

        public Boolean IsSupervisor()
        {
            return this.Type.Equals(Partner.SupervisorType);
        }

        public Boolean IsGestor()
        {
            return this.Type.Equals(Partner.GestorType);
        }

        /// <summary>
        /// The checks run in order and the first match wins. Manager titles need both the type code
        /// and the prefix of the converted id; for example, type "ZG" with an id starting "GR"
        /// gives the regional title, while "ZG" with another prefix falls through. Anything
        /// unmatched returns an empty string.
        /// </summary>
        public string PartnerFunction()
        {
            var partnerIdSF = IdConverter.ConvertId(this.Partner_Id);

            if (this.Type.Equals(Partner.GestorType) && partnerIdSF.StartsWith("GE"))
                return "GERENTE GERAL";

            if (this.Type.Equals("ZD") && partnerIdSF.StartsWith("GN"))
                return "GERENTE NACIONAL";

            if (this.Type.Equals("ZG") && partnerIdSF.StartsWith("GR"))
                return "GERENTE REGIONAL";

            if (this.Type.Equals("ZI") && partnerIdSF.StartsWith("CO"))
                return "COORDENADOR";

            // Leading zeros are trimmed before the digit checks. For example, "0005123" becomes
            // "5123" and gives REPRESENTANTE. "8000004" is tested before the general 8 prefix, so
            // only that id gets TELEVENDAS, and other ids starting with 8 get DIRETOS.
            // Representatives matching no rule fall through to the checks below and end with an
            // empty string.
            if (this.Type.Equals(Partner.RepresentativeType))
            {
                if (partnerIdSF.TrimStart('0').Equals("8000004"))
                {
                    return "TELEVENDAS";
                }

                if (partnerIdSF.TrimStart('0').StartsWith("5"))
                {
                    return "REPRESENTANTE";
                }

                if (partnerIdSF.TrimStart('0').StartsWith("6"))
                {
                    return "VENDEDOR";
                }

                if (partnerIdSF.TrimStart('0').StartsWith("8"))
                {
                    return "DIRETOS";
                }
            }

            if (this.Type.Equals(Partner.SupervisorType))
            {
                return "PREPOSTO";
            }

            return "";
        }

        #endregion Métodos
    }
}
