/*
 * Holds one wide allocation row for a customer and material, doing nothing beyond storage. The
 * constructor copies sixty-eight arguments into private fields, and each get-only property returns
 * one of them. Numbered slots repeat the same shape five times: an SO number and delivery number
 * with two allocation quantities, and a DIN number with a DIN quantity. Nothing checks slots for
 * null or zero, so an unused slot holds whatever the caller passes. Totals such as TotalValue,
 * TotalSOQty, PendingSOQty, DinNetQty and DinPendingQty are stored as given, not computed from the
 * slots, so they can disagree with them.
 */
namespace SAPMigrator
{
    /// <summary>
    /// Forty-one string fields and twenty-seven float fields. Each is assigned once in the
    /// constructor and never written again by the class.
    /// </summary>
    public class DAInfo
    {
        string _customerNumber;
        string _materialNumber ;
        string _postingDate;
        string _plant ;
        /// <summary>
        /// _dinNumber is separate from the five numbered _dinNumber1 to _dinNumber5 fields. The
        /// constructor fills it from its fifth argument, and the numbered ones from the sixty-first
        /// to sixty-fifth.
        /// </summary>
        string _dinNumber;

        string _region;
        string _transpotZone;
        string _customerName ;
        string _oldMateriaNumber ;
        string _salesUnit;

        string _cat1 ;
        string _cat2;
        string _cat3 ;
        string _cat4;
        /// <summary>
        /// _soNumberN, _deliveryNumberN, _allocQtySON and _allocQtyDLN for N from 1 to 5 form five
        /// parallel slots. A slot is identified only by its digit, so any code that reads or adds a
        /// slot must use the same suffix on all four fields.
        /// </summary>
        string _soNumber1 ;

        string _deliveryNumber1 ;
        string _soNumber2 ;
        string _deliveryNumber2 ;
        string _soNumber3 ;
        string _deliveryNumber3;

        string _soNumber4 ;
        string _deliveryNumber4 ;
        string _soNumber5 ;
        string _deliveryNumber5 ;
        /// <summary>
        /// Kept as a string; nothing turns it into a flag, so any test on it has to compare text as
        /// the caller supplied it.
        /// </summary>
        string _orderCanceled;

        string _vendorNumber;
        string _vendorName;
        string _city;
        string _dinStatus;
        string _customerClassification;

        string _invoiceNumber;
        string _shippingAddress;
        string _dinNumber1;
        string _dinNumber2;
        string _dinNumber3;

        string _dinNumber4;
        string _dinNumber5;
        string _schemeNo;
        string _remarks;
        string _uDate;

        /// <summary>
        /// Date and time are held as two strings, as in the change records; nothing combines or
        /// parses them.
        /// </summary>
        string _uTime;

        /// <summary>
        /// Quantities, prices and values are floats. For example, a TotalValue of 98765432.1 reads
        /// back as 98765432, because floats between 2^26 and 2^27 are spaced 8 apart. Sums over
        /// many rows can also drift in their last digits.
        /// </summary>
        float _standardPacking;
        float _allocQuantity;
        float _dealerPrice;
        float _totalValue;
        float _allocQtySO1;

        float _allocQtyDL1;
        float _allocQtySO2;
        float _allocQtyDL2;
        float _allocQtySO3;
        float _allocQtyDL3;

        float _allocQtySO4;
        float _allocQtyDL4;
        float _allocQtySO5;
        float _allocQtyDL5;
        float _totalSOQty;

        float _pendingSOQty;
        float _dinNetQty;
        float _dinPendingQty;
        /// <summary>
        /// SchemePercentage and SchemeRupees are stored independently. The class does not derive
        /// one from the other, or either from DealerPrice or TotalValue.
        /// </summary>
        float _schemePercentage;
        float _schemeRupees;

        float _conditionValue1;
        float _conditionValue2;
        /// <summary>
        /// Each _dinQuantityN belongs with _dinNumberN by suffix alone; nothing else ties a
        /// quantity to its number.
        /// </summary>
        float _dinQuantity1;
        float _dinQuantity2;
        float _dinQuantity3;

        float _dinQuantity4;
        float _dinQuantity5;


        /// <summary>
        /// The sixty-eight positional arguments do not follow the field declarations. remarks comes
        /// after totalValue, the five DIN quantities come before the condition values, and the five
        /// DIN numbers come after shippingAddress. Long runs share a type, such as the nine floats
        /// from dinQuantity1 to schemeRupees, or the six from allocQtySO5 to dinPendingQty. A
        /// shifted argument in such a run compiles and silently fills the wrong properties. Named
        /// arguments at the call site tie each value to its parameter by name.
        /// </summary>
        public DAInfo(string customerNumber ,string materialNumber ,string postingDate ,string plant ,string dinNumber ,string region ,string transpotZone ,string customerName ,string oldMateriaNumber ,float standardPacking,float allocQuantity ,string salesUnit,float dealerPrice ,float totalValue ,string remarks ,string cat1 ,string cat2 ,string cat3 ,string cat4 ,
                        string soNumber1 , string deliveryNumber1,float allocQtySO1, float allocQtyDL1, string soNumber2, string deliveryNumber2, float allocQtySO2, float allocQtyDL2, string soNumber3,
                        string deliveryNumber3,float allocQtySO3,float allocQtyDL3, string soNumber4, string deliveryNumber4, float allocQtySO4, float allocQtyDL4, string soNumber5, string deliveryNumber5, float allocQtySO5, float allocQtyDL5,float totalSOQty,float pendingSOQty ,float dinNetQty,float dinPendingQty,
                        string orderCanceled, string vendorNumber, string vendorName,string city,string dinStatus,string customerClassification,
                        float dinQuantity1,float dinQuantity2,float dinQuantity3,float dinQuantity4,float dinQuantity5,
                        float conditionValue1,float conditionValue2,float schemePercentage,float schemeRupees,string invoiceNumber,string shippingAddress,string dinNumber1,string dinNumber2,string dinNumber3,string dinNumber4,string dinNumber5,string schemeNo,
                        string uDate, string uTime) {
            this._customerNumber = customerNumber;
            this._materialNumber = materialNumber;
            this._postingDate = postingDate;
            this._plant = plant;
            this._dinNumber = dinNumber;

            this._region = region;
            this._transpotZone = transpotZone;
            this._customerName = customerName;
            this._oldMateriaNumber = oldMateriaNumber;
            this._standardPacking = standardPacking;

            this._allocQuantity = allocQuantity;
            this._salesUnit = salesUnit;
            this._dealerPrice = dealerPrice;
            this._totalValue = totalValue;
            this._remarks = remarks;

            this._cat1 = cat1;
            this._cat2 = cat2;
            this._cat3 = cat3;
            this._cat4 = cat4;
            this._soNumber1 = soNumber1;

            // This is the start of the slot 1 assignments, and slots 2 to 5 repeat the pattern.
            // Adding a slot takes a field, a parameter, an assignment and a property for each of
            // the SO number, the delivery number and both quantities.
            this._deliveryNumber1 = deliveryNumber1;
            this._allocQtySO1 = allocQtySO1;
            this._allocQtyDL1 = allocQtyDL1;
            this._soNumber2 = soNumber2;
            this._deliveryNumber2 = deliveryNumber2;

            this._allocQtySO2 = allocQtySO2;
            this._allocQtyDL2 = allocQtyDL2;
            this._soNumber3 = soNumber3;
            this._deliveryNumber3 = deliveryNumber3;
            this._allocQtySO3 = allocQtySO3;

            this._allocQtyDL3 = allocQtyDL3;
            this._soNumber4 = soNumber4;
            this._deliveryNumber4 = deliveryNumber4;
            this._allocQtySO4 = allocQtySO4;
            this._allocQtyDL4 = allocQtyDL4;

            this._soNumber5 = soNumber5;
            this._deliveryNumber5 = deliveryNumber5;
            this._allocQtySO5 = allocQtySO5;
            this._allocQtyDL5 = allocQtyDL5;

            // The totals come straight from their arguments. For example, passing allocQtySO1 =
            // 10, allocQtySO2 = 5 and totalSOQty = 20 yields TotalSOQty 20, because the class
            // never sums the slot quantities.
            this._totalSOQty = totalSOQty;
            this._pendingSOQty = pendingSOQty;
            this._dinNetQty = dinNetQty;
            this._dinPendingQty = dinPendingQty;
            this._orderCanceled = orderCanceled;

            this._vendorNumber = vendorNumber;
            this._vendorName = vendorName;
            this._city = city;
            this._dinStatus = dinStatus;
            this._customerClassification = customerClassification;

            this._invoiceNumber = invoiceNumber;
            this._shippingAddress = shippingAddress;
            // DIN numbers and quantities are assigned in pairs here, although their parameters are
            // far apart: dinQuantity1 is the fiftieth argument and dinNumber1 the sixty-first.
            this._dinNumber1 = dinNumber1;
            this._dinQuantity1 = dinQuantity1;
            this._dinNumber2 = dinNumber2;

            this._dinQuantity2 = dinQuantity2;
            this._dinNumber3 = dinNumber3;
            this._dinQuantity3 = dinQuantity3;
            this._dinNumber4 = dinNumber4;
            this._dinQuantity4 = dinQuantity4;

            this._dinNumber5 = dinNumber5;
            this._dinQuantity5 = dinQuantity5;
            this._conditionValue1 = conditionValue1;
            this._conditionValue2 = conditionValue2;
            this._schemeNo = schemeNo;

            this._schemePercentage = schemePercentage;
            this._schemeRupees = schemeRupees;
            // uDate and uTime are the last two arguments, after schemeNo.
            this._uDate = uDate;
            this._uTime = uTime;
        }

        public string CustomerNumber
        {
            get
            {
                return this._customerNumber;
            }
        }

        public string MaterialNumber
        {
            get
            {
                return this._materialNumber;
            }
        }

        public string PostingDate
        {
            get
            {
                return this._postingDate;
            }
        }

        public string Plant
        {
            get
            {
                return this._plant;
            }
        }

        /// <summary>
        /// Returns the single _dinNumber from the fifth argument, not any of DinNumber1 to
        /// DinNumber5.
        /// </summary>
        public string DinNumber
        {
            get
            {
                return this._dinNumber;
            }
        }

        public string Region
        {
            get
            {
                return this._region;
            }
        }

        public string TranspotZone
        {
            get
            {
                return this._transpotZone;
            }
        }

        public string CustomerName
        {
            get
            {
                return this._customerName;
            }
        }

        public string OldMateriaNumber
        {
            get
            {
                return this._oldMateriaNumber;
            }
        }

        public float StandardPacking
        {
            get
            {
                return this._standardPacking;
            }
        }

        public float AllocQuantity
        {
            get
            {
                return this._allocQuantity;
            }
        }

        public string SalesUnit
        {
            get
            {
                return this._salesUnit;
            }
        }

        public float DealerPrice
        {
            get
            {
                return this._dealerPrice;
            }
        }

        public float TotalValue
        {
            get
            {
                return this._totalValue;
            }
        }

        public string Remarks
        {
            get
            {
                return this._remarks;
            }
        }

        public string Cat1
        {
            get
            {
                return this._cat1;
            }
        }

        public string Cat2
        {
            get
            {
                return this._cat2;
            }
        }

        public string Cat3
        {
            get
            {
                return this._cat3;
            }
        }

        public string Cat4
        {
            get
            {
                return this._cat4;
            }
        }

        public string SoNumber1
        {
            get
            {
                return this._soNumber1;
            }
        }

        public string DeliveryNumber1
        {
            get
            {
                return this._deliveryNumber1;
            }
        }

        public float AllocQtySO1
        {
            get
            {
                return this._allocQtySO1;
            }
        }

        public float AllocQtyDL1
        {
            get
            {
                return this._allocQtyDL1;
            }
        }

        public string SoNumber2
        {
            get
            {
                return this._soNumber2;
            }
        }

        public string DeliveryNumber2
        {
            get
            {
                return this._deliveryNumber2;
            }
        }

        public float AllocQtySO2
        {
            get
            {
                return this._allocQtySO2;
            }
        }

        public float AllocQtyDL2
        {
            get
            {
                return this._allocQtyDL2;
            }
        }
        public string SoNumber3
        {
            get
            {
                return this._soNumber3;
            }
        }

        public string DeliveryNumber3
        {
            get
            {
                return this._deliveryNumber3;
            }
        }

        public float AllocQtySO3
        {
            get
            {
                return this._allocQtySO3;
            }
        }

        public float AllocQtyDL3
        {
            get
            {
                return this._allocQtyDL3;
            }
        }
        public string SoNumber4
        {
            get
            {
                return this._soNumber4;
            }
        }

        public string DeliveryNumber4
        {
            get
            {
                return this._deliveryNumber4;
            }
        }

        public float AllocQtySO4
        {
            get
            {
                return this._allocQtySO4;
            }
        }

        public float AllocQtyDL4
        {
            get
            {
                return this._allocQtyDL4;
            }
        }

        public string SoNumber5
        {
            get
            {
                return this._soNumber5;
            }
        }

        public string DeliveryNumber5
        {
            get
            {
                return this._deliveryNumber5;
            }
        }

        public float AllocQtySO5
        {
            get
            {
                return this._allocQtySO5;
            }
        }

        public float AllocQtyDL5
        {
            get
            {
                return this._allocQtyDL5;
            }
        }

        public float TotalSOQty
        {
            get
            {
                return this._totalSOQty;
            }
        }

        public float PendingSOQty
        {
            get
            {
                return this._pendingSOQty;
            }
        }

        public float DinNetQty
        {
            get
            {
                return this._dinNetQty;
            }
        }

        public float DinPendingQty
        {
            get
            {
                return this._dinPendingQty;
            }
        }

        /// <summary>
        /// Returns the text passed as orderCanceled unchanged, so callers decide what counts as
        /// cancelled.
        /// </summary>
        public string OrderCanceled
        {
            get
            {
                return this._orderCanceled;
            }
        }

        public string VendorNumber
        {
            get
            {
                return this._vendorNumber;
            }
        }

        public string VendorName
        {
            get
            {
                return this._vendorName;
            }
        }

        public string City
        {
            get
            {
                return this._city;
            }
        }

        public string DinStatus
        {
            get
            {
                return this._dinStatus;
            }
        }

        public string CustomerClassification
        {
            get
            {
                return this._customerClassification;
            }
        }

        public string InvoiceNumber
        {
            get
            {
                return this._invoiceNumber;
            }
        }

        public string ShippingAddress
        {
            get
            {
                return this._shippingAddress;
            }
        }

        public string DinNumber1
        {
            get
            {
                return this._dinNumber1;
            }
        }

        public string DinNumber2
        {
            get
            {
                return this._dinNumber2;
            }
        }
        public string DinNumber3
        {
            get
            {
                return this._dinNumber3;
            }
        }
        public string DinNumber4
        {
            get
            {
                return this._dinNumber4;
            }
        }
        public string DinNumber5
        {
            get
            {
                return this._dinNumber5;
            }
        }

        /// <summary>
        /// The property name differs from its source: SchemeNumber returns _schemeNo, the schemeNo
        /// argument.
        /// </summary>
        public string SchemeNumber
        {
            get
            {
                return this._schemeNo;
            }
        }

        public float DinQuantity1
        {
            get
            {
                return this._dinQuantity1;
            }
        }

        public float DinQuantity2
        {
            get
            {
                return this._dinQuantity2;
            }
        }

        public float DinQuantity3
        {
            get
            {
                return this._dinQuantity3;
            }
        }

        public float DinQuantity4
        {
            get
            {
                return this._dinQuantity4;
            }
        }

        public float DinQuantity5
        {
            get
            {
                return this._dinQuantity5;
            }
        }

        public float ConditionValue1
        {
            get
            {
                return this._conditionValue1;
            }
        }

        public float ConditionValue2
        {
            get
            {
                return this._conditionValue2;
            }
        }

        public float SchemePercentage
        {
            get
            {
                return this._schemePercentage;
            }
        }

        public float SchemeRupees
        {
            get
            {
                return this._schemeRupees;
            }
        }

        /// <summary>
        /// These two property names start in lower case, matching the constructor parameters uDate
        /// and uTime, unlike the other properties in the class.
        /// </summary>
        public string uDate
        {
            get
            {
                return this._uDate;
            }
        }

        public string uTime
        {
            get
            {
                return this._uTime;
            }
        }
    }
}
