/*
 * Runs SAPtoDMS against the in-process SapStandIn.SapSystem instead of a real SAP system. It first
 * registers handlers for the two function names, ZGETMATSTOCK and ZPUSHNEWSO, so they are in place
 * before any SAPtoDMS call. It then asks for the stock of two materials and prints each result,
 * pushes a two-line sales order for Kerala, and prints what PushSO returns.
 */
using SAP.Middleware.Connector;
using SAPMigrator;
using SapStandIn;
using System;
using System.Collections.Generic;

namespace SAPMigrator.Example
{
    public class Program
    {
        public static void Main()
        {
            #region Playing SAP's part
            Dictionary<string, float> stockOnHand = new Dictionary<string, float> { { "MAT-100", 42 }, { "MAT-200", 7.5f } };
            SapSystem.Register("ZGETMATSTOCK", function =>
            {
                IRfcTable materials = function.GetTable("MATERIALS");
                IRfcTable stocks = function.GetTable("STOCKS");
                for (int i = 0; i < materials.Count; i++)
                {
                    string matNr = materials[i].GetString("MATNR");
                    // Each MATERIALS row i gets a STOCKS row i, and the row is appended before it
                    // is indexed. A material missing from stockOnHand reports 0, so MAT-100 gives
                    // 42 and MAT-200 gives 7.5.
                    stocks.Append();
                    stocks[i].SetValue("MATNR", matNr);
                    stocks[i].SetValue("STOCK", stockOnHand.TryGetValue(matNr, out float stock) ? stock : 0);
                }
            });
            SapSystem.Register("ZPUSHNEWSO", function =>
            {
                IRfcTable salesOrder = function.GetTable("SALES_ORDER");
                List<string> lines = new List<string>();
                for (int i = 0; i < salesOrder.Count; i++)
                    lines.Add(salesOrder[i].GetString("BELNR") + "/" + salesOrder[i].GetString("MATNR") + " x" + salesOrder[i].GetString("ETMENGE"));
                // Writes STATENAME and one BELNR/MATNR xETMENGE entry per SALES_ORDER row into
                // RETURNVAL.
                function.SetValue("RETURNVAL", "Taken for " + function.GetValue("STATENAME") + ": " + string.Join(", ", lines));
            });
            #endregion

            SAPtoDMS sap = new SAPtoDMS();

            foreach (StockInfo stock in sap.GetStock(new[] { "MAT-100", "MAT-200" }))
                Console.WriteLine("Stock of " + stock.MaterialNumber + ": " + stock.Stock);

            // Both lines share the values D001, P100, SO-1, Kerala and the last six codes, and
            // differ in material, old code, quantities, amounts and the A/B field.
            SalesOrderDetails[] order =
            {
                new SalesOrderDetails("D001", "MAT-100", "P100", "SO-1", "", "Kerala", "Z1", "Dealer One", "OLD-100",
                    10, 4, "EA", "12.50", "50.00", "", "", "", "", "", 0, 0, "A", "", "D001", "OEM1", "VT1", "C1", "SC1"),
                new SalesOrderDetails("D001", "MAT-200", "P100", "SO-1", "", "Kerala", "Z1", "Dealer One", "OLD-200",
                    5, 2, "EA", "8.00", "16.00", "", "", "", "", "", 0, 0, "B", "", "D001", "OEM1", "VT1", "C1", "SC1")
            };
            Console.WriteLine("Sales order pushed: " + sap.PushSO(order, "Kerala"));
        }
    }
}
