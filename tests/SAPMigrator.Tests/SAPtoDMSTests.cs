/*
 * Exercises each SAPtoDMS push and get job against SapSystem. Every test first registers a module
 * under the function name the job is expected to call. That module reads the tables and import
 * values the job filled, then writes export values or table rows. The test then checks both the
 * job's return value and what reached the tables. Several modules only add rows when their import
 * values match what the test passed, so a non-empty result shows that the parameters were
 * forwarded. Registrations stay in SapSystem's static dictionary between tests, so each test
 * registers every module it relies on before calling a job.
 */
using SAP.Middleware.Connector;
using SAPMigrator;
using SapStandIn;
using System;
using System.Linq;
using Xunit;

// SapSystem and the registered destination configuration are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SAPMigrator.Tests
{
    public class SAPtoDMSTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own SAPtoDMS;
        /// only the static registrations carry over from one test to the next.
        /// </summary>
        private readonly SAPtoDMS _sap = new SAPtoDMS();

        // Plays SAP's part in filling a table: appends a row with the given names and values.
        private static void AddRow(IRfcTable table, params object[] namesAndValues)
        {
            // Append adds an empty row, and the loop writes into the last row through table.Count
            // - 1. The argument array must therefore hold pairs: a field name at each even index
            // and its value at the next index.
            table.Append();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                table[table.Count - 1].SetValue((string)namesAndValues[i], namesAndValues[i + 1]);
        }

        private static CollectionHead Head(string id, string dealerId, float amount)
        {
            // Text fields are derived from id so that assertions can tell rows apart, e.g. id C2
            // gives document path /docs/C2. Only id, dealer and amount vary between calls.
            return new CollectionHead(id, "CODE-" + id, dealerId, "E1", "CHQ", "D1", "Bank " + id, "REF-" + id, "20260101", "SL-" + id,
                "20260102", "20260103", amount, "Open", "remark " + id, "u1", "20260104", "u2", "20260105", "ok", "doc.pdf", "/docs/" + id);
        }

        private static CollectionItem Item(string dtlId, string collectionId, string invoiceId, float received)
        {
            // The item points at its header through collectionId. Only the detail id, invoice id
            // and received amount vary between calls.
            return new CollectionItem(dtlId, collectionId, invoiceId, "20260110", 1.5f, received, "u1", "20260111", "u2", "20260112");
        }

        private static SalesOrderDetails Order(string dealer, string part, int quantity)
        {
            // The positional arguments line up with the SALES_ORDER fields checked in the PushSO
            // test. The dealer becomes KUNNR, the part MATNR, the quantity ETMENGE, and "SHIP-"
            // plus the dealer KUNNR_SHIP.
            return new SalesOrderDetails(dealer, part, "P100", "SO-" + dealer, "PO " + part, "Kerala", "Z1", "Dealer " + dealer, "OLD-" + part,
                10, quantity, "EA", "12.50", "50.00", "", "", "", "", "S9", 2.5f, 4f, "A", "", "SHIP-" + dealer, "OEM1", "VT1", "C1", "SC1");
        }

        private static RejectionOrderDetails Rejection(string customer, string material, string quantity)
        {
            // The material-derived strings let the rejection test tell columns apart: BILL- lands
            // in VBELN, REJ- in both REJNO and REJNO1, and INV- in VBELN6. Quantity is passed as
            // text, matching the string check on ETMENGE.
            return new RejectionOrderDetails(customer, material, "20260201", "P100", "DOC-" + material, "BILL-" + material, "PO-1", "KL", "Z1",
                "Dealer " + customer, "OLD-" + material, 99.5f, quantity, "EA", 9.95f, 10, "G1", "G2", "PG", "MG", "LR-1", "20260202",
                "REJ-" + material, "INV-" + material, "20260203", "B", "OEM1", "VT1", "C1", "SC1");
        }

        #region Push jobs

        [Fact]
        public void PushCollection_sends_heads_and_items_and_returns_RETURNVAL()
        {
            // These are captured so the assertions can inspect the tables after the job returns;
            // they stay null if the job never calls the module.
            IRfcTable heads = null, items = null;
            SapSystem.Register("ZPUSHCOLLECTION", f =>
            {
                heads = f.GetTable("COLLECTION_HEADER");
                items = f.GetTable("COLLECTION_ITEM");
                // RETURNVAL encodes the row counts the module saw. A result of Posted 2/2
                // therefore shows that both tables carried two rows and that the job passed the
                // export value back unchanged.
                f.SetValue("RETURNVAL", "Posted " + heads.Count + "/" + items.Count);
            });

            // Both items belong to C1, so the item table does not have to mirror the header table
            // row for row.
            string result = _sap.PushCollection(new[] { Head("C1", "D1", 100.5f), Head("C2", "D2", 20) },
                new[] { Item("I1", "C1", "INV1", 60), Item("I2", "C1", "INV2", 40.5f) });

            Assert.Equal("Posted 2/2", result);
            Assert.Equal(new[] { "C1", "C2" }, new[] { heads[0].GetString("COLLECTIONID"), heads[1].GetString("COLLECTIONID") });
            Assert.Equal("D2", heads[1].GetString("DEALERID"));
            // 100.5 is exactly representable as a float, so exact equality holds after the value
            // round-trips through the table; the same is true of 40.5 below.
            Assert.Equal(100.5f, heads[0].GetFloat("COLLECTIONAMOUNT"));
            Assert.Equal("/docs/C2", heads[1].GetString("DOCUMENTPATH"));
            Assert.Equal("INV2", items[1].GetString("INVOICEID"));
            Assert.Equal(40.5f, items[1].GetFloat("RECIVEDAMOUNT"));
            Assert.Equal("C1", items[0].GetString("COLLECTIONID"));
        }

        /// <summary>
        /// Each refusal string SAP returns is expected to come back as a readable message rather
        /// than the raw RETURNVAL.
        /// </summary>
        [Theory]
        [InlineData("Data Already Exists", "The data already exists in the system")]
        [InlineData("False", "Data could not be entered into the system due to unspecified error.")]
        public void PushCollection_translates_SAPs_refusals(string answer, string expected)
        {
            SapSystem.Register("ZPUSHCOLLECTION", f => f.SetValue("RETURNVAL", answer));

            // An empty item array is accepted, because this module ignores the tables and only
            // answers RETURNVAL.
            Assert.Equal(expected, _sap.PushCollection(new[] { Head("C1", "D1", 1) }, new CollectionItem[0]));
        }

        [Fact]
        public void PushSO_sends_the_order_lines_with_the_state_and_returns_RETURNVAL()
        {
            IRfcTable lines = null;
            SapSystem.Register("ZPUSHNEWSO", f =>
            {
                lines = f.GetTable("SALES_ORDER");
                // STATENAME is an import value, so echoing it shows that the state argument
                // travelled separately from the order table.
                f.SetValue("RETURNVAL", "SO for " + f.GetValue("STATENAME"));
            });

            string result = _sap.PushSO(new[] { Order("D1", "MAT-1", 4), Order("D2", "MAT-2", 7) }, "Kerala");

            Assert.Equal("SO for Kerala", result);
            Assert.Equal(2, lines.Count);
            Assert.Equal("D2", lines[1].GetString("KUNNR"));
            Assert.Equal("MAT-2", lines[1].GetString("MATNR"));
            Assert.Equal(7, lines[1].GetInt("ETMENGE"));
            Assert.Equal("SHIP-D1", lines[0].GetString("KUNNR_SHIP"));
            Assert.Equal("50.00", lines[0].GetString("KWERT"));
            Assert.Equal(4f, lines[0].GetFloat("SCHEME_RUPEES"));
            // BUDAT is compared with today's date in yyyyMMdd form, so the job stamps the current
            // day on each line rather than taking a date from the order.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), lines[0].GetString("BUDAT"));
        }

        [Fact]
        public void PushSO_matches_data_already_exists_in_any_letter_case()
        {
            // Mixed-case RETURNVAL still maps to the exists message, so the job's comparison must
            // ignore letter case.
            SapSystem.Register("ZPUSHNEWSO", f => f.SetValue("RETURNVAL", "data ALREADY exists"));

            Assert.Equal("The data already exists in the system", _sap.PushSO(new[] { Order("D1", "MAT-1", 1) }, "Kerala"));
        }

        [Fact]
        public void PushRejection_sends_the_rejections_and_returns_RETURNVAL()
        {
            IRfcTable rows = null;
            SapSystem.Register("ZREJECTON", f =>
            {
                rows = f.GetTable("REJECTION_ORDER");
                f.SetValue("RETURNVAL", "Rejected " + rows.Count);
            });

            string result = _sap.PushRejection(new[] { Rejection("D1", "MAT-1", "3"), Rejection("D2", "MAT-2", "5") });

            Assert.Equal("Rejected 2", result);
            Assert.Equal("D2", rows[1].GetString("KUNNR"));
            Assert.Equal("MAT-1", rows[0].GetString("MATNR"));
            Assert.Equal("5", rows[1].GetString("ETMENGE"));
            Assert.Equal(99.5f, rows[0].GetFloat("KWERT"));
            // REJNO and REJNO1 are both expected to carry the same REJ- value.
            Assert.Equal(new[] { "BILL-MAT-2", "REJ-MAT-2", "REJ-MAT-2" }, new[] { rows[1].GetString("VBELN"), rows[1].GetString("REJNO"), rows[1].GetString("REJNO1") });
            Assert.Equal("INV-MAT-1", rows[0].GetString("VBELN6"));
        }

        [Fact]
        public void PushRejection_turns_false_into_not_inserted()
        {
            // Lowercase false gives a different message from PushCollection's translation of
            // False, so the two jobs phrase their failures separately.
            SapSystem.Register("ZREJECTON", f => f.SetValue("RETURNVAL", "false"));

            Assert.Equal("The data was not inserted.", _sap.PushRejection(new[] { Rejection("D1", "MAT-1", "1") }));
        }

        [Fact]
        public void A_failing_SAP_call_is_returned_by_the_collection_and_order_pushes_and_thrown_by_the_others()
        {
            // Every module throws the same exception. PushCollection and PushSO are expected to
            // return its message as their result string, while PushRejection and GetStock are
            // expected to let it propagate.
            foreach (string module in new[] { "ZPUSHCOLLECTION", "ZPUSHNEWSO", "ZREJECTON", "ZGETMATSTOCK" })
                SapSystem.Register(module, f => throw new InvalidOperationException("ABAP runtime error"));

            Assert.Equal("ABAP runtime error", _sap.PushCollection(new[] { Head("C1", "D1", 1) }, new CollectionItem[0]));
            Assert.Equal("ABAP runtime error", _sap.PushSO(new[] { Order("D1", "MAT-1", 1) }, "Kerala"));
            // Assert.Throws returns the caught exception, so its Message can be compared directly.
            Assert.Equal("ABAP runtime error", Assert.Throws<InvalidOperationException>(() => _sap.PushRejection(new[] { Rejection("D1", "MAT-1", "1") })).Message);
            Assert.Equal("ABAP runtime error", Assert.Throws<InvalidOperationException>(() => _sap.GetStock(new[] { "MAT-1" })).Message);
        }

        #endregion

        #region Get jobs

        [Fact]
        public void GetCustomersModified_details_the_changed_customers_with_their_own_discounts()
        {
            SapSystem.Register("ZCSTMRSCHNGD", f =>
            {
                // Rows appear only when both FROMDATE and FROMTIME equal the arguments; an empty
                // result would mean one of them was not forwarded.
                if (f.GetValue("FROMDATE").ToString() == "20260301" && f.GetValue("FROMTIME").ToString() == "101500")
                    foreach (string kunnr in new[] { "D1", "D2" })
                        AddRow(f.GetTable("CUSTOMERLIST"), "KUNNR", kunnr, "UDATE", "20260302");
            });
            // The detail call receives the changed customer numbers in DEALERLISTIDS. For each id
            // it answers one dealer row and one discount row, and each discount row is tagged with
            // its KUNNR so the job can attach it to the right dealer.
            SapSystem.Register("ZGETCUSTOMER", f =>
            {
                IRfcTable ids = f.GetTable("DEALERLISTIDS");
                for (int i = 0; i < ids.Count; i++)
                {
                    string kunnr = ids[i].GetString("KUNNR");
                    // AEDAT is all zeros for the first dealer and empty for the second; the test
                    // expects both to become DateTime.MinValue.
                    AddRow(f.GetTable("DEALERLIST"), "KUNNR", kunnr, "NAME1", "Dealer " + kunnr, "STCD3", "GST-" + kunnr, "ERDAT", "2025011" + (i + 1), "AEDAT", i == 0 ? "00000000" : "");
                    AddRow(f.GetTable("DEALERDISCOUNTS"), "KUNNR", kunnr, "PRICGRP", "PG-" + kunnr, "DESCRIPTION", "Parts", "DISCOUNT", "7.5", "SEGMENT", "S1");
                }
            });

            DealerInfo[] dealers = _sap.GetCustomersModified("20260301", "101500");

            Assert.Equal(new[] { "D1", "D2" }, dealers.Select(d => d.CustomerCode));
            Assert.Equal("Dealer D2", dealers[1].CompanyName);
            Assert.Equal("GST-D1", dealers[0].GSTNumber);
            // ERDAT for index 1 ends in 2 and is expected to be parsed as yyyyMMdd into a
            // DateTime.
            Assert.Equal(new DateTime(2025, 1, 12), dealers[1].CustomerCreationDate);
            Assert.Equal(new[] { DateTime.MinValue, DateTime.MinValue }, dealers.Select(d => d.LastCustomerChangesDate));
            // Assert.Single shows that the second dealer holds only its own discount and not the
            // first dealer's.
            DealerDiscounts discount = Assert.Single(dealers[1].Discounts);
            // DISCOUNT was written as the text 7.5 and is expected back as the float 7.5.
            Assert.Equal(new object[] { "D2", "PG-D2", "Parts", 7.5f, "S1" },
                new object[] { discount.CustomerCode, discount.PriceGroup, discount.Description, discount.Discount, discount.Segment });
        }

        [Fact]
        public void GetInvoicesModified_details_the_changed_invoices()
        {
            SapSystem.Register("ZGETINVOICESMODIFIED", f =>
            {
                // Only FROMDATE and TILLTIME are checked, so the first and fourth arguments must
                // reach those fields for any rows to come back.
                if (f.GetValue("FROMDATE").ToString() == "20260301" && f.GetValue("TILLTIME").ToString() == "235959")
                    foreach (string vbeln in new[] { "9001", "9002" })
                        AddRow(f.GetTable("INVOICELIST"), "VBELN", vbeln);
            });
            SapSystem.Register("ZGETINVOICEDETAILS", f =>
            {
                IRfcTable ids = f.GetTable("INVOICEID");
                for (int i = 0; i < ids.Count; i++)
                    AddRow(f.GetTable("INVOICEDETAILS"), "VBELMN", ids[i].GetString("VBELN"), "KUNRG", "D" + i, "FKIMG", (i + 1) * 2.5f,
                        "IGST", "18", "UNITPRICE", "10.00", "FKART", "ZF2");
            });

            InvoiceDetail[] invoices = _sap.GetInvoicesModified("20260301", "000000", "20260302", "235959");

            Assert.Equal(new[] { "9001", "9002" }, invoices.Select(i => i.InvoiceNumber));
            Assert.Equal("D1", invoices[1].CustomerNumber);
            Assert.Equal(5f, invoices[1].TotalQuantity);
            Assert.Equal(18f, invoices[0].IGST);
            Assert.Equal("10.00", invoices[0].UnitPrice);
            Assert.Equal("ZF2", invoices[0].BillingType);
        }

        [Fact]
        public void GetDAModiefied_maps_each_allocation_row()
        {
            SapSystem.Register("ZDEMANDALLOCATION", f =>
            {
                string fromDate = f.GetValue("FROMDATE").ToString();
                // UDATE echoes FROMDATE, so the check on uDate shows that the argument was
                // forwarded.
                AddRow(f.GetTable("DA"), "KUNNR", "D1", "MATNR", "MAT-1", "ETMENGE", 12f, "VBELN1", "SO1", "ETMENGE1", "4.5", "UDATE", fromDate, "UTIME", "101500");
                // The second row sets a different set of columns from the first; only the columns
                // each row actually sets are asserted.
                AddRow(f.GetTable("DA"), "KUNNR", "D2", "MATNR", "MAT-2", "ETMENGE", 3f, "DINO5", "DIN5", "SCHEME_RUPEES", 9.25f);
            });

            DAInfo[] allocations = _sap.GetDAModiefied("20260301");

            Assert.Equal(new[] { "MAT-1", "MAT-2" }, allocations.Select(a => a.MaterialNumber));
            Assert.Equal("D2", allocations[1].CustomerNumber);
            Assert.Equal(12f, allocations[0].AllocQuantity);
            Assert.Equal("SO1", allocations[0].SoNumber1);
            // ETMENGE1 was written as the text 4.5 and is expected back as a float.
            Assert.Equal(4.5f, allocations[0].AllocQtySO1);
            Assert.Equal("20260301", allocations[0].uDate);
            Assert.Equal("DIN5", allocations[1].DinNumber5);
            Assert.Equal(9.25f, allocations[1].SchemeRupees);
        }

        [Fact]
        public void GetStock_returns_the_stock_of_each_material_asked_for()
        {
            SapSystem.Register("ZGETMATSTOCK", f =>
            {
                IRfcTable materials = f.GetTable("MATERIALS");
                for (int i = 0; i < materials.Count; i++)
                    AddRow(f.GetTable("STOCKS"), "MATNR", materials[i].GetString("MATNR"), "LABST", (i + 1) * 10.5f);
            });

            StockInfo[] stocks = _sap.GetStock(new[] { "MAT-1", "MAT-2" });

            Assert.Equal(new[] { "MAT-1", "MAT-2" }, stocks.Select(s => s.MaterialNumber));
            Assert.Equal(new[] { 10.5f, 21f }, stocks.Select(s => s.Stock));
        }

        [Fact]
        public void GetPartsModified_details_the_changed_parts()
        {
            SapSystem.Register("ZPARTSCHANGED", f =>
            {
                // Parts are listed only when CHANGEDATE and CHANGETIME match the two arguments.
                if (f.GetValue("CHANGEDATE").ToString() == "20260301" && f.GetValue("CHANGETIME").ToString() == "080000")
                    foreach (string matnr in new[] { "MAT-1", "MAT-2" })
                        AddRow(f.GetTable("PARTSLIST"), "MATNR", matnr);
            });
            SapSystem.Register("ZGETPARTSDETAILS", f =>
            {
                IRfcTable ids = f.GetTable("PARTID");
                for (int i = 0; i < ids.Count; i++)
                {
                    string matnr = ids[i].GetString("MATNR");
                    // MRP is the string 15 followed by the index, so the second part gets 151, not
                    // 16. MATKL becomes CatProductSubCatCode.
                    AddRow(f.GetTable("PARTLIST"), "MATNR", matnr, "MAKTX", "Part " + matnr, "MRP", "15" + i, "SGROUP", "F1", "MATKL", "PSC" + i);
                }
            });

            PartInfo[] parts = _sap.GetPartsModified("20260301", "080000");

            Assert.Equal(new[] { "MAT-1", "MAT-2" }, parts.Select(p => p.MaterialCode));
            Assert.Equal("Part MAT-2", parts[1].Description);
            Assert.Equal("151", parts[1].MRP);
            Assert.Equal("F1", parts[0].PartFamily);
            Assert.Equal("PSC0", parts[0].CatProductSubCatCode);
            // CatApplication was never set in the row, and the job is expected to return an empty
            // string for it rather than null.
            Assert.Equal("", parts[0].CatApplication);
        }

        [Fact]
        public void GetCustomersInfo_asks_once_per_code_and_leaves_out_unknown_ones()
        {
            // Counting calls shows that the job asks ZGETCUSTOMER once per code through VAL_A
            // instead of batching the codes.
            int calls = 0;
            SapSystem.Register("ZGETCUSTOMER", f =>
            {
                calls++;
                string kunnr = f.GetValue("VAL_A").ToString();
                // Returning without any rows stands for an unknown customer; the job is expected
                // to leave that customer out of the result.
                if (kunnr == "UNKNOWN")
                    return;
                AddRow(f.GetTable("DEALERLIST"), "KUNNR", kunnr, "NAME1", "Dealer " + kunnr, "TELF1", "555-" + kunnr);
                // These discount rows carry no KUNNR, so each call's discounts belong to that
                // call's dealer. DISCOUNT is written once as a float and once as text, and both
                // read back as floats.
                AddRow(f.GetTable("DEALERDISCOUNTS"), "PRICGRP", "PG1", "DESCRIPTION", "Parts", "DISCOUNT", 5f);
                AddRow(f.GetTable("DEALERDISCOUNTS"), "PRICGRP", "PG2", "DESCRIPTION", "Oil", "DISCOUNT", "2.5");
            });

            DealerInfo[] dealers = _sap.GetCustomersInfo(new[] { "D1", "UNKNOWN", "D3" });

            Assert.Equal(3, calls);
            Assert.Equal(new[] { "D1", "D3" }, dealers.Select(d => d.CustomerCode));
            // TELF1 is expected to map to MobileNumber.
            Assert.Equal("555-D3", dealers[1].MobileNumber);
            Assert.Equal(new[] { "PG1", "PG2" }, dealers[0].Discounts.Select(d => d.PriceGroup));
            Assert.Equal(2.5f, dealers[1].Discounts[1].Discount);
        }

        [Fact]
        public void GetAccountStatementModiefied_maps_each_statement_line()
        {
            SapSystem.Register("ZMKTCUSTOUTSTAND", f =>
            {
                string customer = f.GetValue("CUSTOMER").ToString();
                // BUDAT echoes OPEN_DATE_FROM on the first row and OPEN_DATE_TO on the second. The
                // order of PostingDate values therefore shows that both bounds reached the right
                // fields.
                AddRow(f.GetTable("IT_OUTSTANDING"), "BUDAT", f.GetValue("OPEN_DATE_FROM"), "LIFNR", customer, "BELNR", "100", "DEBIT", 250f, "BALANCE", 250f, "DRCR", "DR");
                // CREDIT arrives as the text 100.5 and BALANCE is 250 minus 100.5, which gives
                // 149.5.
                AddRow(f.GetTable("IT_OUTSTANDING"), "BUDAT", f.GetValue("OPEN_DATE_TO"), "LIFNR", customer, "BELNR", "101", "CREDIT", "100.5", "BALANCE", 149.5f, "NODAYS", "3");
            });

            AccountInfo[] lines = _sap.GetAccountStatementModiefied("D1", "20260101", "20260131");

            Assert.Equal(new[] { "20260101", "20260131" }, lines.Select(l => l.PostingDate));
            Assert.Equal(new[] { "D1", "D1" }, lines.Select(l => l.CustomerNumber));
            Assert.Equal("101", lines[1].AccountDocNo);
            Assert.Equal(250f, lines[0].Debit);
            Assert.Equal(100.5f, lines[1].Credit);
            Assert.Equal(149.5f, lines[1].BalanceAmt);
            // DRCR is expected to map to Indicator2.
            Assert.Equal("DR", lines[0].Indicator2);
            Assert.Equal("3", lines[1].NoDays);
        }

        [Fact]
        public void GetOutStandingModiefied_maps_each_open_item()
        {
            SapSystem.Register("ZMKTOPENITEMS", f =>
            {
                string customer = f.GetValue("CUSTOMER").ToString();
                // NODAYS is written as the text 12 here and as the int 40 on the next row; NoDays
                // is read back as a float, 12 for this row.
                AddRow(f.GetTable("IT_FINAL"), "KUNNR", customer, "BELNR", "200", "BUDAT", f.GetValue("OPEN_DATE"), "WRBTR", "80.25", "NODAYS", "12", "NETWR", 90f);
                // ZUONR is expected to map to BillNo.
                AddRow(f.GetTable("IT_FINAL"), "KUNNR", customer, "BELNR", "201", "ZUONR", "BILL-9", "WRBTR", 10f, "NODAYS", 40);
            });

            OutStandingInfo[] items = _sap.GetOutStandingModiefied("D1", "20260201");

            Assert.Equal(new[] { "200", "201" }, items.Select(i => i.AccDocNo));
            Assert.Equal("D1", items[1].CustomerNumber);
            Assert.Equal("20260201", items[0].PostingDate);
            Assert.Equal(80.25f, items[0].Amount);
            Assert.Equal(12f, items[0].NoDays);
            Assert.Equal(90f, items[0].BillAmount);
            Assert.Equal("BILL-9", items[1].BillNo);
        }

        #endregion

        [Fact]
        public void Two_jobs_in_a_row_both_reach_SAP()
        {
            // This module echoes the first requested material, which the [0] lookup below relies
            // on.
            SapSystem.Register("ZGETMATSTOCK", f => AddRow(f.GetTable("STOCKS"), "MATNR", f.GetTable("MATERIALS")[0].GetString("MATNR"), "LABST", 1f));
            SapSystem.Register("ZREJECTON", f => f.SetValue("RETURNVAL", "Rejected"));

            Assert.Equal("MAT-1", _sap.GetStock(new[] { "MAT-1" })[0].MaterialNumber);
            // A fresh SAPtoDMS instance is expected to reach SAP after a call has already gone
            // through the test's own instance.
            Assert.Equal("Rejected", new SAPtoDMS().PushRejection(new[] { Rejection("D1", "MAT-1", "1") }));
        }
    }
}
