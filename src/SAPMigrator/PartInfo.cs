/*
 * Describes one material or part as thirty-one read-only text values passed to a single
 * constructor: plant, material codes, description, HSN code, pricing, packing, category hierarchy,
 * audit fields and flags. Every value, including MRP, moving average price, GST rate and the
 * dates, is kept as the string supplied. No parsing, validation or formatting happens here, so
 * callers decide how to read each value. Each property returns its field, and no member writes a
 * field after construction, so an instance does not change once built.
 */
namespace SAPMigrator
{
    public class PartInfo
    {
        private string _plant;
        private string _materialCode;
        private string _description;
        private string _hsnCode;
        private string _oldMaterialNo;
        private string _mrp;
        /// <summary>
        /// _standardPacking and _stdPack are two separate fields filled from two parameters,
        /// StandardPacking and StandardPack. They are exposed as StandarPacking and StandarPack.
        /// The constructor never copies one into the other, so the two can differ.
        /// </summary>
        private string _standardPacking;
        private string _catOem;
        private string _catSegment;
        private string _catSubsegment;
        private string _catProduct;
        private string _catProductSub;
        private string _catApplication;
        private string _materialType;
        private string _movingAvgPrice;
        private string _valuationClass;
        private string _priceControlIndicator;
        private string _basedUnitMeasurment;
        private string _stdPack;
        private string _createdBy;
        private string _createdDate;
        private string _changeBy;
        private string _changedDate;
        private string _partFamily;
        private string _deletionFlag;
        private string _organization;
        private string _gstrate;
        private string _oemCode;
        private string _vtCode;
        /// <summary>
        /// _catSSC and _catPSCC come from the last two parameters and are exposed as
        /// CatSubSegmentCode and CatProductSubCatCode. They sit alongside the text in
        /// _catSubsegment and _catProductSub and are not derived from it.
        /// </summary>
        private string _catSSC;
        private string _catPSCC;
       

        /// <summary>
        /// All thirty-one parameters are strings, so the compiler cannot catch an argument passed
        /// in the wrong position. The order runs from Plant through ChangedDate, then partFamily,
        /// organization, deletionFlag, gstRate, oemCode, vtCode, catSSC and catPSCC. Here
        /// organization comes before deletionFlag, the reverse of the field declarations. Nulls and
        /// empty strings are stored as given.
        /// </summary>
        public PartInfo(string Plant, string MaterialCode, string Description, string HSNCode, string OldMaterialNo, string Mrp, string StandardPacking, string CatOEM,
            string CatSegment, string CatSubSegment, string CatProduct, string CatProductSubCategory, string CatApplication, string MaterialType,
            string MovingAveragePrice, string ValuationClass, string PriceControlIndicator, string BasedUnitMeasurement, string StandardPack, string CreatedBy, string CreatedDate,
            string ChangeBy, string ChangedDate,string partFamily, string organization, string deletionFlag, string gstRate, string oemCode, string vtCode, string catSSC, string catPSCC)
        {
            // Each field is written once here, in parameter order, and never again anywhere in the
            // class.
            _plant = Plant;
            _materialCode = MaterialCode;
            _description = Description;
            _hsnCode = HSNCode;
            _oldMaterialNo = OldMaterialNo;
            _mrp = Mrp;
            _standardPacking = StandardPacking;
            _catOem = CatOEM;
            _catSegment = CatSegment;
            _catSubsegment = CatSubSegment;
            _catProduct = CatProduct;
            _catProductSub = CatProductSubCategory;
            _catApplication = CatApplication;
            _materialType = MaterialType;
            _movingAvgPrice = MovingAveragePrice;
            _valuationClass = ValuationClass;
            _priceControlIndicator = PriceControlIndicator;
            _basedUnitMeasurment = BasedUnitMeasurement;
            _stdPack = StandardPack;
            _createdBy = CreatedBy;
            _createdDate = CreatedDate;
            _changeBy = ChangeBy;
            _changedDate = ChangedDate;
            _partFamily = partFamily;
            _organization = organization;
            _deletionFlag = deletionFlag;
            _gstrate = gstRate;
            _oemCode = oemCode;
            _vtCode = vtCode;
            _catSSC = catSSC;
            _catPSCC = catPSCC;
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

        public string CatSubSegmentCode
        {
            get
            {
                return _catSSC;
            }
        }

        public string CatProductSubCatCode
        {
            get
            {
                return _catPSCC;
            }
        }

        public string Organization
        {
            get
            {
                return _organization;
            }
        }

        public string GSTRate
        {
            get
            {
                return _gstrate;
            }
        }

        /// <summary>
        /// Returns the raw string. No member here turns it into a boolean or excludes flagged
        /// parts, so what its content means is left to callers.
        /// </summary>
        public string DeletionFlag
        {
            get
            {
                return _deletionFlag;
            }
        }

        public string Plant
        {
            get
            {
                return _plant;
            }
           
        }

        public string MaterialCode
        {
            get
            {
                return _materialCode;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
        }

        public string HSNCode
        {
            get
            {
                return _hsnCode;
            }
        }

        public string OldMaterialNo
        {
            get
            {
                return _oldMaterialNo;
            }
        }

        /// <summary>
        /// MRP, MovingAvgPrice and GSTRate are returned as text. Comparing or summing them needs a
        /// parse first, and nothing here ensures the text is numeric.
        /// </summary>
        public string MRP
        {
            get
            {
                return _mrp;
            }
        }

        public string StandarPacking
        {
            get
            {
                return _standardPacking;
            }
        }

        public string CatOEM
        {
            get
            {
                return _catOem;
            }
        }

        public string CatSegment
        {
            get
            {
                return _catSegment;
            }
        }

        public string CatSubSegment
        {
            get
            {
                return _catSubsegment;
            }
        }

        public string CatProduct
        {
            get
            {
                return _catProduct;
            }
        }

        public string CatProductSubCategory
        {
            get
            {
                return _catProductSub;
            }
        }

        public string CatApplication
        {
            get
            {
                return _catApplication;
            }
        }

        public string MaterialType
        {
            get
            {
                return _materialType;
            }
        }

        public string MovingAvgPrice
        {
            get
            {
                return _movingAvgPrice;
            }
        }

        public string ValuationClass
        {
            get
            {
                return _valuationClass;
            }
        }

        public string PriceControlIndicator
        {
            get
            {
                return _priceControlIndicator;
            }
        }

        public string BasedUnitMeasurment
        {
            get
            {
                return _basedUnitMeasurment;
            }
        }

        public string StandarPack
        {
            get
            {
                return _stdPack;
            }
        }

        public string CreatedBy
        {
            get
            {
                return _createdBy;
            }
        }

        /// <summary>
        /// CreatedDate and ChangedDate are unparsed strings. Sorting or comparing them compares
        /// characters, not dates, unless the caller parses them first.
        /// </summary>
        public string CreatedDate
        {
            get
            {
                return _createdDate;
            }
        }

        public string ChangeBy
        {
            get
            {
                return _changeBy;
            }
        }

        public string ChangedDate
        {
            get
            {
                return _changedDate;
            }
        }

        public string PartFamily
        {
            get
            {
                return _partFamily;
            }
        }
    }
}
