/*
 * Pairs a material number with a stock quantity, both set once by the constructor and read-only
 * afterwards.
 */
namespace SAPMigrator
{
    public class StockInfo
    {
        private string _matNr;
        /// <summary>
        /// A float keeps only about seven significant digits of the quantity.
        /// </summary>
        private float _stock;

        public StockInfo(string materialNumber, float stock)
        {
            _matNr = materialNumber;
            _stock = stock;
        }

        public string MaterialNumber
        {
            get { return _matNr; }
        }

        public float Stock
        {
            get { return _stock; }
        }
    }
}
