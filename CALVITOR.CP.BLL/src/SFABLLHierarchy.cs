/*
 * Turns the stored WELRANO_HIERARCHY rows into Hierarchy lists. Each list-building method follows
 * one pattern: first one made-up entry per distinct sales organization, then the converted source
 * rows, so callers see those header entries before the real links. FindAllChields and
 * FindAllChieldsByPartner narrow the appended rows to those flagged with SYNC_DESCENDENT "X", and
 * FindChieldsBySalesOrganization filters the FindAllChields result.
 */
using CYVANIX;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.Model;
using CALVITOR.Model;

namespace CALVITOR.CP.BLL
{
    public class SFABLLHierarchy : BaseBLL
    {
        public SFABLLHierarchy(CALVITORApplication app)
            : base(app)
        { }

        public virtual List<Hierarchy> FindAll()
        {
            var ret = new List<Hierarchy>();

            var welranoList = WELRANO_HIERARCHY.FindAll();

            // One entry is made per distinct SALES_ORGANIZATION_ID, and each takes both partner
            // fields from the first row of the whole list, not from a row of that organization.
            // Rows (P1,SO1), (P2,SO2) and (P3,SO1) give two entries, both with P1. With no rows
            // the loop body never runs, so First() is never reached on an empty list.
            foreach (var h in welranoList.Select(h => h.SALES_ORGANIZATION_ID).Distinct())
            {
                var h1 = new Hierarchy
                             {
                                 Partner_Id = welranoList.First().PARTNER_ID,
                                 Sales_Organization_Id = h,
                                 Partner_Children_Id = welranoList.First().PARTNER_ID
                             };

                ret.Add(h1);
            }

            // Every source row follows the made-up entries, without any filter.
            ret.AddRange(ConvertClass<List<WELRANO_HIERARCHY>, List<Hierarchy>>(welranoList));

            return ret;
        }

        public virtual List<Hierarchy> FindAllChields()
        {
            var ret = new List<Hierarchy>();

            List<WELRANO_HIERARCHY> welranoList = WELRANO_HIERARCHY.FindAll();

            foreach (var h in welranoList.Select(h => h.SALES_ORGANIZATION_ID).Distinct())
            {
                var h1 = new Hierarchy
                {
                    Partner_Id = welranoList.First().PARTNER_ID,
                    Sales_Organization_Id = h,
                    Partner_Children_Id = welranoList.First().PARTNER_ID
                };

                ret.Add(h1);
            }

            // A partner id starting with "PR" gets only the made-up entries; any other id also
            // gets the rows whose SYNC_DESCENDENT is "X".
            if (CALVITORApp.Settings.PartnerId.StartsWith("PR"))
            {
                return ret;
            }
            else if (!CALVITORApp.Settings.PartnerId.StartsWith("PR"))
            {
                welranoList = welranoList.FindAll(h => h.SYNC_DESCENDENT == "X");
            }

            ret.AddRange(ConvertClass<List<WELRANO_HIERARCHY>, List<Hierarchy>>(welranoList));

            return ret;
        }

        /// <summary>
        /// Works on the full FindAllChields result, so the "PR" rule and the "X" filter apply
        /// before the sales organization is matched.
        /// </summary>
        public virtual List<Hierarchy> FindChieldsBySalesOrganization(string salesOrganizationId)
        {
            return FindAllChields()
                   .FindAll(h => h.Sales_Organization_Id == salesOrganizationId);
        }

        /// <summary>
        /// Returns raw rows, not converted ones, where all three ids match exactly; a null argument
        /// matches only null fields.
        /// </summary>
        public virtual List<WELRANO_HIERARCHY> FindAllBy(string salesOrganizationId, string partner_child, string partnerId)
        {
            return WELRANO_HIERARCHY.FindAll()
                               .Where(x => x.SALES_ORGANIZATION_ID == salesOrganizationId
                                        && x.PARTNER_CHILDREN_ID == partner_child
                                        && x.PARTNER_ID == partnerId)
                                .ToList(); 
        }

        public virtual List<Hierarchy> FindAllChieldsByPartner(string partnerId)
        {
            var ret = new List<Hierarchy>();

            // Both the made-up entries and the appended rows come only from rows whose
            // PARTNER_PARENT_ID equals partnerId, and the "X" filter applies whatever the settings
            // hold.
            var welranoList = WELRANO_HIERARCHY.FindAll().FindAll(x => x.PARTNER_PARENT_ID == partnerId);

            foreach (var h in welranoList.Select(h => h.SALES_ORGANIZATION_ID).Distinct())
            {
                var h1 = new Hierarchy
                {
                    Partner_Id = welranoList.First().PARTNER_ID,
                    Sales_Organization_Id = h,
                    Partner_Children_Id = welranoList.First().PARTNER_ID
                };

                ret.Add(h1);
            }

            welranoList = welranoList.FindAll(h => h.SYNC_DESCENDENT == "X");
            
            ret.AddRange(ConvertClass<List<WELRANO_HIERARCHY>, List<Hierarchy>>(welranoList));

            return ret;
        }
    }
}
