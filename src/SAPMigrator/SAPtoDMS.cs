/*
 * Moves data between this program and an SAP system over RFC using the SAP .NET Connector. Every
 * public method gets the same named destination through ConnectSAP. Each then opens a stateful
 * session with RfcSessionManager.BeginContext, so all remote calls in that method share one
 * context, and closes it in a finally block. The push methods copy caller arrays row by row into a
 * remote function's input tables, invoke it, and turn the RETURNVAL export into a message string.
 * The get methods call one or two remote functions, often a change-list function whose keys feed a
 * detail function, and map each result row positionally into an array of result objects.
 */
using SAP.Middleware.Connector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SAPMigrator
{
    /// <summary>
    /// The class holds no fields, so calls do not share state through it. The only process-wide
    /// state is the destination configuration that RfcDestinationManager keeps after the first
    /// ConnectSAP call registers it.
    /// </summary>
    public class SAPtoDMS
    {
        /// <summary>
        /// Returns a handle to the named destination. Every public method calls this before its try
        /// block, so a failure here reaches the caller directly and no session context has been
        /// opened yet.
        /// </summary>
        private RfcDestination ConnectSAP()
        {
            #region Connecting SAP
            // A new configuration object is built on every call, but only the first one registered
            // in the process takes effect.
            DestinationConfiguration dc = new DestinationConfiguration();
            // RfcDestinationManager accepts only one configuration, and a later registration
            // throws RfcInvalidStateException. Swallowing that exception lets the second and later
            // calls fall through to GetDestination using the first configuration. Any other
            // exception type still propagates.
            try { RfcDestinationManager.RegisterDestinationConfiguration(dc); } catch (RfcInvalidStateException) { }

            // The name is resolved through the registered configuration. If the lookup fails, the
            // exception leaves this method and the calling public method without being caught.
            return RfcDestinationManager.GetDestination("JKLJ");
            #endregion
        }
        #region PushCollection
        /// <summary>
        /// Sends collection headers and their items in one remote call and returns a message
        /// string. Errors raised inside the try block, including the explicit "False" case, come
        /// back as the exception's Message text instead of being thrown. Only a failure in
        /// ConnectSAP reaches the caller as an exception.
        /// </summary>
        public string PushCollection(CollectionHead[] collectionHead, CollectionItem[] collectionItem)
        {
            RfcDestination rfcDestination = ConnectSAP();

            string returnval = "OK";
            try
            {
                // The context must be opened before CreateFunction and Invoke so that the metadata
                // lookup and the call run in one session. The finally block pairs it with
                // EndContext.
                RfcSessionManager.BeginContext(rfcDestination);
                IRfcFunction zFunction = rfcDestination.Repository.CreateFunction("ZPUSHCOLLECTION");

                // Both tables belong to this function instance and must be filled before Invoke.
                // Rows added after the call would not be sent.
                IRfcTable it_header = zFunction.GetTable("COLLECTION_HEADER");
                IRfcTable it_items = zFunction.GetTable("COLLECTION_ITEM");

                // Append adds a row to the table, and indexing by i reaches that new row only
                // because the table starts empty and each pass appends exactly one. For example,
                // two heads give rows 0 and 1, matching collectionHead[0] and [1].
                for (int i = 0; i < collectionHead.Length; i++)
                {
                    it_header.Append();
                    it_header[i].SetValue("COLLECTIONID", collectionHead[i].CollectionId);
                    it_header[i].SetValue("COLLECTIONCODE", collectionHead[i].CollectionCode);
                    it_header[i].SetValue("DEALERID", collectionHead[i].DealerId);
                    it_header[i].SetValue("EMPID", collectionHead[i].EmpID);
                    it_header[i].SetValue("PAYMENTMODEID", collectionHead[i].PaymentModeId);
                    it_header[i].SetValue("DEPOSITTYPEID", collectionHead[i].DepositTypeId);
                    it_header[i].SetValue("BANKNAME", collectionHead[i].BankName);
                    it_header[i].SetValue("C_REFDOCNO", collectionHead[i].C_RefDocNo);
                    it_header[i].SetValue("C_REFDOCDATE", collectionHead[i].C_RefDocDate);
                    it_header[i].SetValue("SLIPNO", collectionHead[i].SlipNo);
                    it_header[i].SetValue("SLIPDATE", collectionHead[i].SlipDate);
                    it_header[i].SetValue("COLLECTIONDATE", collectionHead[i].CollectionDate);
                    it_header[i].SetValue("COLLECTIONAMOUNT", collectionHead[i].CollectionAmount);
                    it_header[i].SetValue("COLLECTIONSTATUS", collectionHead[i].CollectionStatus);
                    it_header[i].SetValue("REMARKS", collectionHead[i].Remarks);
                    it_header[i].SetValue("CREATEDBY", collectionHead[i].CreatedBy);
                    it_header[i].SetValue("CREATEDDATE", collectionHead[i].CreatedDate);
                    it_header[i].SetValue("MODIFIEDBY", collectionHead[i].ModifiedBy);
                    it_header[i].SetValue("MODIFIEDDATE", collectionHead[i].ModifiedDate);
                    it_header[i].SetValue("APPROVALREMARK", collectionHead[i].ApprovalRemark);
                    it_header[i].SetValue("DOCUMENTNAME", collectionHead[i].DocumentName);
                    it_header[i].SetValue("DOCUMENTPATH", collectionHead[i].DocumentPath);

                }
                // Items fill a separate table in their own loop. Headers and items are tied
                // together only by the COLLECTIONID values the caller puts on each object, and
                // nothing here checks that they match.
                for (int i = 0; i < collectionItem.Length; i++)
                {
                    it_items.Append();
                    it_items[i].SetValue("COLLECTIONDTLID", collectionItem[i].CollectionDtlID);
                    it_items[i].SetValue("COLLECTIONID", collectionItem[i].CollectionId);
                    it_items[i].SetValue("INVOICEID", collectionItem[i].InvoiceId);
                    it_items[i].SetValue("INVOICEDATE", collectionItem[i].InvoiceDate);
                    it_items[i].SetValue("CASHDISCOUNT", collectionItem[i].CashDiscount);
                    it_items[i].SetValue("RECIVEDAMOUNT", collectionItem[i].ReceivedAmount);
                    it_items[i].SetValue("CREATEDBY", collectionItem[i].CreatedBy);
                    it_items[i].SetValue("CREATEDDATE", collectionItem[i].CreatedDate);
                    it_items[i].SetValue("MODIFIEDBY", collectionItem[i].ModifiedBy);
                    it_items[i].SetValue("MODIFIEDDATE", collectionItem[i].ModifiedDate);

                }
                // One Invoke sends both tables together, so headers and items reach the remote
                // function in the same request.
                zFunction.Invoke(rfcDestination);
                // RETURNVAL is read as an object and turned into text. This line assumes the
                // export is present and not null.
                returnval = zFunction.GetValue("RETURNVAL").ToString();
                // This is an exact, case-sensitive match. Any other spelling falls through to the
                // "False" test and then to the plain return.
                if (returnval == "Data Already Exists")
                {
                    return "The data already exists in the system";
                }
                else if (returnval == "False")
                {
                    // This exception is caught by this method's own catch block, so the caller
                    // gets this sentence as the return value, not an exception.
                    throw new Exception("Data could not be entered into the system due to unspecified error.");
                }
                else
                    return returnval;
            }
            catch (Exception ex)
            {

                // Every handled failure becomes a plain string. A caller can tell an error from a
                // success reply only by reading the text.
                return ex.Message;
            }
            finally
            {
                // Runs on every exit path, including the returns inside the try block, so each
                // BeginContext is matched by an EndContext.
                RfcSessionManager.EndContext(rfcDestination);
            }
        }
        #endregion

        #region Push Sales Order            
        /// <summary>
        /// Sends sales order lines, plus one state name for the whole batch, to the remote
        /// function. Results and errors come back as strings in the same way as PushCollection.
        /// </summary>
        public string PushSO(SalesOrderDetails[] salesOrderDetails, string stateName)
        {
            #region SAP Connection
            RfcDestination rfcDestination = ConnectSAP();
            #endregion

            string returnval = "OK";
            try
            {
                RfcSessionManager.BeginContext(rfcDestination);
                IRfcFunction zFunction = rfcDestination.Repository.CreateFunction("ZPUSHNEWSO");

                IRfcTable it_header = zFunction.GetTable("SALES_ORDER");
                // STATENAME is a single import value set once. It applies to every row in the
                // table.
                zFunction.SetValue("STATENAME", stateName);

                #region Non-Numberic Fields
                // Each pass appends one row and fills it by index. This relies on the table being
                // empty at the start, as in the other push loops.
                for (int i = 0; i < salesOrderDetails.Length; i++)
                {
                    it_header.Append();
                    it_header[i].SetValue("KUNNR", salesOrderDetails[i].DealerCode);
                    it_header[i].SetValue("MATNR", salesOrderDetails[i].SapPartNumber);
                    it_header[i].SetValue("WERKS", salesOrderDetails[i].PlantCode);
                    it_header[i].SetValue("BELNR", salesOrderDetails[i].OrderNumber);
                    it_header[i].SetValue("KUNNR_SHIP", salesOrderDetails[i].ShippingCode);
                    // DINNO and REGIO are always sent as empty strings, and LFSTA is always "A".
                    // None of these three come from the caller's data.
                    it_header[i].SetValue("DINNO", "");
                    // The same Quantity value is written to three columns: ETMENGE, BTMENGE and
                    // DBTMENGE.
                    it_header[i].SetValue("ETMENGE", salesOrderDetails[i].Quantity);
                    it_header[i].SetValue("BTMENGE", salesOrderDetails[i].Quantity);
                    it_header[i].SetValue("DBTMENGE", salesOrderDetails[i].Quantity);
                    // The posting date comes from the local clock in the yyyyMMdd form: four
                    // digits of year, then two of month, then two of day. DateTime.Now is read
                    // once per row, so a batch built across midnight can carry two different
                    // dates.
                    it_header[i].SetValue("BUDAT", DateTime.Now.ToString("yyyyMMdd"));
                    it_header[i].SetValue("REGIO", "");
                    it_header[i].SetValue("PONUM", salesOrderDetails[i].Remarks);
                    it_header[i].SetValue("LZONE", salesOrderDetails[i].TransportationZone);
                    it_header[i].SetValue("NAME1", salesOrderDetails[i].CustomerName);
                    it_header[i].SetValue("BISMT", salesOrderDetails[i].OldPartNumber);
                    it_header[i].SetValue("STD_PACK", salesOrderDetails[i].StandardAmount);
                    it_header[i].SetValue("ETMEINS", salesOrderDetails[i].SalesUnit);
                    it_header[i].SetValue("KBETR", salesOrderDetails[i].Amount);
                    // TotalAmount fills both KWERT and BKWERT.
                    it_header[i].SetValue("KWERT", salesOrderDetails[i].TotalAmount);
                    it_header[i].SetValue("BKWERT", salesOrderDetails[i].TotalAmount);                        
                    it_header[i].SetValue("LFSTA", "A");
                    it_header[i].SetValue("KLABC", salesOrderDetails[i].ABCClassification);
                    it_header[i].SetValue("MVGR1", salesOrderDetails[i].OEMCode);
                    it_header[i].SetValue("MVGR2", salesOrderDetails[i].VehicleTypeCode);
                    it_header[i].SetValue("KONDM", salesOrderDetails[i].CategoryCode);
                    it_header[i].SetValue("MATKL", salesOrderDetails[i].SubCategoryCode);
                    it_header[i].SetValue("SCHEME_NO", salesOrderDetails[i].SchemeNo);
                    it_header[i].SetValue("SCHEME_PERCENTAGE", salesOrderDetails[i].SchemePercentage);
                    it_header[i].SetValue("SCHEME_RUPEES", salesOrderDetails[i].SchemeAmount);
                }
                #endregion

                zFunction.Invoke(rfcDestination);
                returnval = zFunction.GetValue("RETURNVAL").ToString();
                // ToUpper makes this match case-insensitive, unlike PushCollection. The "False"
                // test below is still an exact match.
                if (returnval.ToUpper() == "DATA ALREADY EXISTS")
                {
                    return "The data already exists in the system";
                }
                else if (returnval == "False")
                {
                    // This is caught by the catch block below and returned as text, so it never
                    // reaches the caller as an exception.
                    throw new Exception("Data could not be entered into the system due to unspecified error.");
                }
                else
                    return returnval;
            }
            catch (Exception ex)
            {
                // As in PushCollection, any failure after the session opens becomes the returned
                // message.
                return ex.Message;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }
        }
        #endregion

        #region Push Rejection       
        /// <summary>
        /// Sends rejection rows to the remote function. Unlike the other two push methods,
        /// exceptions here propagate to the caller.
        /// </summary>
        public string PushRejection(RejectionOrderDetails[] rejectionOrderDetails)
        {
            #region SAP Connection
            RfcDestination rfcDestination = ConnectSAP();
            #endregion

            try
            {
                RfcSessionManager.BeginContext(rfcDestination);
                IRfcFunction zFunction = rfcDestination.Repository.CreateFunction("ZREJECTON");

                IRfcTable it_header = zFunction.GetTable("REJECTION_ORDER");
                // Each pass appends one row and fills it by index i, which works because the table
                // starts empty.
                for (int i = 0; i < rejectionOrderDetails.Length; i++)
                {
                    it_header.Append();
                    it_header[i].SetValue("KUNNR", rejectionOrderDetails[i].Customer);
                    it_header[i].SetValue("MATNR", rejectionOrderDetails[i].Material);
                    // The posting date is today's local date in yyyyMMdd form and does not come
                    // from the caller's data.
                    it_header[i].SetValue("BUDAT", DateTime.Now.ToString("yyyyMMdd"));
                    it_header[i].SetValue("WERKS", rejectionOrderDetails[i].Plant);
                    it_header[i].SetValue("BELNR", rejectionOrderDetails[i].DocumentNumber);
                    it_header[i].SetValue("VBELN", rejectionOrderDetails[i].BillingDocument);
                    it_header[i].SetValue("PONUM", rejectionOrderDetails[i].PONum);
                    it_header[i].SetValue("REGIO", rejectionOrderDetails[i].Region);
                    it_header[i].SetValue("LZONE", rejectionOrderDetails[i].TransportZone);
                    it_header[i].SetValue("NAME1", rejectionOrderDetails[i].Name);
                    it_header[i].SetValue("BISMT", rejectionOrderDetails[i].OldMaterialNumber);
                    it_header[i].SetValue("STD_PACK", rejectionOrderDetails[i].StdPack);
                    it_header[i].SetValue("ETMENGE", rejectionOrderDetails[i].Quantity);
                    it_header[i].SetValue("ETMEINS", rejectionOrderDetails[i].SalesUnit);
                    it_header[i].SetValue("KBETR", rejectionOrderDetails[i].Rate);
                    it_header[i].SetValue("KWERT", rejectionOrderDetails[i].Amount);
                    it_header[i].SetValue("MVGR1", rejectionOrderDetails[i].OEMCode);
                    it_header[i].SetValue("MVGR2", rejectionOrderDetails[i].VehicleTypeCode);
                    it_header[i].SetValue("KONDM", rejectionOrderDetails[i].CategoryCode);
                    it_header[i].SetValue("MATKL", rejectionOrderDetails[i].SubCategoryCode);
                    it_header[i].SetValue("LRNO", rejectionOrderDetails[i].LRNumber);
                    it_header[i].SetValue("LRDT", rejectionOrderDetails[i].LRDate);
                    // RejctionNumber is written to both REJNO and REJNO1.
                    it_header[i].SetValue("REJNO", rejectionOrderDetails[i].RejctionNumber);
                    it_header[i].SetValue("LFSTA", "A");
                    it_header[i].SetValue("VBELN6", rejectionOrderDetails[i].InvoiceNumber);
                    it_header[i].SetValue("FKDAT", rejectionOrderDetails[i].InvoiceDate);
                    it_header[i].SetValue("KLABC", rejectionOrderDetails[i].ABCClassification);
                    // Quantity is sent in four columns (ETMENGE, BTMENGE, DBTMENGE and DTTMENGE),
                    // and Amount in both KWERT and BKWERT.
                    it_header[i].SetValue("BTMENGE", rejectionOrderDetails[i].Quantity);
                    it_header[i].SetValue("DBTMENGE", rejectionOrderDetails[i].Quantity);
                    it_header[i].SetValue("DTTMENGE", rejectionOrderDetails[i].Quantity);
                    it_header[i].SetValue("BKWERT", rejectionOrderDetails[i].Amount);
                    it_header[i].SetValue("REJNO1", rejectionOrderDetails[i].RejctionNumber);

                }
                zFunction.Invoke(rfcDestination);
                string returnval = zFunction.GetValue("RETURNVAL").ToString();
                // Only the exact lower-case "false" is turned into a message. "False" or any other
                // text is returned unchanged, and there is no already-exists branch here.
                if (returnval == "false")
                {
                    return "The data was not inserted.";
                }
                else
                    return returnval;
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller. The finally block still ends the context
                // first.
                throw ex;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }
        }
        #endregion

        #region GET Customers
        /// <summary>
        /// Fetches customers changed since a date and time in two steps. A change-list function
        /// supplies customer keys, and a detail function, called in the same session, returns the
        /// master rows and discount rows for those keys.
        /// </summary>
        public DealerInfo[] GetCustomersModified(string fromDate, string fromTime)
        {
            RfcDestination rfcDestination = ConnectSAP();
            List<DealerInfo> dealerInfos = new List<DealerInfo>();

            try
            {
                // One context covers both remote calls, so the detail call runs in the same
                // session as the change-list call.
                RfcSessionManager.BeginContext(rfcDestination);

                #region Calling Change Function to get Customer List

                IRfcFunction zFunction1 = rfcDestination.Repository.CreateFunction("ZCSTMRSCHNGD");
                zFunction1.SetValue("FROMDATE", fromDate);
                zFunction1.SetValue("FROMTIME", fromTime);
                zFunction1.Invoke(rfcDestination);
                // Read the table after Invoke, because its rows are filled by the call.
                IRfcTable table1 = zFunction1.GetTable("CUSTOMERLIST");

                #endregion

                #region Calling Master Function to get Customer Details
                IRfcFunction zFunction2 = rfcDestination.Repository.CreateFunction("ZGETCUSTOMER");
                IRfcTable dealerListIDs = zFunction2.GetTable("DEALERLISTIDS");

                // Copies the first column of each change-list row into the detail function's key
                // table. This depends on the customer key being column 0 of CUSTOMERLIST.
                for (int i = 0; i < table1.Count; i++)
                {
                    dealerListIDs.Append();
                    dealerListIDs[i].SetValue("KUNNR", table1[i].GetString(0));
                }
                // Called even when the change list is empty. In that case the key table has no
                // rows.
                zFunction2.Invoke(rfcDestination);
                IRfcTable tableDealerList = zFunction2.GetTable("DEALERLIST");
                IRfcTable tableDealerDiscount = zFunction2.GetTable("DEALERDISCOUNTS");

                List<DealerDiscounts> dealerDiscounts;
                for (int i = 0; i < tableDealerList.Count; i++)
                {
                    string kunNR = tableDealerList[i].GetString("KUNNR");
                    // Each dealer gets a new list, so dealers never share discount objects. A
                    // dealer with no matching discount rows gets an empty list, not null.
                    dealerDiscounts = new List<DealerDiscounts>();

                    #region Looping the Discount Table to get Discounts and adding to the list
                    // Scans every discount row for each dealer and keeps the rows whose KUNNR
                    // matches. For example, 3 dealers and 10 discount rows take 30 comparisons.
                    for (int j = 0; j < tableDealerDiscount.Count; j++)
                    {
                        if (tableDealerDiscount[j].GetString("KUNNR") == kunNR)
                        {
                            dealerDiscounts.Add(new DealerDiscounts());
                            // Count - 1 points at the element added on the line above, so the five
                            // fields fill that new object.
                            dealerDiscounts[dealerDiscounts.Count - 1].Description = tableDealerDiscount[j].GetString("DESCRIPTION");
                            dealerDiscounts[dealerDiscounts.Count - 1].PriceGroup = tableDealerDiscount[j].GetString("PRICGRP");
                            dealerDiscounts[dealerDiscounts.Count - 1].Discount = tableDealerDiscount[j].GetFloat("DISCOUNT");
                            dealerDiscounts[dealerDiscounts.Count - 1].CustomerCode = tableDealerDiscount[j].GetString("KUNNR");
                            dealerDiscounts[dealerDiscounts.Count - 1].Segment = tableDealerDiscount[j].GetString("SEGMENT");
                        }
                    }
                    #endregion

                    // The constructor takes its arguments by position, so their order must match
                    // its parameters exactly. The literals "false", "false" and "0" are fixed
                    // values sent for every dealer and are not read from SAP. The discount list
                    // goes in second to last.
                    dealerInfos.Add(new DealerInfo(tableDealerList[i].GetString("VKORG"),
                        tableDealerList[i].GetString("VTWEG"),
                        tableDealerList[i].GetString("KUNNR"),
                        "false",
                        tableDealerList[i].GetString("STCD3"),
                        tableDealerList[i].GetString("LIFNR"),
                        "false",
                        tableDealerList[i].GetString("KLIMK"),
                        tableDealerList[i].GetString("TELF1"),
                        tableDealerList[i].GetString("SMTP_ADDR"),
                        tableDealerList[i].GetString("NAME1"),
                        tableDealerList[i].GetString("STRAS"),
                        tableDealerList[i].GetString("ORT01"),
                        tableDealerList[i].GetString("PSTLZ"),
                        tableDealerList[i].GetString("BEZEI"),
                        tableDealerList[i].GetString("LAND1"),
                        tableDealerList[i].GetString("KDGRP"),
                        tableDealerList[i].GetString("CGTEXT"),
                        tableDealerList[i].GetString("SORTL"),
                        tableDealerList[i].GetString("J_1IEXCD"),
                        tableDealerList[i].GetString("J_1IEXRN"),
                        tableDealerList[i].GetString("J_1IEXRG"),
                        tableDealerList[i].GetString("J_1IEXDI"),
                        tableDealerList[i].GetString("J_1IEXCO"),
                        tableDealerList[i].GetString("J_1ICSTNO"),
                        tableDealerList[i].GetString("J_1ILSTNO"),
                        tableDealerList[i].GetString("J_1IPANNO"),
                        tableDealerList[i].GetString("J_1ISERN"),
                        tableDealerList[i].GetString("ZTERM"),
                        tableDealerList[i].GetString("VTEXT"),
                        tableDealerList[i].GetString("AKONT"),
                        tableDealerList[i].GetString("FDGRV"),
                        tableDealerList[i].GetString("PLTYP"),
                        tableDealerList[i].GetString("PTEXT"),
                        tableDealerList[i].GetString("INCO1"),
                        tableDealerList[i].GetString("INCO2"),
                        "0",
                        tableDealerList[i].GetString("LZONE"),
                        tableDealerList[i].GetString("TTEXT"),
                        tableDealerList[i].GetString("LOEVM"),
                        tableDealerList[i].GetString("KONDA"),
                        tableDealerList[i].GetString("PGTEXT"),
                        tableDealerList[i].GetString("ABLAD"),
                        tableDealerList[i].GetString("ERNAM"),
                        tableDealerList[i].GetString("ERDAT"),
                        tableDealerList[i].GetString("USNAM"),
                        tableDealerList[i].GetString("AEDAT"),
                        tableDealerList[i].GetString("TEXTK"),
                        tableDealerList[i].GetString("WERKS"),
                        tableDealerList[i].GetString("KBETR"),
                        tableDealerList[i].GetString("BILLADD"),
                        dealerDiscounts,
                        tableDealerList[i].GetString("KLABC"),
                        tableDealerList[i].GetString("RLTNPRTYCD")));
                }
                // The result holds one entry per DEALERLIST row, in the order SAP returned them.
                return dealerInfos.ToArray();
                #endregion

            }
            catch (Exception ex)
            {
                // Any failure, including in the change-list call, is passed to the caller once the
                // finally block has ended the context.
                throw ex;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }

        }
        #endregion

        #region GET Invoices
        /// <summary>
        /// Fetches invoices changed within a date and time window in two steps. The keys from the
        /// change-list call are fed into a detail call made in the same session.
        /// </summary>
        public InvoiceDetail[] GetInvoicesModified(string fromDate, string fromTime, string tillDate, string tillTime)
        {
            RfcDestination rfcDestination = ConnectSAP();
            List<InvoiceDetail> invoiceList = new List<InvoiceDetail>();

            try
            {
                RfcSessionManager.BeginContext(rfcDestination);

                #region Calling Change Function to get Invoice List

                IRfcFunction zFunction1 = rfcDestination.Repository.CreateFunction("ZGETINVOICESMODIFIED");
                // The four window bounds are passed through as strings. Their format is left to
                // the remote function.
                zFunction1.SetValue("FROMDATE", fromDate);
                zFunction1.SetValue("FROMTIME", fromTime);
                zFunction1.SetValue("TILLDATE", tillDate);
                zFunction1.SetValue("TILLTIME", tillTime);
                zFunction1.Invoke(rfcDestination);
                IRfcTable table1 = zFunction1.GetTable("INVOICELIST");

                #endregion

                #region Calling Master Function to get Invoice Details
                IRfcFunction zFunction2 = rfcDestination.Repository.CreateFunction("ZGETINVOICEDETAILS");
                IRfcTable invoiceId = zFunction2.GetTable("INVOICEID");

                // Copies column 0 of each INVOICELIST row into the VBELN field of the detail
                // call's key table, one appended row per key.
                for (int i = 0; i < table1.Count; i++)
                {
                    invoiceId.Append();
                    invoiceId[i].SetValue("VBELN", table1[i].GetString(0));
                }
                zFunction2.Invoke(rfcDestination);
                // INVOICEDETAILS can hold several rows per invoice. Each row becomes its own
                // InvoiceDetail with no grouping here.
                IRfcTable invoiceList1 = zFunction2.GetTable("INVOICEDETAILS");
                for (int i = 0; i < invoiceList1.Count; i++)
                {
                    // Arguments are positional and mix GetString and GetFloat. Changing a field's
                    // type or order means changing the InvoiceDetail constructor to match.
                    invoiceList.Add(new InvoiceDetail(
                        invoiceList1[i].GetString("KUNRG"),
                        invoiceList1[i].GetString("NAME1"),
                        invoiceList1[i].GetString("VBELMN"),
                        invoiceList1[i].GetString("FKDAT"),
                        invoiceList1[i].GetString("DAYSNUM"),
                        invoiceList1[i].GetString("BOLNR"),
                        invoiceList1[i].GetString("ZBDATE"),
                        invoiceList1[i].GetString("BILLADD"),
                        invoiceList1[i].GetString("SHIPADD"),
                        invoiceList1[i].GetString("TRATY"),
                        invoiceList1[i].GetString("TRAID"),
                        invoiceList1[i].GetString("TRANSPORT"),
                        invoiceList1[i].GetString("PREPARATION"),
                        invoiceList1[i].GetString("ERZET"),
                        invoiceList1[i].GetFloat("EWBN"),
                        invoiceList1[i].GetString("PONUM"),
                        invoiceList1[i].GetString("BSTDK"),
                        invoiceList1[i].GetString("BELNR"),
                        invoiceList1[i].GetString("MATNR"),
                        invoiceList1[i].GetString("ARKTX"),
                        invoiceList1[i].GetString("STEUC"),
                        invoiceList1[i].GetFloat("FKIMG"),
                        invoiceList1[i].GetString("UNITPRICE"),
                        invoiceList1[i].GetFloat("KWERT"),
                        invoiceList1[i].GetFloat("DISCOUNT"),
                        invoiceList1[i].GetFloat("INSURANCE"),
                        invoiceList1[i].GetFloat("IGST"),
                        invoiceList1[i].GetFloat("CGST"),
                        invoiceList1[i].GetFloat("SGST"),
                        invoiceList1[i].GetString("FKART")
                        ));
                }
                return invoiceList.ToArray();
                #endregion

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }

        }
        #endregion

        #region GET DA
        /// <summary>
        /// Reads rows changed since one date from a single remote function and returns one DAInfo
        /// per row in the order returned.
        /// </summary>
        public DAInfo[] GetDAModiefied(string fromDate)
        {
            RfcDestination rfcDestination = ConnectSAP();
            List<DAInfo> dAInfos = new List<DAInfo>();

            try
            {
                RfcSessionManager.BeginContext(rfcDestination);

                #region Calling DA function to get DA

                IRfcFunction zFunction1 = rfcDestination.Repository.CreateFunction("ZDEMANDALLOCATION");
                // FROMDATE is the only input. There is no time or end bound here.
                zFunction1.SetValue("FROMDATE", fromDate);
                zFunction1.Invoke(rfcDestination);
                IRfcTable table1 = zFunction1.GetTable("DA");

                #endregion

                #region Looping throught the function response and adding to type
                // The loop runs Count times, so an empty DA table gives an empty array.
                for (int i = 0; i < table1.Count; i++)
                {
                    // More than sixty values are passed by position. They include five numbered
                    // groups of document number, quantity and related fields, so a misplaced
                    // argument of the same type would compile silently.
                    dAInfos.Add(new DAInfo(table1[i].GetString("KUNNR"),
                                            table1[i].GetString("MATNR"),
                                                table1[i].GetString("BUDAT"),
                                                table1[i].GetString("WERKS"),
                                                table1[i].GetString("DINNO"),
                                                table1[i].GetString("REGIO"),
                                                table1[i].GetString("LZONE"),
                                                table1[i].GetString("NAME1"),
                                                table1[i].GetString("BISMT"),
                                                table1[i].GetFloat("STD_PACK"),
                                                table1[i].GetFloat("ETMENGE"),
                                                table1[i].GetString("ETMEINS"),
                                                table1[i].GetFloat("KBETR"),
                                                table1[i].GetFloat("KWERT"),
                                                table1[i].GetString("PONUM"),
                                                table1[i].GetString("MVGR1"),
                                                table1[i].GetString("MVGR2"),
                                                table1[i].GetString("KONDM"),
                                                table1[i].GetString("MATKL"),
                                                table1[i].GetString("VBELN1"),
                                                table1[i].GetString("DVBELN1"),
                                                table1[i].GetFloat("ETMENGE1"),
                                                table1[i].GetFloat("ETMENGED1"),
                                                table1[i].GetString("VBELN2"),
                                                table1[i].GetString("DVBELN2"),
                                                table1[i].GetFloat("ETMENGE2"),
                                                table1[i].GetFloat("ETMENGED2"),
                                                table1[i].GetString("VBELN3"),
                                                table1[i].GetString("DVBELN3"),
                                                table1[i].GetFloat("ETMENGE3"),
                                                table1[i].GetFloat("ETMENGED3"),
                                                table1[i].GetString("VBELN4"),
                                                table1[i].GetString("DVBELN4"),
                                                table1[i].GetFloat("ETMENGE4"),
                                                table1[i].GetFloat("ETMENGED4"),
                                                table1[i].GetString("VBELN5"),
                                                table1[i].GetString("DVBELN5"),
                                                table1[i].GetFloat("ETMENGE5"),
                                                table1[i].GetFloat("ETMENGED5"),
                                                table1[i].GetFloat("TTMENGE"),
                                                table1[i].GetFloat("BTMENGE"),
                                                table1[i].GetFloat("DTTMENGE"),
                                                table1[i].GetFloat("DBTMENGE"),
                                                table1[i].GetString("CANCELOR"),
                                                table1[i].GetString("LIFNR"),
                                                table1[i].GetString("LNAME1"),
                                                table1[i].GetString("ORT01"),
                                                table1[i].GetString("LFSTA"),
                                                table1[i].GetString("KLABC"),
                                                table1[i].GetFloat("DINETMENGE1"),
                                                table1[i].GetFloat("DINETMENGE2"),
                                                table1[i].GetFloat("DINETMENGE3"),
                                                table1[i].GetFloat("DINETMENGE4"),
                                                table1[i].GetFloat("DINETMENGE5"),
                                                table1[i].GetFloat("TKWERT"),
                                                table1[i].GetFloat("BKWERT"),
                                                table1[i].GetFloat("SCHEME_PERCENTAGE"),
                                                table1[i].GetFloat("SCHEME_RUPEES"),
                                                table1[i].GetString("BELNR"),
                                                table1[i].GetString("KUNNR_SHIP"),
                                                  table1[i].GetString("DINO1"),
                                                table1[i].GetString("DINO2"),
                                                table1[i].GetString("DINO3"),
                                                table1[i].GetString("DINO4"),
                                                table1[i].GetString("DINO5"),
                                                  table1[i].GetString("SCHEME_NO"),
                                                  table1[i].GetString("UDATE"),
                                                  table1[i].GetString("UTIME")
                                                )
                        );
                }

                // The array is built from the list collected above.
                return dAInfos.ToArray();
                #endregion
            }


            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }

        }
        #endregion

        #region GET STOCK

        /// <summary>
        /// Asks SAP for stock of the given material numbers in one call and returns one StockInfo
        /// per row SAP sends back.
        /// </summary>
        public StockInfo[] GetStock(string[] materialNumbers)
        {
            RfcDestination rfcDestination = ConnectSAP();
            List<StockInfo> stocks = new List<StockInfo>();

            try
            {
                RfcSessionManager.BeginContext(rfcDestination);

                #region Calling Stock Function to get Stock
                IRfcFunction zFunction1 = rfcDestination.Repository.CreateFunction("ZGETMATSTOCK");
                IRfcTable materials = zFunction1.GetTable("MATERIALS");
                // An empty input array appends no rows, and the function is still invoked.
                for (int i = 0; i < materialNumbers.Length; i++)
                {
                    materials.Append();
                    materials[i].SetValue("MATNR", materialNumbers[i]);
                }
                // The returned rows need not match the input one for one. The result follows
                // STOCKS, not materialNumbers.
                zFunction1.Invoke(rfcDestination);
                IRfcTable stockFromSAP = zFunction1.GetTable("STOCKS");

                #endregion

                #region Calling Master Function to get Stock Details
                for (int i = 0; i < stockFromSAP.Count; i++)
                {
                    // Columns are read by position: column 0 as the material text and column 1 as
                    // a float. Reordering the STOCKS structure would break this.
                    stocks.Add(new StockInfo(stockFromSAP[i].GetString(0), stockFromSAP[i].GetFloat(1)));

                }
                return stocks.ToArray();
                #endregion

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }
        }

        #endregion

        #region Get Parts

        /// <summary>
        /// Fetches parts changed since a date and time. The keys from a change-list call are passed
        /// to a detail call in the same session.
        /// </summary>
        public PartInfo[] GetPartsModified(string fromDate, string fromTime)
        {
            RfcDestination rfcDestination = ConnectSAP();
            List<PartInfo> partInfos = new List<PartInfo>();

            try
            {
                RfcSessionManager.BeginContext(rfcDestination);
                #region Calling Change Function to get Parts List

                IRfcFunction zFunction1 = rfcDestination.Repository.CreateFunction("ZPARTSCHANGED");
                // The caller's fromDate and fromTime go into parameters named CHANGEDATE and
                // CHANGETIME on this function.
                zFunction1.SetValue("CHANGEDATE", fromDate);
                zFunction1.SetValue("CHANGETIME", fromTime);
                zFunction1.Invoke(rfcDestination);
                IRfcTable table1 = zFunction1.GetTable("PARTSLIST");

                #endregion

                #region Calling Master Function to get Parts Details
                IRfcFunction zFunction2 = rfcDestination.Repository.CreateFunction("ZGETPARTSDETAILS");
                IRfcTable partIDs = zFunction2.GetTable("PARTID");

                for (int i = 0; i < table1.Count; i++)
                {
                    partIDs.Append();
                    // Column 0 of each PARTSLIST row becomes the MATNR key in the detail call's
                    // PARTID table.
                    partIDs[i].SetValue("MATNR", table1[i].GetString(0));
                }
                zFunction2.Invoke(rfcDestination);
                IRfcTable partsTable = zFunction2.GetTable("PARTLIST");

                #endregion

                #region Looping the Parts Table to get Parts and adding to the list

                for (int i = 0; i < partsTable.Count; i++)
                {
                    // Every field is read with GetString, including numeric ones such as MRP and
                    // VERPR. The thirteenth argument is always an empty string and is not read
                    // from SAP.
                    partInfos.Add(new PartInfo(partsTable[i].GetString("WERKS"),
                        partsTable[i].GetString("MATNR"),
                        partsTable[i].GetString("MAKTX"),
                        partsTable[i].GetString("STEUC"),
                        partsTable[i].GetString("BISMT"),
                        partsTable[i].GetString("MRP"),
                        partsTable[i].GetString("STD_PACK"),
                        partsTable[i].GetString("OEM"),
                        partsTable[i].GetString("LABOR"),
                        partsTable[i].GetString("SUBSEG"),
                        partsTable[i].GetString("EXTWG"),
                        partsTable[i].GetString("WGBEZ"),
                        "",
                        partsTable[i].GetString("MTART"),
                        partsTable[i].GetString("VERPR"),
                        partsTable[i].GetString("BKLAS"),
                        partsTable[i].GetString("VPRSV"),
                        partsTable[i].GetString("MEINS"),
                        partsTable[i].GetString("GROES"),
                        partsTable[i].GetString("ERNAM"),
                        partsTable[i].GetString("ERSDA"),
                        partsTable[i].GetString("AENAM"),
                        partsTable[i].GetString("LAEDA"),
                        partsTable[i].GetString("SGROUP"),
                        partsTable[i].GetString("ORGANIZATION"),
                        partsTable[i].GetString("DELETIONFLAG"),
                        partsTable[i].GetString("GSTRATE"),
                        partsTable[i].GetString("OEMCODE"),
                        partsTable[i].GetString("VTCODE"),
                        partsTable[i].GetString("CATSSC"),
                        partsTable[i].GetString("MATKL")

                        ));
                }


                return partInfos.ToArray();
                #endregion

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }
        }

        #endregion

        #region GET CUSTOMERS INFO
        /// <summary>
        /// Looks up each customer code with its own remote call, all inside one session. Codes that
        /// return no rows are skipped, so the result can be shorter than the input and its indexes
        /// need not line up. For example, codes A, B and C, with B unknown, give two entries for A
        /// and C.
        /// </summary>
        public DealerInfo[] GetCustomersInfo(string[] customerCodes)
        {
            RfcDestination rfcDestination = ConnectSAP();
            List<DealerInfo> dealers = new List<DealerInfo>();

            try
            {
                RfcSessionManager.BeginContext(rfcDestination);

                // The loop runs once per code in order. A failure on any code aborts the whole
                // call, and no partial result is returned.
                for (int z = 0; z < customerCodes.Length; z++)
                {

                    // A new function object on every pass keeps tables and imports from carrying
                    // over between codes.
                    IRfcFunction zFunction1 = rfcDestination.Repository.CreateFunction("ZGETCUSTOMER");

                    // Here the key goes into the scalar import VAL_A. GetCustomersModified uses
                    // the DEALERLISTIDS table on the same function instead.
                    zFunction1.SetValue("VAL_A", customerCodes[z]);
                    zFunction1.Invoke(rfcDestination);
                    IRfcTable table1 = zFunction1.GetTable("DEALERLIST");

                    #region
                    // Only the first DEALERLIST row is used. Any further rows for the same code
                    // are ignored.
                    if (table1.Count > 0)
                    {

                        IRfcTable table2 = zFunction1.GetTable("DEALERDISCOUNTS");
                        // Every DEALERDISCOUNTS row from this call is taken without filtering by
                        // KUNNR. Only Description, PriceGroup and Discount are set; CustomerCode
                        // and Segment are left at their defaults.
                        List<DealerDiscounts> dealerDiscounts = new List<DealerDiscounts>(table2.Count);
                        for (int i = 0; i < table2.Count; i++)
                        {
                            dealerDiscounts.Add(new DealerDiscounts());
                            dealerDiscounts[i].Description = table2[i].GetString("DESCRIPTION");
                            dealerDiscounts[i].PriceGroup = table2[i].GetString("PRICGRP");
                            dealerDiscounts[i].Discount = table2[i].GetFloat("DISCOUNT");
                        }

                        // The constructor call mirrors the one in GetCustomersModified argument
                        // for argument, so a change to DealerInfo must be made in both places.
                        dealers.Add(new DealerInfo(table1[0].GetString("VKORG"),
                        table1[0].GetString("VTWEG"),
                        table1[0].GetString("KUNNR"),
                        "false",
                        table1[0].GetString("STCD3"),
                        table1[0].GetString("LIFNR"),
                        "false",
                        table1[0].GetString("KLIMK"),
                        table1[0].GetString("TELF1"),
                        table1[0].GetString("SMTP_ADDR"),
                        table1[0].GetString("NAME1"),
                        table1[0].GetString("STRAS"),
                        table1[0].GetString("ORT01"),
                        table1[0].GetString("PSTLZ"),
                        table1[0].GetString("BEZEI"),
                        table1[0].GetString("LAND1"),
                        table1[0].GetString("KDGRP"),
                        table1[0].GetString("CGTEXT"),
                        table1[0].GetString("SORTL"),
                        table1[0].GetString("J_1IEXCD"),
                        table1[0].GetString("J_1IEXRN"),
                        table1[0].GetString("J_1IEXRG"),
                        table1[0].GetString("J_1IEXDI"),
                        table1[0].GetString("J_1IEXCO"),
                        table1[0].GetString("J_1ICSTNO"),
                        table1[0].GetString("J_1ILSTNO"),
                        table1[0].GetString("J_1IPANNO"),
                        table1[0].GetString("J_1ISERN"),
                        table1[0].GetString("ZTERM"),
                        table1[0].GetString("VTEXT"),
                        table1[0].GetString("AKONT"),
                        table1[0].GetString("FDGRV"),
                        table1[0].GetString("PLTYP"),
                        table1[0].GetString("PTEXT"),
                        table1[0].GetString("INCO1"),
                        table1[0].GetString("INCO2"),
                        "0",
                        table1[0].GetString("LZONE"),
                        table1[0].GetString("TTEXT"),
                        table1[0].GetString("LOEVM"),
                        table1[0].GetString("KONDA"),
                        table1[0].GetString("PGTEXT"),
                        table1[0].GetString("ABLAD"),
                        table1[0].GetString("ERNAM"),
                        table1[0].GetString("ERDAT"),
                        table1[0].GetString("USNAM"),
                        table1[0].GetString("AEDAT"),
                        table1[0].GetString("TEXTK"),
                        table1[0].GetString("WERKS"),
                        table1[0].GetString("KBETR"),
                        table1[0].GetString("BILLADD"),
                        dealerDiscounts,
                        table1[0].GetString("KLABC"),
                        table1[0].GetString("RLTNPRTYCD")
                        ));
                    }
                    #endregion
                }

                // Holds one entry for each code that returned at least one dealer row, in input
                // order.
                return dealers.ToArray();
            }

            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }

        }
        #endregion

        #region GET ACCOUNT STATEMENT
        /// <summary>
        /// Returns the account statement lines for one customer between two dates, one AccountInfo
        /// per row of IT_OUTSTANDING.
        /// </summary>
        public AccountInfo[] GetAccountStatementModiefied(string customerNo, string fromDate, string toDate)
        {
            RfcDestination rfcDestination = ConnectSAP();
            List<AccountInfo> accountInfos = new List<AccountInfo>();

            try
            {
                RfcSessionManager.BeginContext(rfcDestination);

                #region Calling Account Statement function to get Account Statements

                IRfcFunction zFunction1 = rfcDestination.Repository.CreateFunction("ZMKTCUSTOUTSTAND");
                // The customer number and both dates are passed through as strings. Their format
                // is left to the remote function.
                zFunction1.SetValue("CUSTOMER", customerNo);
                zFunction1.SetValue("OPEN_DATE_FROM", fromDate);
                zFunction1.SetValue("OPEN_DATE_TO", toDate);
                zFunction1.Invoke(rfcDestination);
                IRfcTable table1 = zFunction1.GetTable("IT_OUTSTANDING");

                #endregion

                #region Looping throught the function response and adding to type
                for (int i = 0; i < table1.Count; i++)
                {
                    // Positional arguments: amounts such as BWWRT, DEBIT, CREDIT and BALANCE are
                    // read as floats, and NODAYS is read as a string.
                    accountInfos.Add(new AccountInfo(table1[i].GetString("BUDAT"),
                            table1[i].GetString("BELNR"),
                            table1[i].GetString("LIFNR"),
                            table1[i].GetString("BLDAT"),
                            table1[i].GetString("BLART"),
                            table1[i].GetString("SGTXT"),
                            table1[i].GetFloat("BWWRT"),
                            table1[i].GetString("HWAER"),
                            table1[i].GetString("SHKZG"),
                            table1[i].GetString("XBLNR"),
                            table1[i].GetString("ZUONR"),
                            table1[i].GetFloat("DEBIT"),
                            table1[i].GetFloat("CREDIT"),
                            table1[i].GetFloat("BALANCE"),
                            table1[i].GetString("DRCR"),
                            table1[i].GetString("NODAYS")
                        ));
                }

                return accountInfos.ToArray();
                #endregion


            }

            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }
        }
        #endregion

        #region GET OUTSTANDING
        /// <summary>
        /// Returns the open items for one customer as of a date, one OutStandingInfo per row of
        /// IT_FINAL.
        /// </summary>
        public OutStandingInfo[] GetOutStandingModiefied(string customerNo, string fromDate)
        {
            RfcDestination rfcDestination = ConnectSAP();
            List<OutStandingInfo> outStandingInfos = new List<OutStandingInfo>();

            try
            {
                RfcSessionManager.BeginContext(rfcDestination);

                #region Calling Outstanding function to get Outstandings

                IRfcFunction zFunction1 = rfcDestination.Repository.CreateFunction("ZMKTOPENITEMS");
                // This function takes a single OPEN_DATE, unlike the statement function's from and
                // to pair.
                zFunction1.SetValue("CUSTOMER", customerNo);
                zFunction1.SetValue("OPEN_DATE", fromDate);
                zFunction1.Invoke(rfcDestination);
                IRfcTable table1 = zFunction1.GetTable("IT_FINAL");

                #endregion

                #region Looping throught the function response and adding to type
                for (int i = 0; i < table1.Count; i++)
                {
                    // Here NODAYS is read with GetInt, while the account statement reads a field
                    // of the same name as a string. A value that cannot be converted fails the
                    // whole call.
                    outStandingInfos.Add(new OutStandingInfo(
                        table1[i].GetString("KUNNR"),
                        table1[i].GetString("BELNR"),
                        table1[i].GetString("BUDAT"),
                        table1[i].GetString("BLDAT"),
                        table1[i].GetString("ZUONR"),
                        table1[i].GetString("BLART"),
                        table1[i].GetString("SGTXT"),
                        table1[i].GetFloat("WRBTR"),
                        table1[i].GetString("WAERS"),
                        table1[i].GetString("SHKZG"),
                        table1[i].GetString("XBLNR"),
                        table1[i].GetInt("NODAYS"),
                        table1[i].GetString("FKDAT"),
                        table1[i].GetFloat("NETWR")
                        ));
                }

                return outStandingInfos.ToArray();
                #endregion

            }

            catch (Exception ex)
            {
                // The exception goes back to the caller after the finally block ends the session
                // context.
                throw ex;
            }
            finally
            {
                RfcSessionManager.EndContext(rfcDestination);
            }
        }
        #endregion
    }
}
