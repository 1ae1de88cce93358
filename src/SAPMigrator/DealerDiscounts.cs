/*
 * Holds one discount row as five values: price group, description, customer code, segment and a
 * float discount. Each can be set on its own after construction. Nothing is validated or derived,
 * so any string may be null and the discount may be any float, including negative or NaN.
 */
namespace SAPMigrator
{
    public class DealerDiscounts
    {
        private string _priceGroup;
        private string _description;
        private string _customerCode;
        private string _segment;
        /// <summary>
        /// Stored as a float, so it keeps only about seven significant digits, and the setter
        /// applies no rounding or range check.
        /// </summary>
        private float _discount;

        public string Segment
        {
            get
            {
                return _segment;
            }
            set
            {
                _segment = value;
            }
        }

        public string CustomerCode
        {
            get
            {
                return _customerCode;
            }
            set
            {
                _customerCode = value;
            }
        }

        public string PriceGroup
        {
            get
            {
                return _priceGroup;
            }
            set
            {
                _priceGroup = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public float Discount
        {
            get
            {
                return _discount;
            }
            set
            {
                _discount = value;
            }
        }
    }
}
