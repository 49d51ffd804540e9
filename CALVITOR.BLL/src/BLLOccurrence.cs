/*
 * Lists, loads, saves and tidies customer incidents held in the local WELRANO_INCIDENT table and
 * its description and product text tables. FindAll first runs ClearTemps, which asks FindTemps for
 * MOBILE_IDs that have more than one incident row. For those ids it deletes key-less rows and
 * duplicate rows, and then labels the remaining incidents with type and subtype names.
 * SaveAndSubmit uses GenerateIncidentDynamicStruct to split description, product text and images
 * into 300-character chunks. It saves the incident, submits an operation with those chunks,
 * records a return entry and starts a sync group, all inside one transaction. LoadDetails
 * refreshes one incident's labels and rebuilds its description from the stored chunks.
 */
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.Model.ViewModels;
using CYVANIX;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Several public methods here log any exception through BaseLogger and rethrow it, so callers
    /// still see the failure.
    /// </summary>
    public class BLLOccurrence : BaseBLL
    {
        /// <summary>
        /// The application object goes to BaseBLL. Methods below reach the selected customer and
        /// settings through CALVITORApp and hand it to the other BLL classes they create.
        /// </summary>
        public BLLOccurrence(CALVITORApplication app)
            : base(app)
        {

        }

        /// <summary>
        /// When Incident_Id is set, the caller's object is replaced by a fresh conversion of the
        /// stored row, so its other fields are discarded. When Incident_Id is empty, the caller's
        /// object is kept and only the three description fields are filled in.
        /// </summary>
        public VM_Incident LoadDetails(VM_Incident _ocurrence)
        {
            try
            {
                if (!String.IsNullOrEmpty(_ocurrence.Incident_Id))
                {
                    var incidentWelrano = WELRANO_INCIDENT.FindByINCIDENT_ID(_ocurrence.Incident_Id).FirstOrDefault();
                    _ocurrence = ConvertClass<WELRANO_INCIDENT, VM_Incident>(incidentWelrano);
                    // The customer comes from the app's current selection, not from the row's
                    // CUSTOMER_ID.
                    _ocurrence.Customer = CALVITORApp.SelectedCustomer;
                }
                _ocurrence.Type_Description = GetTypeDescription(_ocurrence.Type);
                // Subtype names need both ids, because FindByPrimaryKey for subtypes takes the
                // subtype and type together.
                _ocurrence.Subtype_Description = GetSubtypeDescription(_ocurrence.Subtype, _ocurrence.Type);
                // Must run after the Incident_Id check above. GetOccurrenceDescription picks its
                // MOBILE_ID or INCIDENT_ID filter from that value.
                _ocurrence.Description = GetOccurrenceDescription(_ocurrence);
                return _ocurrence;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally { }
        }

        /// <summary>
        /// Returns the selected customer's non-deleted incidents for its sales organization, newest
        /// first. Type and subtype names come from dictionaries loaded once per call instead of one
        /// lookup per row.
        /// </summary>
        public List<VM_Incident> FindAll(Customer selectedCustomer)
        {
            try
            {
                // Cleanup runs before the read, so the rows it deletes are never converted or
                // returned.
                ClearTemps();

                Dictionary<string, string> incidentTypes = FindAllIncidentTypes();
                Dictionary<string, string> incidentSubTypes = FindAllIncidentSubTypes();

                var todosIncidents = WELRANO_INCIDENT.FindAll();
                var todosIncidentsDoCliente = todosIncidents.FindAll(x => x.CUSTOMER_ID == selectedCustomer.Customer_Id);

                var incidentsDoClienteSelecioando = WELRANO_INCIDENT.FindByCUSTOMER_ID(selectedCustomer.Customer_Id);

                // Keeps only rows of the customer's own sales organization and drops rows flagged
                // IsDeleted.
                var todosIncidentsDosClientesSelecionados = incidentsDoClienteSelecioando.FindAll(x => x.SALES_ORGANIZATION_ID == selectedCustomer.Sales_Organization_Id && !x.IsDeleted).ToList();

                List<VM_Incident> occurrencesInfos = ConvertClass<List<WELRANO_INCIDENT>, List<VM_Incident>>(todosIncidentsDosClientesSelecionados);

                foreach (var occurrenceInfo in occurrencesInfos)
                {
                    // An unknown type leaves Type_Description as converted, but an unknown subtype
                    // sets Subtype_Description to empty. A miss is handled differently for each.
                    if (incidentTypes.ContainsKey(occurrenceInfo.Type))
                    {
                        occurrenceInfo.Type_Description = incidentTypes[occurrenceInfo.Type];
                    }

                    // The key joins type and subtype with a dash, matching
                    // FindAllIncidentSubTypes; for example type "01" and subtype "03" look up
                    // "01-03".
                    if (incidentSubTypes.ContainsKey(occurrenceInfo.Type + "-" + occurrenceInfo.Subtype))
                    {
                        occurrenceInfo.Subtype_Description = incidentSubTypes[occurrenceInfo.Type + "-" + occurrenceInfo.Subtype];
                    }
                    else
                    {
                        occurrenceInfo.Subtype_Description = String.Empty;
                    }

                    // An insert date later than the update date is treated as no update, so
                    // Date_Update is cleared. Equal dates keep it, and a null Date_Update makes
                    // the comparison false.
                    if (occurrenceInfo.Date_Insert > occurrenceInfo.Date_Update)
                    {
                        occurrenceInfo.Date_Update = null;
                    }
                }

                // Rows inserted at the same moment are ordered by Incident_Id descending, compared
                // as values.
                occurrencesInfos = occurrencesInfos.OrderByDescending(x => x.Date_Insert).ThenByDescending(x => x.Incident_Id).ToList();
                return occurrencesInfos;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally { }
        }

        /// <summary>
        /// ToDictionary throws on a repeated INCIDENT_TYPE_ID, and that exception is logged and
        /// rethrown like any other.
        /// </summary>
        public Dictionary<string, string> FindAllIncidentTypes()
        {
            try
            {
                return WELRANO_INCIDENT_TYPE.FindAll().ToDictionary(x => x.INCIDENT_TYPE_ID, x => x.NAME);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally { }
        }

        public Dictionary<string, string> FindAllIncidentSubTypes()
        {
            try
            {
                // Keys use the "TYPE-SUBTYPE" form that FindAll builds. A repeated type and
                // subtype pair makes ToDictionary throw.
                return WELRANO_INCIDENT_SUBTYPE.FindAll().ToDictionary(x => x.INCIDENT_TYPE_ID + "-" + x.INCIDENT_SUBTYPE_ID, x => x.NAME);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally { }
        }

        /// <summary>
        /// A non-empty aprv becomes the reason value sent with the operation. Otherwise a
        /// supervisor partner sends its type, and anyone else sends an empty reason.
        /// </summary>
        public void SaveAndSubmit(Incident incident, List<string> imgBytes, string aprv = "")
        {
            // The transaction is opened outside the try, and the finally completes it after both
            // success and failure.
            var localTransaction = BeginTransaction();
            try
            {
                incident.Customer = CALVITORApp.SelectedCustomer;

                Partner partner = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);

                List<WELRANO_OPERATION_TABLE_IN> incidentStruct = new List<WELRANO_OPERATION_TABLE_IN>();

                WELRANO_INCIDENT incidentWELRANO = new WELRANO_INCIDENT();

                // A new incident is converted from the model. An existing one is reloaded from the
                // store, so edits the caller made to its fields are not copied onto the saved row.
                if (String.IsNullOrEmpty(incident.Incident_Id))
                {
                    incidentWELRANO = ConvertClass<Incident, WELRANO_INCIDENT>(incident);
                }
                else
                {
                    incidentWELRANO = WELRANO_INCIDENT.FindByINCIDENT_ID(incident.Incident_Id).FirstOrDefault();
                }

                List<List<Tuple<string, object>>> filterParam = new List<List<Tuple<string, object>>>();

                // A partner id starting with "PR" is swapped for the result of FindRepresentative
                // before it becomes the PARTNER_ID filter.
                string PartnerCode = incident.Customer.Partner_Id;
                if (PartnerCode.StartsWith("PR"))
                {
                    var representative = new BLLPartner(CALVITORApp);
                    PartnerCode = representative.FindRepresentative(PartnerCode);
                }

                filterParam.Add(new List<Tuple<string, object>>()
                {
                    new Tuple<string, object>("PARTNER_ID", PartnerCode)
                });

                // DESCRIPTION
                int i = 1;
                // i is the running item number passed as opType. After each block it grows by the
                // whole list's size. For example, 650 description characters give 3 chunks and 6
                // entries, numbered 1 to 3, so i becomes 7. A 100-character product text then adds
                // 2 entries numbered 7, so i becomes 7 + 8 = 15.
                if (!String.IsNullOrEmpty(incident.Description))
                {
                    incidentStruct.AddRange(GenerateIncidentDynamicStruct(i, "OP_OCC_DESC_TXT", incident.Description, incident));
                    i += incidentStruct.Count;
                }

                // PRODUCTS
                if (!String.IsNullOrEmpty(incident.Product_Qtd))
                {
                    incidentStruct.AddRange(GenerateIncidentDynamicStruct(i, "OP_OCC_PROD_TXT", incident.Product_Qtd, incident));
                    i += incidentStruct.Count;
                }

                // Each image gets its own tab type, OP_OCC_BINARY_1, OP_OCC_BINARY_2 and so on.
                // Passing null for the incident is enough, because only the description and
                // product tab types read it.
                for (int j = 0; j < imgBytes.Count; j++)
                {
                    incidentStruct.AddRange(GenerateIncidentDynamicStruct(i, "OP_OCC_BINARY_" + (j + 1), imgBytes[j], null));
                    i += incidentStruct.Count;
                }

                // The reason entry is added last with item "0", after all chunk entries.
                WELRANO_OPERATION_TABLE_IN opInReason = new WELRANO_OPERATION_TABLE_IN()
                {
                    OP_TYPE_TAB = "OP_TYPE_REASON",
                    PARAM = "REASON",
                    VALUE = "",
                    OP_TYPE_ITEM = "0"
                };

                if (partner.Type.Equals(Partner.SupervisorType))
                {
                    opInReason.VALUE = partner.Type;
                }

                // Checked after the supervisor branch, so a non-empty aprv replaces the partner
                // type.
                if (!String.IsNullOrEmpty(aprv))
                {
                    opInReason.VALUE = aprv;
                }

                incidentStruct.Add(opInReason);

                // Saved before submitting, so the row is stored when it is passed as the reference
                // object.
                incidentWELRANO.Save();

                var operat = new BLLSetup().FindKey("OPERAT_NEW_OCC").FirstOrDefault();
                var opType = new BLLSetup().FindKey("OP_TYPE_NEW_OCC_IN").FirstOrDefault();
                List<object> referenceObject = new List<object>();
                referenceObject.Add(incidentWELRANO);

                // The submitted operation carries the PARTNER_ID filter and every chunk and reason
                // entry built above.
                new BLLOperation(CALVITORApp).submitOperationType(
                    incident.Mobile_Id,
                    operat,
                    opType,
                    referenceObject,
                    null,
                    filterParam,
                    incidentStruct);

                // The return entry uses Mobile_Id as its key and reference, with type "INCIDENT"
                // and the customer's company name.
                new BLLReturns(CALVITORApp).Save(incident.Mobile_Id, "INCIDENT", incident.Mobile_Id, incident.Customer.Name_Company);

                // The status is written and saved again only after the operation and return entry
                // succeed. Any exception before this skips it.
                incidentWELRANO.STATUS = "AGUARDANDO SINCRONIZAÇÃO";
                incidentWELRANO.Save();

                // The sync group runs while the transaction opened above is still active.
                new BLLSynchronization(CALVITORApp, false).SynchronizeGroup("SyncIncident", true);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally
            {
                CompleteTransaction(localTransaction);
            }
        }

        /// <summary>
        /// Splits valueToChunck into pieces of at most 300 characters. For each piece it adds a
        /// SEQUENCE entry (1-based) and a TEXT or BINARY entry, both under item number opType,
        /// which rises by one per piece. For example, 650 characters give pieces of 300, 300 and 50
        /// with sequences 1, 2 and 3. An empty string still makes one empty piece, because the loop
        /// body runs before the test.
        /// </summary>
        public List<WELRANO_OPERATION_TABLE_IN> GenerateIncidentDynamicStruct(int opType, string tabType, string valueToChunck, Incident incident)
        {
            int csrt = 0;
            int i = 1;
            int maxchunkR = valueToChunck.Length;
            List<WELRANO_OPERATION_TABLE_IN> incidentStruct = new List<WELRANO_OPERATION_TABLE_IN>();

            do
            {
                string chunk = string.Empty;
                // The test is strictly greater than 300. A remainder of exactly 300 goes to the
                // else branch as the final piece, so a 300-character value yields one chunk, not
                // two.
                if ((maxchunkR - csrt) > 300)
                {
                    chunk = valueToChunck.Substring(csrt, 300);
                    csrt += 300;
                }
                else
                {
                    chunk = valueToChunck.Substring(csrt, maxchunkR - csrt);
                    csrt = maxchunkR;
                }

                incidentStruct.Add(BLLOperation.tableInWithIndex(opType, tabType, "SEQUENCE", i));

                // Any tab type containing "BINARY" stores the piece as a BINARY parameter. All
                // other tab types use TEXT.
                if (tabType.Contains("BINARY"))
                {
                    incidentStruct.Add(BLLOperation.tableInWithIndex(opType, tabType, "BINARY", chunk));
                }
                else
                {
                    incidentStruct.Add(BLLOperation.tableInWithIndex(opType, tabType, "TEXT", chunk));
                }

                #region [INSERT DESCRIPTION e PRODUCTS]

                // Description pieces are also stored locally with an empty INCIDENT_ID and the
                // incident's MOBILE_ID. GetOccurrenceDescription reads these rows before a server
                // id exists, and ClearTemps deletes them while INCIDENT_ID is still empty. This
                // branch reads incident, so incident must not be null for this tab type.
                if (tabType.Equals("OP_OCC_DESC_TXT"))
                {
                    var occurrenceDescription =
                        new WELRANO_INCIDENT_TEXT_DESCRIPTION
                        {
                            INCIDENT_ID = "",
                            PARTNER_ID = incident.Partner_Id,
                            SEQUENCE = i,
                            TEXT = chunk,
                            MOBILE_ID = incident.Mobile_Id
                        };

                    occurrenceDescription.Save();
                }

                // Product pieces are stored the same way in the product text table, and ClearTemps
                // removes them under the same empty INCIDENT_ID rule.
                if (tabType.Equals("OP_OCC_PROD_TXT"))
                {
                    var occurrenceProduct =
                        new WELRANO_INCIDENT_TEXT_PRODUCT
                        {
                            INCIDENT_ID = "",
                            PARTNER_ID = incident.Partner_Id,
                            SEQUENCE = i,
                            TEXT = chunk,
                            MOBILE_ID = incident.Mobile_Id
                        };

                    occurrenceProduct.Save();
                }

                #endregion

                // The sequence restarts at 1 on each call, while opType continues from the value
                // the caller passed.
                i++;
                opType++;

            } while (csrt < maxchunkR);
            return incidentStruct;
        }

        /// <summary>
        /// When no type row matches, the raw id is returned, so callers always get something to
        /// display.
        /// </summary>
        public string GetTypeDescription(string typeId)
        {
            WELRANO_INCIDENT_TYPE incidentType = WELRANO_INCIDENT_TYPE.FindByPrimaryKey(typeId);
            if (incidentType == null)
            {
                return typeId;
            }

            return incidentType.NAME;
        }

        /// <summary>
        /// Unlike GetTypeDescription, a missing subtype yields an empty string, not the id.
        /// </summary>
        public string GetSubtypeDescription(string subtypeId, string typeId)
        {
            WELRANO_INCIDENT_SUBTYPE incidentSubtype = WELRANO_INCIDENT_SUBTYPE.FindByPrimaryKey(subtypeId, typeId);
            if (incidentSubtype == null)
            {
                return "";
            }

            return incidentSubtype.NAME;
        }

        /// <summary>
        /// Joins the stored description pieces in ascending SEQUENCE order. Each empty piece
        /// becomes a line break and each non-empty piece is followed by a space. For example,
        /// "Leak", "" and "Fixed" give "Leak \nFixed ". Rows are matched by MOBILE_ID until the
        /// incident has an Incident_Id.
        /// </summary>
        public string GetOccurrenceDescription(VM_Incident _ocurrence)
        {
            string text = "";
            Sybase.Persistence.Query query = new Sybase.Persistence.Query();
            query.Select("s.TEXT");
            query.From("WELRANO_INCIDENT_TEXT_DESCRIPTION", "s");
            query.OrderBy("s.SEQUENCE", Sybase.Persistence.SortOrder.ASCENDING);
            if (String.IsNullOrEmpty(_ocurrence.Incident_Id))
                query.Where(new Sybase.Persistence.AttributeTest("s.MOBILE_ID", _ocurrence.Mobile_Id, Sybase.Persistence.AttributeTest.EQUAL));
            else
                query.Where(new Sybase.Persistence.AttributeTest("s.INCIDENT_ID", _ocurrence.Incident_Id, Sybase.Persistence.AttributeTest.EQUAL));

            List<WELRANO_INCIDENT_TEXT_DESCRIPTION> returnList = WELRANO_INCIDENT_TEXT_DESCRIPTION.FindWithQuery(query);
            // With no rows the result stays an empty string.
            if (returnList.Count() > 0)
            {

                foreach (WELRANO_INCIDENT_TEXT_DESCRIPTION descriptionText in returnList)
                {
                    if (String.IsNullOrEmpty(descriptionText.TEXT))
                    {
                        text += "\n";
                    }
                    else
                    {
                        text += descriptionText.TEXT + " ";
                    }
                }
            }

            return text;
        }

        /// <summary>
        /// For MOBILE_IDs that FindTemps reports as repeated, removes incident rows with an empty
        /// INCIDENT_ID and one duplicate per id. It then deletes description and product text rows
        /// for those ids that still lack an INCIDENT_ID.
        /// </summary>
        public void ClearTemps()
        {

            try
            {
                //List to delete
                var deleteList = FindTemps();
                // No repeated MOBILE_IDs means nothing to clean, and the three queries are
                // skipped.
                if (deleteList.Count == 0)
                    return;

                Sybase.Persistence.Query query = new Sybase.Persistence.Query();
                query.Select("o.*");
                query.From(typeof(WELRANO_INCIDENT).Name.ToUpper(),
                    "o");
                Sybase.Persistence.CompositeTest criteriaContainer = new Sybase.Persistence.CompositeTest();
                // OR joins one equality test per id, so a row matches if its MOBILE_ID is any id
                // in the list.
                criteriaContainer.SetOperator(Sybase.Persistence.CompositeTest.OR);
                deleteList.ForEach(id => criteriaContainer.Add(
                    new Sybase.Persistence.AttributeTest("o.MOBILE_ID", id, Sybase.Persistence.AttributeTest.EQUAL)));

                query.EntityFilter = Sybase.Persistence.EntityFilter.NONE;
                query.Where(criteriaContainer);

                // Rows without an INCIDENT_ID are deleted outright, since no server key exists to
                // match them against.
                var incidentWELRANO = WELRANO_INCIDENT.FindWithQuery(query);

                //Limpa registros com INCIDENT_ID vazio, deleta todos pois não teremos chave pra esses

                incidentWELRANO.FindAll(x => string.IsNullOrEmpty(x.INCIDENT_ID)).ForEach(x => x.Delete());

                //Limpa registros duplicados
                WELRANO_INCIDENT.FindWithQuery(query).GroupBy(x => x.MOBILE_ID).Select(x =>
                    x.Count() == 1 ? null : x.OrderBy(w => w.SurrogateKey).FirstOrDefault()).ToList()
                    .ForEach(x =>
                    {
                        // Groups of one map to null and are skipped. For larger groups only the
                        // row with the smallest SurrogateKey is chosen, so each call removes one
                        // row per MOBILE_ID; three copies leave two.
                        if (x != null)
                        {
                            x.Delete();
                        }
                    });

                //------------------------------------------------------------CLEAR DESCRIPTION Texts--------------------------------------------------------------

                query = new Sybase.Persistence.Query();
                query.Select("o.*");
                query.From(typeof(WELRANO_INCIDENT_TEXT_DESCRIPTION).Name.ToUpper(),
                    "o");
                // A fresh OR filter over the same ids is built for each table, because each query
                // names its own table.
                criteriaContainer = new Sybase.Persistence.CompositeTest();
                criteriaContainer.SetOperator(Sybase.Persistence.CompositeTest.OR);
                deleteList.ForEach(id => criteriaContainer.Add(
                    new Sybase.Persistence.AttributeTest("o.MOBILE_ID", id, Sybase.Persistence.AttributeTest.EQUAL)));

                query.EntityFilter = Sybase.Persistence.EntityFilter.NONE;
                query.Where(criteriaContainer);

                List<WELRANO_INCIDENT_TEXT_DESCRIPTION> occurrenceWELRANOTexts = WELRANO_INCIDENT_TEXT_DESCRIPTION.FindWithQuery(query);
                // Description rows that already carry an INCIDENT_ID are kept. Only key-less ones
                // are deleted.
                occurrenceWELRANOTexts = occurrenceWELRANOTexts.FindAll(x => string.IsNullOrEmpty(x.INCIDENT_ID));
                foreach (WELRANO_INCIDENT_TEXT_DESCRIPTION ocTxt in occurrenceWELRANOTexts)
                {
                    ocTxt.Delete();
                }


                //------------------------------------------------------------CLEAR OCCURRENCE PRODUCTS--------------------------------------------------------------

                query = new Sybase.Persistence.Query();
                query.Select("o.*");
                query.From(typeof(WELRANO_INCIDENT_TEXT_PRODUCT).Name.ToUpper(),
                   "o");
                criteriaContainer = new Sybase.Persistence.CompositeTest();
                criteriaContainer.SetOperator(Sybase.Persistence.CompositeTest.OR);
                deleteList.ForEach(id => criteriaContainer.Add(
                    new Sybase.Persistence.AttributeTest("o.MOBILE_ID", id, Sybase.Persistence.AttributeTest.EQUAL)));

                query.EntityFilter = Sybase.Persistence.EntityFilter.NONE;
                query.Where(criteriaContainer);

                List<WELRANO_INCIDENT_TEXT_PRODUCT> occurrenceWELRANOProductsWT = WELRANO_INCIDENT_TEXT_PRODUCT.FindWithQuery(query);
                // Same rule as for descriptions: only product rows with an empty INCIDENT_ID are
                // removed.
                occurrenceWELRANOProductsWT = occurrenceWELRANOProductsWT.FindAll(x => string.IsNullOrEmpty(x.INCIDENT_ID));

                foreach (WELRANO_INCIDENT_TEXT_PRODUCT prWt in occurrenceWELRANOProductsWT)
                {
                    prWt.Delete();
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns the MOBILE_IDs that have more than one WELRANO_INCIDENT row, as set by the HAVING
        /// clause on COUNT(*) &gt; 1. Pending changes are cancelled first, so the count is taken on
        /// the synced state.
        /// </summary>
        public List<string> FindTemps()
        {
            try
            {
                UpdateListStatus();

                var deleteList = new List<string>();
                Sybase.Persistence.Query query = new Sybase.Persistence.Query();
                query.Select("o.MOBILE_ID, COUNT(*) AS Occurrences");
                query.From(typeof(WELRANO_INCIDENT).Name.ToUpper(),
                    "o");
                Sybase.Persistence.CompositeTest criteriaContainer = new Sybase.Persistence.CompositeTest();
                criteriaContainer.SetOperator(Sybase.Persistence.CompositeTest.AND);
                criteriaContainer.Add(
                    new Sybase.Persistence.AttributeTest("o.MOBILE_ID", 1, Sybase.Persistence.AttributeTest.LIKE));

                query.EntityFilter = Sybase.Persistence.EntityFilter.NONE;
                query.Where(criteriaContainer);
                query.Having(
                    new Sybase.Persistence.AttributeTest("Occurrences", 1, Sybase.Persistence.AttributeTest.GREATER_THAN));
                query.GroupBy("o.MOBILE_ID");

                // Each result row holds MOBILE_ID in column 0 and the count in column 1. Only the
                // id is collected.
                var queryResult = CYVANIXDB.ExecuteQuery(query);
                for (int i = 0; i < queryResult.Count; i++)
                {
                    deleteList.Add(Sybase.Reflection.DataValue.GetString(queryResult[i][0]));
                }
                return deleteList;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Finds incident rows with a pending change of "U" or "D" and cancels those changes. If
        /// the status checked after cancelling is "BLOQREP" in any letter case, it is replaced with
        /// the waiting-for-sync status and the row is saved again.
        /// </summary>
        public void UpdateListStatus()
        {
            Sybase.Persistence.Query query = new Sybase.Persistence.Query();
            query.Select("s.*");
            query.From("WELRANO_INCIDENT",
                "s");

            Sybase.Persistence.CompositeTest criteriaContainer = new Sybase.Persistence.CompositeTest();
            criteriaContainer.SetOperator(Sybase.Persistence.CompositeTest.OR);
            criteriaContainer.Add(new Sybase.Persistence.AttributeTest("pendingChange", "U",
                Sybase.Persistence.AttributeTest.EQUAL));
            criteriaContainer.Add(new Sybase.Persistence.AttributeTest("pendingChange", "D",
                Sybase.Persistence.AttributeTest.EQUAL));

            query.EntityFilter = Sybase.Persistence.EntityFilter.NONE;
            query.Where(criteriaContainer);

            List<WELRANO_INCIDENT> incidentNeedsCancel = WELRANO_INCIDENT.FindWithQuery(query);

            if (incidentNeedsCancel.Count == 0)
                return;

            foreach (WELRANO_INCIDENT incident in incidentNeedsCancel)
            {
                // The pending state is tested again on each loaded object before CancelPending is
                // called.
                if (incident.PendingChange == 'U' || incident.PendingChange == 'D')
                {
                    incident.CancelPending();
                    // STATUS is read after CancelPending, and the new status is saved as a fresh
                    // change on that row.
                    if (incident.STATUS.ToUpper().Equals("BLOQREP"))
                    {
                        incident.STATUS = "AGUARDANDO SINCRONIZAÇÃO";
                        incident.Save();
                    }
                }
            }

        }

    }
}
