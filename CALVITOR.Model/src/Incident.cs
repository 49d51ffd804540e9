/*
 * Incident record that adds a quantity and a description, both held as strings, plus a customer
 * and a list of IncidentDynamicStruct entries, each a text, sequence and type triple of strings.
 */
using System.Collections.Generic;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    public class Incident : CALVITORIncident
    {
        public string Product_Qtd { get; set; }

        public string Description { get; set; }

        public Customer Customer { get; set; }

        public List<IncidentDynamicStruct> IncidentDinamicStruct { get; set; }
    }

    public class IncidentDynamicStruct
    {
        public string TEXT { get; set; }
        public string SEQUENCE { get; set; }
        public string TYPE { get; set; }
    }
}
