/*
 * Records one rejection line as a read-only object built by a single thirty-argument constructor.
 * It holds customer, material, plant, document and billing numbers, transport and grouping data,
 * rejection and invoice references, and product codes. Each property hands back its field
 * untouched, and no value is derived. So Amount, Rate and StdPack are never checked against
 * Quantity or against each other. Quantity, dates and identifiers stay as text, while Amount, Rate
 * and StdPack are floats. No member writes a field outside the constructor.
 */
namespace SAPMigrator
{
    public class RejectionOrderDetails
    {
        private string _customer;
        private string _material;
        private string _postingDate;
        private string _plant;
        private string _documentNumber;
        private string _billingDocument;
        private string _ponum;
        private string _transportZone;
        private string _name;
        private string _oldMaterialNumber;
        private string _salesUnit;
        private string _materialGroup1;
        private string _materialGroup2;
        private string _materialPriceGroup;
        private string _materialGroup;
        private string _region;
        /// <summary>
        /// Kept as a string while _amount and _rate are floats, so multiplying quantity by rate
        /// needs this text parsed first.
        /// </summary>
        private string _quantity;
        private string _lrNumber;
        private string _lrDate;
        private string _rejectionNumber;
        private string _invoiceNumber;
        private string _invoiceDate;
        /// <summary>
        /// Filled from the constructor parameter abcClassification and exposed as
        /// ABCClassification.
        /// </summary>
        private string _classification;
        /// <summary>
        /// These three floats carry binary rounding: 0.1, for example, is stored as a value
        /// slightly above 0.1. A float also represents every whole number only up to 16,777,216.
        /// </summary>
        private float _stdPack;
        private float _amount;
        private float _rate;
        private string _oemCode;
        private string _vtCode;
        private string _catCode;
        private string _subCatCode;

        /// <summary>
        /// Argument order differs from the field declarations. region comes before transportZone,
        /// amount sits between oldMaterialNumber and quantity, and rate and stdPack sit between
        /// salesUnit and materialGroup1. Runs of same-typed neighbours, such as lrNumber through
        /// invoiceDate or rate and stdPack, compile even when swapped, and each value is then
        /// stored under the other's property. Nulls are kept as passed.
        /// </summary>
        public RejectionOrderDetails(string customer, string material, string postingDate, string plant, string documentNumber, 
            string billingDocument, string ponum, string region,string transportZone, string name, string oldMaterialNumber, float amount, 
            string quantity, string salesUnit, float rate, float stdPack, string materialGroup1, string materialGroup2, string materialPriceGroup, 
            string materialGroup, string lrNumber, string lrDate, string rejectionNumber, string invoiceNumber, string invoiceDate, string abcClassification,
            string oemCode, string vtCode, string catCode, string subCatCode)
        {
            // Each field takes the parameter of the matching name, except _classification, which
            // takes abcClassification.
            _customer = customer;
            _material = material;
            _postingDate = postingDate;
            _plant = plant;
            _documentNumber = documentNumber;
            _billingDocument = billingDocument;
            _ponum = ponum;
            _region = region;
            _transportZone = transportZone;
            _name = name;
            _oldMaterialNumber = oldMaterialNumber;
            _amount = amount;
            _quantity = quantity;
            _salesUnit = salesUnit;
            _rate = rate;
            _stdPack = stdPack;
            _materialGroup1 = materialGroup1;
            _materialGroup2 = materialGroup2;
            _materialPriceGroup = materialPriceGroup;
            _materialGroup = materialGroup;
            _lrNumber = lrNumber;
            _lrDate = lrDate;
            _rejectionNumber = rejectionNumber;
            _invoiceNumber = invoiceNumber;
            _invoiceDate = invoiceDate;
            _classification = abcClassification;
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

        /// <summary>
        /// CategoryCode and SubCategoryCode come straight from catCode and subCatCode. No mapping
        /// ties them to MaterialGroup, MaterialGroup1 or MaterialGroup2.
        /// </summary>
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

        public string Customer
        {
            get
            {
                return _customer;
            }
        }

        public string Material
        {
            get
            {
                return _material;
            }
        }

        public string PostingDate
        {
            get
            {
                return _postingDate;
            }
        }

        public string Plant
        {
            get
            {
                return _plant;
            }
        }

        public string DocumentNumber
        {
            get
            {
                return _documentNumber;
            }
        }

        public string BillingDocument
        {
            get
            {
                return _billingDocument;
            }
        }

        public string PONum
        {
            get
            {
                return _ponum;
            }
        }

        public string Region
        {
            get
            {
                return _region;
            }
        }

        public string TransportZone
        {
            get
            {
                return _transportZone;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public string OldMaterialNumber
        {
            get
            {
                return _oldMaterialNumber;
            }
        }

        public float Amount
        {
            get
            {
                return _amount;
            }
        }

        public string Quantity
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

        public float Rate
        {
            get
            {
                return _rate;
            }
        }

        public float StdPack
        {
            get
            {
                return _stdPack;
            }
        }

        public string MaterialGroup1
        {
            get
            {
                return _materialGroup1;
            }
        }

        public string MaterialGroup2
        {
            get
            {
                return _materialGroup2;
            }
        }

        public string MaterialPriceGroup
        {
            get
            {
                return _materialPriceGroup;
            }
        }

        public string MaterialGroup
        {
            get
            {
                return _materialGroup;
            }
        }

        public string LRNumber
        {
            get
            {
                return _lrNumber;
            }
        }

        public string LRDate
        {
            get
            {
                return _lrDate;
            }
        }

        /// <summary>
        /// Keeps this spelling and returns _rejectionNumber, the rejectionNumber argument. It is
        /// stored apart from DocumentNumber and BillingDocument.
        /// </summary>
        public string RejctionNumber
        {
            get
            {
                return _rejectionNumber;
            }
        }

        /// <summary>
        /// InvoiceNumber and InvoiceDate are text stored apart from PostingDate, and no order
        /// between these dates is enforced.
        /// </summary>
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

        public string ABCClassification
        {
            get
            {
                return _classification;
            }
        }
    }
}
