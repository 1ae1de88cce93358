/*
 * Carries one invoice line as a read-only record that a single thirty-argument constructor fills:
 * customer, invoice, transport, order, material, value and tax figures. Each property returns its
 * field unchanged, and no member recalculates anything. So BasicValue, Discount, Insurance and the
 * three tax amounts are independent, and nothing here checks that they agree. Dates, times, day
 * counts and the unit price stay as the text given. Quantity, e-way bill and money fields are
 * floats. No member writes a field after the constructor, so an instance keeps the values it was
 * built with.
 */
namespace SAPMigrator
{
    public class InvoiceDetail
    {
        private string _customerNumber;
        private string _customerName;
        private string _invoiceNumber;
        private string _invoiceDate;
        private string _numberOfDays;
        private string _lRNumber;
        private string _lRDate;
        private string _billAdd;
        private string _shipAdd;
        private string _transportMode;
        private string _vehicleNumber;
        private string _transport;
        private string _preparationDate;
        private string _preparationTime;
        private string _poNumber;
        private string _poDate;
        private string _webRefNumber;
        private string _materialNumber;
        private string _materialDescription;
        private string _hsnCode;
        private string _unitPrice;
        /// <summary>
        /// Filled from the last constructor parameter, BillingType, though it is declared among the
        /// text fields ahead of the floats.
        /// </summary>
        private string _billingtype;
        /// <summary>
        /// Held as a float, unlike reference values such as _lRNumber and _poNumber, which are
        /// text. A float represents every whole number only up to 16,777,216, so a longer number
        /// passed here comes back as the nearest value a float can hold.
        /// </summary>
        private float _eWayBill;
        private float _totalQuantity;
        private float _basicValue;
        private float _discount;
        private float _insurance;
        private float _iGST;
        private float _cGST;
        private float _sGST;
        /// <summary>
        /// Arguments are positional, and their order does not follow the field declarations.
        /// eWayBill sits between preparationTime and poNumber, totalQuantity between hsnCode and
        /// unitPrice, and BillingType comes last. Most neighbours share a type, so passing two
        /// strings or two floats in swapped positions still compiles and stores each under the
        /// other's property. No argument is checked, so nulls and empty strings are kept as given.
        /// </summary>
        public InvoiceDetail(string customerNumber, string customerName, string invoiceNumber, string invoiceDate, string numberOfDays,
            string lRNumber, string lRDate, string billAdd, string shipAdd, string transportMode, string vehicleNumber, string transport,
            string preparationDate, string preparationTime, float eWayBill, string poNumber, string poDate, string webRefNumber, string materialNumber,
            string materialDescription, string hsnCode, float totalQuantity, string unitPrice, float basicValue, float discount, float insurance, float iGST, float cGST,
            float sGST, string BillingType)
        {
            // Plain assignments with no trimming or parsing. Their order does not matter, but each
            // field must pair with the parameter of the matching name.
            _customerNumber = customerNumber;
            _customerName = customerName;
            _invoiceNumber = invoiceNumber;
            _invoiceDate = invoiceDate;
            _numberOfDays = numberOfDays;
            _lRNumber = lRNumber;
            _lRDate = lRDate;
            _billAdd = billAdd;
            _shipAdd = shipAdd;
            _transportMode = transportMode;
            _vehicleNumber = vehicleNumber;
            _transport = transport;
            _preparationDate = preparationDate;
            _preparationTime = preparationTime;
            _eWayBill = eWayBill;
            _poNumber = poNumber;
            _poDate = poDate;
            _webRefNumber = webRefNumber;
            _materialNumber = materialNumber;
            _materialDescription = materialDescription;
            _hsnCode = hsnCode;
            _totalQuantity = totalQuantity;
            _unitPrice = unitPrice;
            _basicValue = basicValue;
            _discount = discount;
            _insurance = insurance;
            _iGST = iGST;
            _cGST = cGST;
            _sGST = sGST;
            _billingtype = BillingType;
        }

        public string CustomerNumber
        {
            get
            {
                return _customerNumber;
            }
        }

        public string CustomerName
        {
            get
            {
                return _customerName;
            }
        }

        public string InvoiceNumber
        {
            get
            {
                return _invoiceNumber;
            }
        }

        public string InvoiceDate
        {
            get
            {
                return _invoiceDate;
            }
        }

        /// <summary>
        /// NumberOfDays is text, not a number, so it is never compared with InvoiceDate or any
        /// other date here.
        /// </summary>
        public string NumberOfDays
        {
            get
            {
                return _numberOfDays;
            }
        }

        public string LRNumber
        {
            get
            {
                return _lRNumber;
            }
        }

        public string LRDate
        {
            get
            {
                return _lRDate;
            }
        }

        public string BillAdd
        {
            get
            {
                return _billAdd;
            }
        }

        public string ShipAdd
        {
            get
            {
                return _shipAdd;
            }
        }

        public string TransportMode
        {
            get
            {
                return _transportMode;
            }
        }

        public string VehicleNumber
        {
            get
            {
                return _vehicleNumber;
            }
        }

        public string Transport
        {
            get
            {
                return _transport;
            }
        }

        public string PreparationDate
        {
            get
            {
                return _preparationDate;
            }
        }

        public string PreparationTime
        {
            get
            {
                return _preparationTime;
            }
        }

        public float EWayBill
        {
            get
            {
                return _eWayBill;
            }
        }

        public string PONumber
        {
            get
            {
                return _poNumber;
            }
        }

        public string PODate
        {
            get
            {
                return _poDate;
            }
        }

        public string WebRefNumber
        {
            get
            {
                return _webRefNumber;
            }
        }

        public string MaterialNumber
        {
            get
            {
                return _materialNumber;
            }
        }

        public string MaterialDescription
        {
            get
            {
                return _materialDescription;
            }
        }

        public string HSNCode
        {
            get
            {
                return _hsnCode;
            }
        }

        public float TotalQuantity
        {
            get
            {
                return _totalQuantity;
            }
        }

        /// <summary>
        /// UnitPrice comes back as the original text, so any arithmetic with the float
        /// TotalQuantity or BasicValue needs a parse first. The text is not guaranteed to be
        /// numeric.
        /// </summary>
        public string UnitPrice
        {
            get
            {
                return _unitPrice;
            }
        }

        public float BasicValue
        {
            get
            {
                return _basicValue;
            }
        }

        public float Discount
        {
            get
            {
                return _discount;
            }
        }

        public float Insurance
        {
            get
            {
                return _insurance;
            }
        }

        /// <summary>
        /// IGST, CGST and SGST are three separately stored amounts. None is computed from
        /// BasicValue or from the others, so a zero in one says nothing about the rest.
        /// </summary>
        public float IGST
        {
            get
            {
                return _iGST;
            }
        }

        public float CGST
        {
            get
            {
                return _cGST;
            }
        }

        public float SGST
        {
            get
            {
                return _sGST;
            }
        }

        public string BillingType
        {
            get
            {
                return _billingtype;
            }
        }
    }
}
