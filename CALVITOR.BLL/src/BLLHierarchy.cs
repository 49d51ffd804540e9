/*
 * Reads partner hierarchy rows and turns them into a tree of partners. FindFather returns a
 * child's parent within one sales organization. Two helpers list the distinct sales organizations
 * and divisions. BuildGraph loads every partner plus the hierarchy rows of the selected sales
 * organization. It then picks a root partner and hands both lists to BuildGraphNodes, which
 * recursively attaches children ordered by child id and records each node's depth in Level.
 */
using CALVITOR.CP.BLL;
using System.Collections.Generic;
using CYVANIX;
using System.Linq;
using System;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model.Util;
using CALVITOR.Model;
using CALVITOR.CP.Model;

namespace CALVITOR.BLL
{
    public class BLLHierarchy : SFABLLHierarchy
    {
        public BLLHierarchy(Model.CALVITORApplication app) : base(app)
        {
           
        }

        public Partner FindFather(string partner_Id, string salesOrg)
        {
            // Only hierarchy rows of the given sales organization count. When several remain, the
            // first row's parent is used.
            var validHie = WELRANO_HIERARCHY.FindByPARTNER_CHILDREN_ID(partner_Id).FindAll(x => { return x.SALES_ORGANIZATION_ID == salesOrg; }).ToList();

            Partner p = null;
            if (validHie.Count > 0)
            {
                p = new BLLPartner(CALVITORApp).FindById(validHie.First().PARTNER_PARENT_ID);
            }

            // Null when the partner has no parent row in that sales organization.
            return p;
        }

        public List<string> FindAllSalesOrganizations()
        {
             // Lists each distinct SALES_ORGANIZATION_ID once, in the order it first appears.
             return WELRANO_HIERARCHY.FindAll().GroupBy(x => { return x.SALES_ORGANIZATION_ID; }).Select(x => { return x.First().SALES_ORGANIZATION_ID; }).ToList();
        }

        public List<string> FindAllBusinessSectors()
        {
             return WELRANO_HIERARCHY.FindAll().GroupBy(x => { return x.DIVISION; }).Select(x => { return x.First().DIVISION; }).ToList();
        }

        public List<CALVITOR.Model.Hierarchy> FindBySalesOrganization(string salesOrganization)
        {
            List<CALVITOR.Model.Hierarchy> result = new List<Model.Hierarchy>();
            List<WELRANO_HIERARCHY> listWelranoHierarchy = WELRANO_HIERARCHY.FindBySALES_ORGANIZATION_ID (salesOrganization);
            return ConvertClass<List<WELRANO_HIERARCHY>, List<CALVITOR.Model.Hierarchy>>(listWelranoHierarchy);
        }

        public Graph BuildGraph(string partnerId = null)
        {
            try
            {
                var listAllPartners = new BLLPartner(CALVITORApp).FindAll();
                var listHierarchy = FindBySalesOrganization(CALVITORApp.SelectedSalesOrganization);

                Node root = new Node();
                root.Parent = null;
                root.Level = 0;
                // With no partnerId given, the partner from application settings becomes the root.
                // The root partner has to exist in the list, because BuildGraphNodes reads its
                // Partner_Id.
                if (string.IsNullOrEmpty(partnerId))
                    root.NodeData = listAllPartners.Find(x => { return x.Partner_Id == CALVITORApp.Settings.PartnerId; });
                else
                    root.NodeData = listAllPartners.Find(x => { return x.Partner_Id == partnerId; });

                BuildGraphNodes(listAllPartners, listHierarchy, ref root);

                Graph g = new Graph();
                g.Root = root;

                return g;
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Every child is expanded again from its own Partner_Id, so the hierarchy rows must not
        /// form a cycle. The root sits at Level 0, its children at 1, and so on down.
        /// </summary>
        private Node BuildGraphNodes(List<Partner> allPartners, List<CALVITOR.Model.Hierarchy> hierarchy, ref Node parent)
        {
            try
            {
                //Pego toda a hierarchy dos filhos
                var parentPartnerId = (parent.NodeData as Partner).Partner_Id;
                foreach (var hie in hierarchy.FindAll(x => { return x.Partner_Parent_Id == parentPartnerId; }).OrderBy(x => { return x.Partner_Children_Id; }).ToList())
                {
                    Node child = new Node();
                    child.NodeData = allPartners.Find(x => { return x.Partner_Id == hie.Partner_Children_Id; });
                    child.Parent = parent;
                    child.Level = parent.Level + 1;
                    // A child whose partner is not in allPartners is dropped, and its whole
                    // subtree is dropped with it.
                    if (child.NodeData != null)
                    {
                        BuildGraphNodes(allPartners, hierarchy, ref child);
                        parent.Childs.Add(child);
                    }
                }
                return parent;
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }

        } 
    }
}
