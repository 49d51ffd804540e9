/*
 * Loads product lists for a sales organization, customer or active order and fills in each
 * product's center supplier, price, family, mix flags and image bytes. Every list-returning path
 * ends in AjustAfterFind, which attaches that data and sorts by family name, then Product_Id_Sort.
 * FindProductsByCustomer first narrows products with a query on sales organization, center
 * supplier and business sector, then with generic-parameter lists for document-type categories,
 * blocked products, price lists and bonus orders. Images are rebuilt from stored document content
 * chunks and cached as files under Resources/Temp beside the entry assembly. The count field and
 * AjustImages switch image loading from one document lookup at a time to a single bulk pass.
 */
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CYVANIX;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Sybase.Collections;
using Sybase.Persistence;
using CALVITOR.CP.BLL;
using System.Dynamic;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Product business logic on top of SFABLLProduct; base.FindAll and base.FindById supply the
    /// raw rows that the methods below filter and enrich.
    /// </summary>
    public class BLLProduct : SFABLLProduct
    {

        /// <summary>
        /// Counts documents that FindImage loaded one at a time from the database; AjustAfterFind
        /// sets it to zero before its image loop and reads it to decide when to run AjustImages. It
        /// starts as null, and null is never greater than 2.
        /// </summary>
        int? count;
        /// <summary>
        /// Set in the constructor to the first value of the DOCUMENT_TYPE_IMG setup key; First()
        /// throws if that key has no value.
        /// </summary>
        String SetupImageType = "JPG";
        /// <summary>
        /// Rep sales configuration; only element 0 is read, and its SyncDocuments flag turns image
        /// loading on or off. It is read again at the start of each AjustAfterFind, so at least one
        /// entry must exist before any image is requested.
        /// </summary>
        private List<RepSalesConfig> repSales = ReadTemp<RepSalesConfig>();
        public BLLProduct(CALVITORApplication app)
            : base(app)
        {
            SetupImageType = new BLLSetup().FindKey(ApplicationSetup.DOCUMENT_TYPE_IMG)
             .First();
        }

        /// <summary>
        /// Filtra os produtos de acordo com a Hierarquia do Cliente
        /// </summary>
        /// <param name="customer"></param>
        /// <param name="loadProcuctValue"></param>
        /// <returns></returns>
        public List<CALVITOR.Model.Product> FindAll(Customer customer, bool loadProcuctValue)
        {
            // Products are picked through the customer's active order; the customer itself is then
            // passed on so prices and mix flags can be filled.
            try
            {
                List<CALVITOR.Model.Product> products = base.FindAll(customer.ActiveOrder);
                products = AjustAfterFind(products, customer, loadProcuctValue);
                return products;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// When center_supplier_id is empty every row for the id is kept; otherwise only rows of
        /// that supplier. The customer is null here, so prices and mix or purchase flags are never
        /// set, even though loadProductValue is true.
        /// </summary>
        public List<CALVITOR.Model.Product> FindById(string salesOrganization, string id, bool onlyNecessary = false, string center_supplier_id = "")
        {
            try
            {
                List<CALVITOR.Model.Product> products = base.FindById(salesOrganization, id);
                if (!string.IsNullOrEmpty(center_supplier_id))
                {
                    products = products.FindAll(x => x.Center_Supplier_Id == center_supplier_id);
                }

                // onlyNecessary true returns right after sorting, so the products keep a null
                // Image.
                products = AjustAfterFind(products, null, true, onlyNecessary);
                return products;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Enriches and sorts the list in two passes. The first pass fills supplier, price and
        /// family; the sort follows; the second pass, skipped when onlyNecessary is true, sets the
        /// customer flags and the image. It returns a new sorted list, so callers must use the
        /// return value.
        /// </summary>
        private List<CALVITOR.Model.Product> AjustAfterFind(List<CALVITOR.Model.Product> products, Customer customer, bool loadProductValue, bool onlyNecessary = false)
        {
            try
            {

                // Refreshing here lets a SyncDocuments change take effect without building a new
                // instance.
                repSales = ReadTemp<RepSalesConfig>();
                List<string> productMixRelease = new List<string>();
                List<string> productMixState = new List<string>();
                List<string> productMixPriceGroup = new List<string>();
                List<string> prodBoughtByClient = new List<string>();
                // All suppliers are loaded once so each product is matched in memory instead of
                // with one query per product.
                List<CenterSupplier> centers_all = new BLLCenterSupplier(this.CALVITORApp).FindAll();
                foreach (CALVITOR.Model.Product product in products)
                {
                    // Cleared so that an image is only present after the second pass has run.
                    product.Image = null;
                    product.CenterSupplier = centers_all.Find(x => x.Center_Supplier_Id == product.Center_Supplier_Id);
                    // A product whose supplier id matches no supplier gets an empty placeholder,
                    // so later code can read CenterSupplier.Name without a null check.
                    if (product.CenterSupplier == null)
                        product.CenterSupplier = new CenterSupplier() { Center_Supplier_Id = "", Name = "" };
                    if (customer != null && loadProductValue && customer.ActiveOrder != null)
                    {
                        // A price needs both loadProductValue and an active order; without them
                        // Value is left as it came from the query.
                        product.Value = new BLLProduct(CALVITORApp).RetrieveProductPrice(product, customer.ActiveOrder);
                    }
                }

                FindProductFamilys(ref products);

                // Products with no matching family get a null ProductFamily and sort with a null
                // family name. The ordering is family name first, then
                // Product_Id_Sort.
                products = products.OrderBy(x => x.ProductFamily == null ? null : x.ProductFamily.Name).ThenBy(x => x.Product_Id_Sort).ToList();

                if (onlyNecessary)
                {
                    return products;
                }

                // The four lookup lists stay empty when there is no active order; the Contains
                // checks below are skipped in that case anyway.
                if (customer != null && customer.ActiveOrder != null)
                {
                    productMixRelease = FindProductMixRelease(customer.ActiveOrder);
                    productMixState = FindProductMixState(customer.ActiveOrder);
                    productMixPriceGroup = FindProductMixPriceGroup(customer.ActiveOrder);
                    prodBoughtByClient = new BLLOrder(CALVITORApp).FindProductsBoughtByCustomer(customer);
                }
                // ok turns false as soon as a bulk pass fails, and from then on every product gets
                // an empty image instead of further lookups.
                bool ok = true;
                count = 0;
                // After FindImage has loaded more than two documents one at a time, AjustImages
                // renders every product and message image in one pass. Later FindImage calls then
                // mostly hit the file cache. For example, the fourth product starts the bulk pass
                // if the first three each needed a database lookup.
                foreach (CALVITOR.Model.Product product in products)
                {
                    //CONVERSAO DO ICONE DOS PRODUTOS
                    if (count > 2 && ok)
                    {
                        count = 0;
                        ok = AjustImages();
                    }

                    if (customer != null && customer.ActiveOrder != null)
                    {
                        product.IsMixRelease = productMixRelease.Contains(product.Product_Id);
                        product.IsMixState = productMixState.Contains(product.Product_Id);
                        product.IsMixPriceGroup = productMixPriceGroup.Contains(product.Product_Id);
                        product.IsBought = prodBoughtByClient.Contains(product.Product_Id);
                        // IsPurchased means the product already has an item in the active order;
                        // IsBought comes from the customer's earlier orders.
                        product.IsPurchased = customer.ActiveOrder.OrderItems.ToList().Exists(x => x.Product_Id == product.Product_Id);

                    }

                    // An empty array, not null, marks "no image" when there is no document,
                    // syncing is off or a bulk pass has failed.
                    if (string.IsNullOrEmpty(product.Document_Id) || !repSales[0].SyncDocuments || !ok)
                    {
                        product.Image = new byte[0];
                    }
                    else
                    {
                        product.Image = this.FindImage(product.Product_Id, product.Document_Id,
                          product.Document_Version, "jpg");
                    }


                }

                return products;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Lista os produtos geral
        /// </summary>
        /// <param name="onlyAvailable">se quiser listar so os produtos disponiveis passar true</param>
        /// <returns></returns>
        public List<CALVITOR.Model.Product> FindBySalesOrganization(bool onlyAvailable = false)
        {
            // Builds a throwaway order for the selected sales organization and the logged-in
            // partner so the base query can use it; FindById must return a partner, or Partner_Id
            // throws.
            Partner partner = new BLLPartner(this.CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);
            Order order = new Order() { Sales_Organization_Id = this.CALVITORApp.SelectedSalesOrganization, Partner = partner, Partner_Id = partner.Partner_Id };
            // The base query can return one row per supplier for a product, so only the first row
            // of each Product_Id is kept.
            List<CALVITOR.Model.Product> products = base.FindAll(order).GroupBy(x => x.Product_Id).Select(x => x.First()).ToList();
            this.FindProductFamilys(ref products);

            // Same family-name-then-Product_Id_Sort order as AjustAfterFind.
            products = products.OrderBy(x => x.ProductFamily == null ? null : x.ProductFamily.Name).ThenBy(x => x.Product_Id_Sort).ToList();

            // A product is available if the category of at least one document type allowed for the
            // order lists it. When no document type yields a category, filtered stays empty and
            // the result is empty.
            if (onlyAvailable)
            {
                List<string> filtered = new List<string>();
                foreach (DocumentType type in new BLLDocumentType(CALVITORApp).FindByParams(order, CALVITORApp.Settings))
                {
                    // Type_Document is changed on the local order so each parameter lookup is made
                    // for that document type.
                    order.DocumentType = type;
                    order.Type_Document = type.Document_Type_Id;
                    List<string> categories = new BLLGenericParameter(CALVITORApp).Find("DATA_CLASS_TP_ORDER", order);
                    if (categories.Count > 0)
                    {

                        // Only the first category of the document type is used to pick the
                        // products.
                        var products_cat = new BLLGenericParameter(CALVITORApp).Find("DATA_CLASS_PRODUCT", order, new Dictionary<string, string>() { { "WELRANO_PRODUCT::CATEGORY_GROUP", categories.First() } });
                        filtered.AddRange(products_cat);
                    }
                }

                products = products.Where(x => filtered.Contains(x.Product_Id)).ToList();
            }

            return products;
        }


        /// <summary>
        /// Returns the image bytes for one document version, using a file cache. Example: objId
        /// "A/1", document_id "D\2", doc_version "3" gives the prefix "A-1_D-2_" and the file
        /// "A-1_D-2_3.jpg". Slashes and backslashes become dashes so the ids cannot add folders to
        /// the path. If allFiles is given, the content comes from that list instead of a database
        /// query.
        /// </summary>
        public byte[] FindImage(string objId, string document_id, string doc_version, string imgType = "jpg", List<WELRANO_DOCUMENT_CONTENT> allFiles = null)
        {

            // Returns an empty array without touching the disk when document sync is off.
            if (!repSales[0].SyncDocuments)
            {
                return new byte[0];
            }

            string prefix = string.Format("{0}_{1}_",
                   objId.Replace("/", "-").Replace(@"\", "-"),
                    document_id.Replace("/", "-").Replace(@"\", "-"));
            string filename = prefix + string.Format("{0}.{1}", doc_version, imgType);

            string pathTemp = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string directory = Path.Combine(pathTemp, "Resources", "Temp");
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            pathTemp = Path.Combine(directory, filename);
            // A cached file for this exact version is returned as is.
            if (File.Exists(pathTemp))
            {
                return File.ReadAllBytes(pathTemp);
            }

            string prefixFilePath = Path.Combine(directory,
           prefix);
            // Any other cached file with the same object and document prefix, such as an older
            // version, is deleted before the new content is written.
            var files = Directory.GetFiles(directory).Where(x => x.StartsWith(prefixFilePath)).ToList();

            foreach (string eachfile in files)
            {
                File.Delete(eachfile);
            }
            List<WELRANO_DOCUMENT_CONTENT> MBODOCUMENTCONTENT = new List<WELRANO_DOCUMENT_CONTENT>();
            if (allFiles == null)
            {
                WELRANO_DOCUMENT document = WELRANO_DOCUMENT.FindByDOCUMENT_ID(document_id).FirstOrDefault();
                MBODOCUMENTCONTENT = document != null ? document.MBODOCUMENTCONTENTs : MBODOCUMENTCONTENT;
                // Only this per-document path adds to count; the allFiles path used by AjustImages
                // does not, so a bulk pass does not trigger another one.
                if (document != null) count += 1;
            }
            else {
                // Matches content chunks by DOCUMENTNUMBER against the document id.
                MBODOCUMENTCONTENT = allFiles.FindAll(x => x.DOCUMENTNUMBER == document_id);
            }
            return ProcessAndSaveImage(MBODOCUMENTCONTENT, pathTemp);
        }

        /// <summary>
        /// Renders every product and message image into the cache in one pass. It loads all
        /// documents and their content once and passes that content to FindImage. Returns false
        /// when no product has a document, when the documents have no content, or when any
        /// exception occurs, which is logged. AjustAfterFind then stops loading images.
        /// </summary>
        public bool AjustImages()
        {
            try
            {
                // exportar arquivos
                string type_doc_image = new BLLSetup().FindKey("DOCUMENT_TYPE_IMG").FirstOrDefault();

                // One row per product id, and only products that have a document id.
                List<WELRANO_PRODUCT> lista = WELRANO_PRODUCT.FindAll().FindAll(x => !string.IsNullOrEmpty(x.DOCUMENT_ID))
                    .GroupBy(x => x.PRODUCT_ID).Select(x => x.First()).ToList();
                List<CALVITOR.Model.Product> entitiesZMI = ConvertClass<List<WELRANO_PRODUCT>, List<CALVITOR.Model.Product>>(lista);
                if (entitiesZMI.Count < 1)
                {
                    return false;
                }

                List<string> document_ids = entitiesZMI.GroupBy(x => x.Document_Id)
                                .Select(x => x.First().Document_Id).ToList();
                // Message documents of TYPE "01" or "02" are added to the document set, and their
                // images are cached under the message id.
                List<WELRANO_MESSAGE> lastMessages = WELRANO_MESSAGE.FindAll()
                    .FindAll(x => !string.IsNullOrEmpty(x.DOCUMENT_ZMI_ID) && (x.TYPE == "01" || x.TYPE == "02"));

                lastMessages.ForEach(x => document_ids.Add(x.DOCUMENT_ZMI_ID));

                // A single load of the documents; the content chunks of all of them are then
                // collected for FindImage to filter by document number.
                List<WELRANO_DOCUMENT> listDocument = WELRANO_DOCUMENT.FindAll()
                    .FindAll(x => document_ids.Contains(x.DOCUMENT_ID)).ToList();

                List<WELRANO_DOCUMENT_CONTENT> allFiles = new List<WELRANO_DOCUMENT_CONTENT>();
                listDocument.ForEach(x => allFiles.AddRange(x.MBODOCUMENTCONTENTs));

                if (allFiles.Count < 1)
                {
                    return false;
                }

                foreach (WELRANO_MESSAGE message in lastMessages)
                {
                    this.FindImage(message.MESSAGE_ID, message.DOCUMENT_ZMI_ID, message.DOCUMENT_ZMI_VERSION,
                        "jpg", allFiles);
                }


                foreach (CALVITOR.Model.Product entity in entitiesZMI)
                {
                    this.FindImage(entity.Product_Id, entity.Document_Id,
                        entity.Document_Version, "jpg", allFiles);
                }


            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                return false;
            }


            return true;
        }

        /// <summary>
        /// Joins the content chunks in CONTENT_SEQUENCE order, writes the result to path and
        /// returns it. It returns an empty array and writes nothing when there are no chunks.
        /// </summary>
        private byte[] ProcessAndSaveImage(List<WELRANO_DOCUMENT_CONTENT> files, string path)
        {
            if (files.Count > 0)
            {
                files = files.OrderBy(x => x.CONTENT_SEQUENCE).ToList();
                int leng = 0;
                int i = 0;
                // leng is computed but not used further in this method.
                foreach (WELRANO_DOCUMENT_CONTENT document in files)
                {
                    leng += document.CONTENT.Length;
                }
                MemoryStream ms = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    foreach (WELRANO_DOCUMENT_CONTENT draw in files)
                    {
                        // The counter runs 1, 2, 3 and then restarts, so the 3rd, 6th, 9th chunk
                        // and so on add only their first 506 bytes and the others add all of
                        // theirs. With five chunks, chunks 1, 2, 4 and 5 are written whole and
                        // chunk 3 is cut. Each cut chunk must hold at least 506 bytes, or Write
                        // throws.
                        i++;
                        if (i == 3)
                        {
                            writer.Write(draw.CONTENT, 0, 506);
                            i = 0;
                        }
                        else
                        {
                            writer.Write(draw.CONTENT);
                        }
                    }
                }
                // ToArray still works after the writer has disposed the stream, so the joined
                // bytes can be read here.
                byte[] data = ms.ToArray();
                File.WriteAllBytes(path, data);
                return data;
            }
            else
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Reads the VALUE of one order item for the product, joined to its order and sorted by the
        /// order's creation date with SetTake(1). Returns the first non-null value, or 0 when there
        /// is no row or the value is null.
        /// </summary>
        private static decimal getLastOrderPrice(string idProduct)
        {
            decimal lastOrderValuePrice = 0;

            var query = new Query();
            query.Select("i.VALUE");
            query.From("WELRANO_ORDER_ITEM", "i");
            query.Join("WELRANO_ORDER", "o", "o.ORDER_ID", "i.ORDER_ID");
            query.OrderBy("o.DATE_CREATION", 2);
            query.SetTake(1);
            query.Where(new AttributeTest("i.PRODUCT_ID", idProduct, AttributeTest.EQUAL));

            var results = CYVANIX.CYVANIXDB.ExecuteQuery(query);
            if (results.Count == 0)
            {
                return lastOrderValuePrice;
            }

            foreach (var data in results.ToList())
            {
                if (data[0] != null)
                {
                    lastOrderValuePrice = data[0].GetDecimal();
                    break;
                }
            }

            return lastOrderValuePrice;
        }

        /// <summary>
        /// Adds projectionPercent percent to projection, then rounds up to the next multiple of
        /// multiple. Example: projection 10, percent 15 gives 11.5; with multiple 4 the loop goes
        /// 4, 8, 12 and returns 12. A multiple of 0 returns 11.5 unrounded. A result of zero or
        /// less returns 0.0.
        /// </summary>
        public static Double calculateProjection(int projection, Double projectionPercent, Double multiple)
        {
            Double percent = projection * projectionPercent / 100;
            Double projectionWithPercent = projection + percent;

            Double newProjection = 0.0;
            if (multiple == 0)
            {
                return projectionWithPercent;
            }
            while (projectionWithPercent > newProjection)
            {
                newProjection += multiple;
            }

            return newProjection;
        }

        /// <summary>
        /// Without a DATA_LIMIT_PRODUCT value the limit is 99999999. A value that is not an integer
        /// makes Convert.ToInt32 throw.
        /// </summary>
        public int RetrieveMaxQuantityAllowedInCart(CALVITOR.Model.Order order)
        {

            List<string> ret = new BLLGenericParameter(CALVITORApp).Find("DATA_LIMIT_PRODUCT", order);
            int limit = 99999999;
            if (ret.Count > 0)
            {
                limit = Convert.ToInt32(ret.First());
            }

            return limit;
        }

        /// <summary>
        /// Order and product are wrapped in a dynamic object for the pricing lookup, and only the
        /// first price found is used. 0 means no price rule matched.
        /// </summary>
        public decimal RetrieveProductPrice(CALVITOR.Model.Product product, CALVITOR.Model.Order order)
        {
            dynamic mComplement = new ExpandoObject();
            mComplement.Order = order;
            mComplement.Product = product;
            // Adds a header to the app's debug log ahead of whatever the pricing lookup writes
            // there.
            CALVITORApp.DebugMessage.Add("\n---Preço do produto");
            List<decimal> paramValue = new BLLGenericDataPricing(CALVITORApp).FindDataPricingValue("DATA_PRICING_VALUE", mComplement);
            if (paramValue.Count > 0)
                return paramValue.First();

            return 0;
        }

        /// <summary>
        /// Used by AjustAfterFind to set IsMixRelease; the other two mix lookups below feed
        /// IsMixState and IsMixPriceGroup.
        /// </summary>
        public List<string> FindProductMixRelease(CALVITOR.Model.Order order)
        {
            // The extra mapping makes the lookup resolve WELRANO_ORDER fields through WELRANO_CUSTOMER.
            return new BLLGenericParameter(CALVITORApp).Find("DATA_MIX_LANCAM", order, null, new Dictionary<string, string>() { { "WELRANO_ORDER", "WELRANO_CUSTOMER" } });
        }
        /// <summary>
        /// Same lookup and mapping as FindProductMixRelease, for parameter DATA_MIX_ESTADO.
        /// </summary>
        public List<string> FindProductMixState(CALVITOR.Model.Order order)
        {
            return new BLLGenericParameter(CALVITORApp).Find("DATA_MIX_ESTADO", order, null, new Dictionary<string, string>() { { "WELRANO_ORDER", "WELRANO_CUSTOMER" } });
        }
        /// <summary>
        /// Same lookup and mapping as FindProductMixRelease, for parameter DATA_MIX_GRUPO.
        /// </summary>
        public List<string> FindProductMixPriceGroup(CALVITOR.Model.Order order)
        {
            return new BLLGenericParameter(CALVITORApp).Find("DATA_MIX_GRUPO", order, null, new Dictionary<string, string>() { { "WELRANO_ORDER", "WELRANO_CUSTOMER" } });
        }

        /// <summary>
        /// lista so os produtos qua estão na mesma divisão do cliente informado
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public List<Product> FindProductsByCustomer(Customer customer, bool loadProcuctValue, bool isBonifiction = false, bool onlyNecessary = false)
        {
            // Every early return gives an empty list, not null, so callers can show "no products"
            // without a null check.
            try
            {
                List<Product> products = new List<Product>();

                Query query = new Query();
                CompositeTest compositeTest = new CompositeTest();
                compositeTest.Operator = CompositeTest.AND;
                // The sales organization of the active order wins over the customer's own when an
                // order is open.
                if (customer.ActiveOrder == null)
                {
                    compositeTest.Add(new AttributeTest("SALES_ORGANIZATION_ID", customer.Sales_Organization_Id, AttributeTest.EQUAL));
                }
                else {
                    compositeTest.Add(new AttributeTest("SALES_ORGANIZATION_ID", customer.ActiveOrder.Sales_Organization_Id, AttributeTest.EQUAL));
                }
                if (customer.ActiveOrder != null)
                {
                    compositeTest.Add(new AttributeTest("CENTER_SUPPLIER_ID", customer.ActiveOrder.Center_Supplier_Id, AttributeTest.EQUAL));
                }
                else
                {
                    // With no active order, products of any center configured for the customer
                    // count, plus the customer's own center, added only if not already listed.
                    List<string> centers = new BLLGenericParameter(this.CALVITORApp).Find("DATA_CENTER_SUPP", customer);
                    if (!centers.Exists(x => x.Equals(customer.Center_Supplier_Id)))
                    {
                        centers.Add(customer.Center_Supplier_Id);
                    }
                    GenericList<object> centers2 = new GenericList<object>();

                    centers.ForEach(x => centers2.Add(x));
                    if (centers2.Count > 0)
                    {
                        compositeTest.Add(new AttributeTest("CENTER_SUPPLIER_ID", centers2, AttributeTest.IN));
                    }
                    else
                    {
                        return new List<Product>();
                    }
                }
                ObjectList businessSectors = new ObjectList();
                // The business sectors are the distinct DIVISION values of the hierarchy table;
                // with no selected customer these are all used.
                List<string> centralSectors = WELRANO_HIERARCHY.FindAll().Select(x => x.DIVISION).Distinct().ToList();
                if (centralSectors.Count > 0 && CALVITORApp.SelectedCustomer == null)
                {
                    centralSectors.ForEach(x => businessSectors.Add(x));
                }
                else if (CALVITORApp.SelectedCustomer != null)
                {
                    // p_org has the form "org;partner;customer" and p_part "org;partner". If the
                    // logged-in partner matches no role branch, both stay empty strings for the
                    // lookups below.
                    string p_org = "";
                    string p_part = "";
                    Partner logado = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);
                    if (logado == null)
                    {
                        return new List<Product>();
                    }
                    if (logado.IsRepresentative())
                    {
                        p_org = CALVITORApp.SelectedSalesOrganization + ";" + CALVITORApp.Settings.PartnerId + ";" + CALVITORApp.SelectedCustomer.Customer_Id;
                        p_part = CALVITORApp.SelectedSalesOrganization + ";" + CALVITORApp.Settings.PartnerId;
                    }
                    else if (logado.IsSupervisor())
                    {
                        // A supervisor's sectors are looked up under the partner above it in the
                        // hierarchy; no such partner means no products.
                        Partner gestor = new BLLHierarchy(CALVITORApp).FindFather(CALVITORApp.Settings.PartnerId, CALVITORApp.SelectedSalesOrganization);
                        if (gestor == null)
                        {
                            return new List<Product>();
                        }
                        p_org = CALVITORApp.SelectedSalesOrganization + ";" + gestor.Partner_Id + ";" + CALVITORApp.SelectedCustomer.Customer_Id;
                        p_part = CALVITORApp.SelectedSalesOrganization + ";" + gestor.Partner_Id;
                    }
                    else if (logado.IsGestor() || logado.Partner_Id.StartsWith("C") || logado.Partner_Id.StartsWith("D") || logado.Partner_Id.StartsWith("G"))
                    {
                        // For a manager-type login, the partner key comes from the selected
                        // customer's own partner, or from that partner's parent when that partner
                        // is a supervisor.
                        if (new BLLPartner(CALVITORApp).FindById(CALVITORApp.SelectedCustomer.Partner_Id).IsSupervisor())
                        {
                            Partner gestor = new BLLHierarchy(CALVITORApp).FindFather(CALVITORApp.SelectedCustomer.Partner_Id, CALVITORApp.SelectedSalesOrganization);
                            if (gestor == null)
                            {
                                return new List<Product>();
                            }
                            p_org = CALVITORApp.SelectedSalesOrganization + ";" + gestor.Partner_Id + ";" + CALVITORApp.SelectedCustomer.Customer_Id;
                            p_part = CALVITORApp.SelectedSalesOrganization + ";" + gestor.Partner_Id;
                        }
                        else
                        {
                            p_org = CALVITORApp.SelectedSalesOrganization + ";" + CALVITORApp.SelectedCustomer.Partner_Id + ";" + CALVITORApp.SelectedCustomer.Customer_Id;
                            p_part = CALVITORApp.SelectedSalesOrganization + ";" + CALVITORApp.SelectedCustomer.Partner_Id;
                        }
                    }

                    // Sectors set for the exact customer (level "10", key p_org) win. Only when
                    // there are none is the partner-level set (level "20", key p_part) used, and
                    // with neither there are no products.
                    List<WELRANO_DATA_PARAMETER> dataparameter = new BLLGenericParameter(CALVITORApp).FindDataParameterValue("ZU22", "10", p_org);
                    if (dataparameter.Count > 0)
                    {
                        foreach (WELRANO_DATA_PARAMETER data in dataparameter)
                        {
                            businessSectors.Add(data.PARAMETER_VALUE);
                        }
                    }
                    else
                    {

                        dataparameter = new BLLGenericParameter(CALVITORApp).FindDataParameterValue("ZU22", "20", p_part);
                        if (dataparameter.Count > 0)
                        {
                            foreach (WELRANO_DATA_PARAMETER data in dataparameter)
                            {
                                businessSectors.Add(data.PARAMETER_VALUE);
                            }
                        }
                        else
                        {
                            return new List<Product>();
                        }
                    }

                    // For manager-type logins only sectors that also exist in the hierarchy
                    // divisions are kept. Example: ZU22 gives {A, B} and divisions are {B, C}, so
                    // only B is kept.
                    if (logado.IsGestor() || logado.Partner_Id.StartsWith("C") || logado.Partner_Id.StartsWith("D") || logado.Partner_Id.StartsWith("G"))
                    {
                        List<string> sectors_zu = new List<string>();
                        List<string> sectors_part = new List<string>();
                        businessSectors.ForEach(x => sectors_zu.Add(x.ToString()));
                        centralSectors.ForEach(x => sectors_part.Add(x));
                        List<string> businessSectors_join = sectors_zu.FindAll(x => sectors_part.Any(y => y == x));
                        businessSectors.Clear();
                        businessSectors_join.ForEach(x => businessSectors.Add(x));
                    }
                }
                else
                {
                    return new List<Product>();
                }

                // An empty sector set would make the IN test match nothing, so the method returns
                // early.
                if (businessSectors.Count == 0)
                {
                    return new List<Product>();
                }
                compositeTest.Add(new AttributeTest("BUSINESS_SECTOR_ID", businessSectors, AttributeTest.IN));
                query.TestCriteria = compositeTest;
                List<WELRANO_PRODUCT> prodList = WELRANO_PRODUCT.FindWithQuery(query);
                if (customer.ActiveOrder != null)
                {
                    // The order's document type is saved because the loop below overwrites
                    // Type_Document for each lookup; it is restored after the loop.
                    string originDoc = customer.ActiveOrder.Type_Document;

                    List<string> docs;
                    if (!string.IsNullOrEmpty(originDoc))
                    {
                        docs = new List<string>();
                        docs.Add(customer.ActiveOrder.Type_Document);
                    }
                    else
                    {
                        // With no document type chosen yet, every document type allowed for the
                        // order is tried and the allowed products are combined.
                        docs = new BLLDocumentType(CALVITORApp).FindByParams(customer.ActiveOrder, CALVITORApp.Settings).Select(x => x.Document_Type_Id).ToList();
                    }
                    List<string> docsFilteded = docs;
                    List<string> categoryProductIds = new List<string>();
                    bool haveParamsToDoc_type = false;
                    foreach (string type in docsFilteded)
                    {

                        customer.ActiveOrder.Type_Document = type;
                        List<string> categories = new BLLGenericParameter(CALVITORApp).Find("DATA_CLASS_TP_ORDER", customer.ActiveOrder);
                        if (categories.Count > 0)
                        {
                            haveParamsToDoc_type = true;
                            List<string> products_filter = new List<string>();
                            products_filter.AddRange(new BLLGenericParameter(CALVITORApp).Find("DATA_CLASS_PRODUCT", customer.ActiveOrder, new Dictionary<string, string>() { { "WELRANO_PRODUCT::CATEGORY_GROUP", categories.First() } }));

                            // Blocked products are removed per document type only when several
                            // types are combined; the block lists are applied again to the whole
                            // list further down.
                            if (docsFilteded.Count > 1 && products_filter.Count > 0)
                            {
                                List<string> ignoredProd = new BLLGenericParameter(CALVITORApp).Find("DATA_PROD_BLOCK", customer.ActiveOrder);
                                ignoredProd.AddRange(new BLLGenericParameter(CALVITORApp).Find("DATA_PROD_BLOCK_SUSP", customer.ActiveOrder));
                                if (ignoredProd.Count > 0)
                                {
                                    products_filter = products_filter.Where((x) => !ignoredProd.Contains(x)).ToList();
                                }
                            }

                            categoryProductIds.AddRange(products_filter);
                        }

                    }
                    customer.ActiveOrder.Type_Document = originDoc;
                    // Products are narrowed by category only if at least one document type had a
                    // category. Otherwise the sector query result is kept unchanged.
                    if (haveParamsToDoc_type)
                    {

                        categoryProductIds = categoryProductIds.GroupBy(x => x).Select(x => x.First()).ToList();
                        prodList = prodList.Where(x => categoryProductIds.Contains(x.PRODUCT_ID)).ToList();
                    }

                }
                //Remover os produtos bloqueados do cliente
                List<string> ignored = new BLLGenericParameter(CALVITORApp).Find("DATA_PROD_BLOCK", customer.ActiveOrder);
                // The block lists are looked up with the active order, which is null when no order
                // is open.
                ignored.AddRange(new BLLGenericParameter(CALVITORApp).Find("DATA_PROD_BLOCK_SUSP", customer.ActiveOrder));
                if (ignored.Count > 0)
                {
                    prodList = prodList.Where((x) => !ignored.Contains(x.PRODUCT_ID)).ToList();
                }

                products = ConvertClass<List<WELRANO_PRODUCT>, List<CALVITOR.Model.Product>>(prodList);


                // One entry per supplier of the remaining products, used to find the price lists
                // that apply to them.
                List<string> centerSuppliers = products.GroupBy(x => x.Center_Supplier_Id)
                    .Select(x => x.First().Center_Supplier_Id).ToList();

                List<string> priceLists = new BLLGenericParameter(this.CALVITORApp).FindPriceListByCenterSupplier(customer, centerSuppliers);

                if (customer.ActiveOrder != null && !string.IsNullOrEmpty(customer.ActiveOrder.Price_List_Id))
                {
                    priceLists = priceLists.FindAll(x => x == customer.ActiveOrder.Price_List_Id);
                }

                List<string> prods = new List<string>();
                List<PriceList> priceListAll = new BLLPriceList(CALVITORApp).FindAll();
                foreach (string priceList in priceLists)
                {
                    prods.AddRange(new BLLGenericParameter(this.CALVITORApp)
                           .Find("DATA_PROD_PRICE_LIST", customer.ActiveOrder));
                }

                // The price-list filter applies only when the order has a price list; with no
                // matching price list, prods is empty and every product is removed.
                if (customer.ActiveOrder != null && !string.IsNullOrEmpty(customer.ActiveOrder.Price_List_Id))
                {
                    products = products.FindAll(x => prods.Contains(x.Product_Id));
                }

                //VERIFICAR SE PRODUTO É BONIFICAVEL
                if (isBonifiction)
                {
                    // For bonus orders the block list is read as if the order were of type ZBON
                    // and then the type is restored, so an active order is required. Products
                    // blocked for ZBON are dropped.
                    string originType = customer.ActiveOrder.Type_Document;
                    customer.ActiveOrder.Type_Document = "ZBON";
                    if (customer.ActiveOrder.DocumentType != null)
                    {
                        customer.ActiveOrder.DocumentType.Document_Type_Id = "ZBON";
                    }
                    var idList = new BLLGenericParameter(CALVITORApp).Find("DATA_PROD_BLOCK", customer.ActiveOrder);
                    customer.ActiveOrder.Type_Document = originType;
                    if (customer.ActiveOrder.DocumentType != null)
                    {
                        customer.ActiveOrder.DocumentType.Document_Type_Id = originType;
                    }
                    products = products.FindAll((x) => !idList.Contains(x.Product_Id));
                }

                // Ends with the same enrichment and sort as every other product list.
                products = AjustAfterFind(products, customer, loadProcuctValue, onlyNecessary);

                return products;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Throws an Exception with message "order_max_items" when adding plus units would go over
        /// the limit. Example: limit 10 and 8 in the cart: plus 3 gives 11 and throws, plus 2 gives
        /// 10 and passes.
        /// </summary>
        public void VerifyMaxQuantityAllowedInCart(
            CALVITOR.Model.Order activeOrder, int plus)
        {
            int limit = new BLLProduct(CALVITORApp).RetrieveMaxQuantityAllowedInCart(activeOrder);
            int qtyTotal = new BLLOrderItems(CALVITORApp).RetrieveTotalInCart(activeOrder);
            if ((qtyTotal + plus) > limit)
            {
                throw new Exception("order_max_items");
            }
        }

        /// <summary>
        /// Suggestions come from the first DATA_SUG_MAT value, a semicolon-separated list of
        /// material ids, filtered to ids in availables. Each is loaded through FindById for the
        /// order's sales organization and supplier.
        /// </summary>
        public List<Model.Product> RetrieveSuggestionProducts(CALVITOR.Model.Order order, CALVITOR.Model.Product product, 
        List<string> availables)
        {
            try
            {
                dynamic mComplement = new ExpandoObject();

                mComplement.Order = order;
                mComplement.Product = product;

                List<Model.Product> recommendation = new List<Model.Product>();
                List<string> materialsList = new BLLGenericParameter(CALVITORApp).Find("DATA_SUG_MAT", mComplement);
                if (materialsList.Count > 0)
                {
                    foreach (string material in materialsList[0].Split(';'))
                    {
                        if (availables.Contains(material))
                        {
                            recommendation.AddRange(
                                this.FindById(order.Sales_Organization_Id, material, false,
                                order.Center_Supplier_Id));

                            // The loop breaks when the list holds exactly three products after a
                            // material has been added.
                            if (recommendation.Count == 3)
                            {
                                break;
                            }
                        }
                    }
                }

                return recommendation;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// localiza nomes e imagens da familia dos produtos
        /// </summary>
        /// <param name="products"></param>
        private void FindProductFamilys(ref List<CALVITOR.Model.Product> products)
        {
            List<CALVITOR.Model.ProductFamily> families = new BLLProductFamily(CALVITORApp).FindBySalesOrganization();
            foreach (CALVITOR.Model.Product item in products)
            {
                if (item.ProductFamily == null)
                {
                    item.ProductFamily = families.Find(x => x.Product_Family_Id == item.Product_Family_Id);
                }
            }
        }

        /// <summary>
        /// Returns how many subscriptions WELRANO_DOCUMENT.GetSubscriptions reports.
        /// </summary>
        public static int DocumentSubscriptions()
        {
            return WELRANO_DOCUMENT.GetSubscriptions().Count;
        }
    }
}
