/*
 * Holds one sales order line as a read-only object set by a single twenty-eight-argument
 * constructor. It covers dealer, part, plant, order and remarks, location, quantities and amounts,
 * product classification, scheme terms and codes. Properties return fields unchanged. TotalAmount
 * is not computed from Quantity and Amount, and SchemeAmount is not computed from
 * SchemePercentage, so any of these can disagree. Quantity and StandardAmount are ints, the scheme
 * figures are floats, and Amount and TotalAmount are text. Fields are written only in the
 * constructor.
 */
namespace SAPMigrator
{
    public class SalesOrderDetails
    {
        private string _dealerCode;
        private string _sapPartNumber;
        private string _plantCode;
        private string _orderNumber;
        private string _remarks;
        private string _transportationZone;
        private string _customerName;
        private string _oldPartNumber;
        private string _stateName;
        private int _quantity;
        /// <summary>
        /// An int exposed as StandardAmount. A caller holding a fractional value must convert it
        /// before passing it in. Its range is up to 2,147,483,647 either way from zero.
        /// </summary>
        private int _stdAmount;
        private string _salesUnit;
        private string _amount;
        /// <summary>
        /// Filled from the value parameter and exposed as TotalAmount. It is text, and no sum or
        /// product produces it.
        /// </summary>
        private string _value;
        private string _oem;
        /// <summary>
        /// The named values (_oem, _vehicleType, _productCategory, _productSubcategory) are stored
        /// apart from the code fields further down. The constructor fills each set from its own
        /// parameters and never derives one from the other.
        /// </summary>
        private string _vehicleType;
        private string _productCategory;
        private string _productSubcategory;
        private string _schemeNo;
        /// <summary>
        /// No scaling is applied, so the percentage comes back on whatever scale the caller
        /// supplied. _schemeAmount is not checked against it.
        /// </summary>
        private float _schemePercentage;
        private float _schemeAmount;
        private string _abcClassification;
        private string _regio;
        private string _shippingCode;
        private string _oemCode;
        private string _vtCode;
        private string _catCode;
        private string _subCatCode;

        /// <summary>
        /// Argument order differs from the fields. stateName comes before transportationZone, and
        /// stdAmount comes before quantity even though quantity is declared first. Both are ints,
        /// and neighbouring strings share a type too, so a swapped pair compiles and stores each
        /// value under the other's property. The vehichleType parameter fills _vehicleType. Nulls
        /// are kept as given.
        /// </summary>
        public SalesOrderDetails(string dealerCode, string sapPartNumber, string plantCode,
            string orderNumber, string remarks, string stateName,
            string transportationZone, string customerName, string oldPartNumber,
            int stdAmount, int quantity, string salesUnit, string amount,
            string value, string oem, string vehichleType, string productCategory, 
            string productSubcategory, string schemeNo, float schemePercentage, float schemeAmount, string abcClassification,
            string regio, string shippingCode, string oemCode, string vtCode, string catCode, string subCatCode)
        {
            // One assignment per field, each pairing with the parameter of the matching name apart
            // from vehichleType. Reordering the assignments changes nothing.
            _dealerCode = dealerCode;
            _sapPartNumber = sapPartNumber;
            _plantCode = plantCode;
            _orderNumber = orderNumber;
            _remarks = remarks;
            _stateName = stateName;
            _transportationZone = transportationZone;
            _customerName = customerName;
            _oldPartNumber = oldPartNumber;
            _stdAmount = stdAmount;
            _quantity = quantity;
            _salesUnit = salesUnit;
            _amount = amount;
            _value = value;
            _oem = oem;
            _vehicleType = vehichleType;
            _productCategory = productCategory;
            _productSubcategory = productSubcategory;
            _schemeNo = schemeNo;
            _schemePercentage = schemePercentage;
            _schemeAmount = schemeAmount;
            _abcClassification = abcClassification;
            _regio = regio;
            _shippingCode = shippingCode;
            _oemCode = oemCode;
            _vtCode = vtCode;
            _catCode = catCode;
            _subCatCode = subCatCode;
        }

        public string OEMCode
        {
            get
            {
                return _oemCode;
            }
        }

        public string VehicleTypeCode
        {
            get
            {
                return _vtCode;
            }
        }

        public string CategoryCode
        {
            get
            {
                return _catCode;
            }
        }

        public string SubCategoryCode
        {
            get
            {
                return _subCatCode;
            }
        }

        /// <summary>
        /// Returns _regio. It is not cross-checked against StateName or TransportationZone.
        /// </summary>
        public string Regio
        {
            get
            {
                return _regio;
            }
        }

        public string ABCClassification
        {
            get
            {
                return _abcClassification;
            }
        }

        public string SchemeNo
        {
            get
            {
                return _schemeNo;
            }
        }

        public float SchemeAmount
        {
            get
            {
                return _schemeAmount;
            }
        }

        public float SchemePercentage
        {
            get
            {
                return _schemePercentage;
            }
        }

        public string DealerCode
        {
            get
            {
                return _dealerCode;
            }

           
        }

        public string SapPartNumber
        {
            get
            {
                return _sapPartNumber;
            }
        }

        public string PlantCode
        { 
            get
            {
                return _plantCode;
            }
        }

        public string OrderNumber
        {
            get
            {
                return _orderNumber;
            }
        }

        public string Remarks
        {
            get
            {
                return _remarks;
            }
        }

        public string StateName
        {
            get
            {
                return _stateName;
            }
        }

        public string TransportationZone
        {
            get
            {
                return _transportationZone;
            }
        }

        public int StandardAmount
        {
            get
            {
                return _stdAmount;
            }
        }

        public string CustomerName
        {
            get
            {
                return _customerName;
            }
        }

        public string OldPartNumber
        {
            get
            {
                return _oldPartNumber;
            }
        }

        public int Quantity
        {
            get
            {
                return _quantity;
            }
        }

        public string SalesUnit
        {
            get
            {
                return _salesUnit;
            }
        }

        public string Amount
        {
            get
            {
                return _amount;
            }
        }
        /// <summary>
        /// Returns _value, the value argument, not a sum of Quantity and Amount.
        /// </summary>
        public string TotalAmount
        {
            get
            {
                return _value;
            }
        }

        public string OEM
        {
            get
            {
                return _oem;
            }
        }

        public string VehicleType
        {
            get
            {
                return _vehicleType;
            }
        }

        public string ProductCategory
        {
            get
            {
                return _productCategory;
            }
        }

        public string ProductSubcategory
        {
            get
            {
                return _productSubcategory;
            }
        }

        public string ShippingCode
        {
            get
            {
                return _shippingCode;
            }
        }
    }
}
