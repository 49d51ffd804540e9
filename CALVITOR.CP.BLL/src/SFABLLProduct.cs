/*
 * Loads products for an order or by product id, and builds a map from family id to family name for
 * a product list. It also filters a product list in memory. FindAll and FindById read the
 * WELRANO_PRODUCT store and convert the results through ConvertClass; BuildFamilyDictionary also
 * reads the family table. Those three methods log and rethrow exceptions, while Search catches
 * nothing.
 */
using log4net;
using CALVITOR.CP.BLL.WELRANO;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Collections;
using Sybase.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CALVITOR.CP.BLL
{
    public class SFABLLProduct : BaseBLL
    {
        public SFABLLProduct(CALVITORApplication app) : base(app) { }

        public virtual List<Product> FindAll(Order order)
        {
            try
            {
                var products = new List<Product>();

                // Selects every column from the table named after the WELRANO_PRODUCT type in
                // upper case, using the alias t.
                Query welranoQuery = new Query();
                welranoQuery.Select("t.*");
                welranoQuery.From(typeof(WELRANO_PRODUCT).Name.ToUpper(), "t");

                // The conditions are joined with AND. The sales organization always filters; the
                // center supplier is added only when the order has one. For example, an empty
                // supplier gives all products of the organization.
                CompositeTest compositeTest = new CompositeTest();
                compositeTest.SetOperator(CompositeTest.AND);
                compositeTest.Add(new AttributeTest("SALES_ORGANIZATION_ID", order.Sales_Organization_Id, AttributeTest.EQUAL));
                if (!String.IsNullOrEmpty(order.Center_Supplier_Id))
                {
                    compositeTest.Add(new AttributeTest("CENTER_SUPPLIER_ID", order.Center_Supplier_Id, AttributeTest.EQUAL));
                }
                welranoQuery.Where(compositeTest);

                var welranoProducts = WELRANO_PRODUCT.FindWithQuery(welranoQuery);
                // When no rows match, the empty list created above is returned and ConvertClass is
                // not called.
                if (welranoProducts.Count > 0)
                {
                    products = ConvertClass<List<WELRANO_PRODUCT>, List<Product>>(welranoProducts);
                }

                return products;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<Product> FindById(string salesOrganization, string id)
        {
            try
            {
                var products = new List<Product>();

                // Matches on product id are narrowed to the given sales organization and then
                // sorted by NAME.
                var welranoProducts = WELRANO_PRODUCT.FindByPRODUCT_ID(id)
                                             .Where(x => x.SALES_ORGANIZATION_ID == salesOrganization)
                                             .OrderBy(x => x.NAME)
                                             .ToList();

                if (welranoProducts.Count > 0)
                {
                    products = ConvertClass<List<WELRANO_PRODUCT>, List<Product>>(welranoProducts);
                }

                return products;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual Dictionary<string, string> BuildFamilyDictionary(List<Product> products)
        {
            try
            {
                // Grouping on Product_Family_Id yields each distinct family id once. For example,
                // products in families A, A and B give [A, B].
                var productFamilyIds = products.GroupBy(x => x.Product_Family_Id)
                                               .Select(x => x.First().Product_Family_Id)
                                               .ToList();

                // All families are loaded and converted first. Only those whose id is in the list
                // are kept, and they are sorted by name.
                var welranoProductFamilies = ConvertClass<List<WELRANO_PRODUCT_FAMILY>, List<ProductFamily>>(WELRANO_PRODUCT_FAMILY.FindAll())
                                                                                                                      .FindAll(x => productFamilyIds.Contains(x.Product_Family_Id))
                                                                                                                      .OrderBy(x => x.Name)
                                                                                                                      .ToList();

                // Grouping before ToDictionary keeps one family per id, because ToDictionary
                // throws on a duplicate key. The family that comes first by name wins.
                var productFamilies = welranoProductFamilies.GroupBy(x => x.Product_Family_Id)
                                                        .Select(x => x.First())
                                                        .ToDictionary(x => x.Product_Family_Id, x => x.Name);

                return productFamilies;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<Product> Search(List<Product> products, string family, string text, bool mixRelease, bool mixState, bool mixPriceGroup, bool isBought)
        {
            // Each active filter narrows the previous result, so the filters combine with AND.
            // When no filter is active, the same list instance that was passed in is returned, not
            // a copy.
            List<Product> retorno = products;

            if (!string.IsNullOrEmpty(family))
            {
                retorno = retorno.FindAll(x => x.Product_Family_Id == family);
            }

            if (!string.IsNullOrEmpty(text))
            {                
                // Keeps products whose Name or Product_Id contains the text, with a case-sensitive
                // match. For example, the text "10" keeps product id "A100".
                retorno = retorno.FindAll(x => x.Name.Contains(text) || x.Product_Id.Contains(text));
            }

            // A flag set to false applies no filter. It never selects products whose flag is
            // false.
            if (mixRelease)
            {
                retorno = retorno.FindAll(x => x.IsMixRelease == true);
            }

            if (mixState)
            {
                retorno = retorno.FindAll(x => x.IsMixState == true);
            }

            if (mixPriceGroup)
            {
                retorno = retorno.FindAll(x => x.IsMixPriceGroup == true);
            }

            if(isBought)
            {
                retorno = retorno.FindAll(x => x.IsBought == true);
            }

            return retorno;
        }
    }
}
