/*
 * Models a collection as one header record plus item records, each fixed at construction and read
 * through get-only properties. CollectionItem carries a collection id beside its own detail id,
 * which is the only value in this code that can match an item to a CollectionHead. Nothing here
 * checks that such a header exists, or that the items' received amounts add up to the header's
 * amount. Identifiers, dates and audit fields (created and modified by and date) are strings
 * passed through unchanged, while money values are floats.
 */
namespace SAPMigrator
{
    /// <summary>
    /// Header of one collection: twenty-one string fields and one float amount, all set once by the
    /// constructor.
    /// </summary>
    public class CollectionHead
    {
        string _collectionId;
        string _collectionCode;
        string _dealerId;
        string _empId;
        string _paymentModeId;

        string _depositTypeID;
        string _bankName;
        string _cRefDocNo;
        string _cRefDocDate;
        string _slipno;

        string _slipDate;
        string _collectionDate;
        string _collectionStatus;
        string _remarks;
        string _createdBy;

        string _createdDate;
        string _modifiedBy;
        string _modifiedDate;
        string _approvalRemark;
        string _documentName;
        string _documentPath;

        /// <summary>
        /// CollectionAmount is a float, so large amounts lose cents. For example, 1234567.89 cannot
        /// be held exactly and reads back as 1234567.875, because floats in that range are spaced
        /// 0.125 apart.
        /// </summary>
        float _collectionAmount;


        /// <summary>
        /// The constructor takes twenty-two positional arguments. collectionAmount is the
        /// thirteenth, between collectionDate and collectionStatus, even though its field is
        /// declared last. The other twenty-one arguments are strings, so a swapped pair such as
        /// slipNo and slipDate, or createdBy and createdDate, compiles and stores each value in the
        /// other's property.
        /// </summary>
        public CollectionHead(string collectionId, string collectionCode,string dealerId,string empId, string paymentModeId,string depositTypeId,string bankName,string cRefDocNo,string cRefDocDate,string slipNo,
            string slipDate,string collectionDate, float collectionAmount, string collectionStatus, string remarks,
            string createdBy,string createdDate,string modifiedBy,string modifiedDate,string approvalRemark,string documentName, string documentPath)
        {
            this._collectionId = collectionId;
            this._collectionCode = collectionCode;
            this._dealerId = dealerId;
            this._empId = empId;
            this._paymentModeId = paymentModeId;
            this._depositTypeID = depositTypeId;
            this._bankName = bankName;
            this._cRefDocNo = cRefDocNo;
            this._cRefDocDate = cRefDocDate;
            this._slipno = slipNo;
            this._slipDate = slipDate;
            this._collectionDate = collectionDate;
            this._collectionStatus = collectionStatus;
            this._remarks = remarks;
            this._createdBy = createdBy;
            this._createdDate = createdDate;
            this._modifiedBy = modifiedBy;
            this._modifiedDate = modifiedDate;
            this._approvalRemark = approvalRemark;
            this._documentName = documentName;
            this._documentPath = documentPath;
            this._collectionAmount = collectionAmount;
        }


        public string CollectionId
        {
            get
            {
                return this._collectionId;
            }
        }

        public string CollectionCode
        {
            get
            {
                return this._collectionCode;
            }
        }

        public string DealerId
        {
            get
            {
                return this._dealerId;
            }
        }

        /// <summary>
        /// The property is spelled EmpID, while the constructor parameter and field use empId; all
        /// three refer to the same value.
        /// </summary>
        public string EmpID
        {
            get
            {
                return this._empId;
            }
        }


        public string PaymentModeId
        {
            get
            {
                return this._paymentModeId;
            }
        }

        public string DepositTypeId
        {
            get
            {
                return this._depositTypeID;
            }
        }

        public string BankName
        {
            get
            {
                return this._bankName;
            }
        }

        public string C_RefDocNo
        {
            get
            {
                return this._cRefDocNo;
            }
        }

        public string C_RefDocDate
        {
            get
            {
                return this._cRefDocDate;
            }
        }

        public string SlipNo
        {
            get
            {
                return this._slipno;
            }
        }

        public string SlipDate
        {
            get
            {
                return this._slipDate;
            }
        }

        public string CollectionDate
        {
            get
            {
                return this._collectionDate;
            }
        }

        public float CollectionAmount
        {
            get
            {
                return this._collectionAmount;
            }
        }

        public string CollectionStatus
        {
            get
            {
                return this._collectionStatus;
            }
        }

        public string Remarks
        {
            get
            {
                return this._remarks;
            }
        }

        public string CreatedBy
        {
            get
            {
                return this._createdBy;
            }
        }

        public string CreatedDate
        {
            get
            {
                return this._createdDate;
            }
        }

        public string ModifiedBy
        {
            get
            {
                return this._modifiedBy;
            }
        }

        public string ModifiedDate
        {
            get
            {
                return this._modifiedDate;
            }
        }

        public string ApprovalRemark
        {
            get
            {
                return this._approvalRemark;
            }
        }

        /// <summary>
        /// DocumentName and DocumentPath are stored as separate strings. Nothing joins them or
        /// checks that the path exists, so callers must combine and validate them themselves.
        /// </summary>
        public string DocumentName
        {
            get
            {
                return this._documentName;
            }
        }
        public string DocumentPath
        {
            get
            {
                return this._documentPath;
            }
        }

    }

    /// <summary>
    /// One line of a collection applied to an invoice: eight strings and two floats fixed by the
    /// constructor. Its CollectionId is the value that can be compared with a CollectionHead's
    /// CollectionId; CollectionDtlID identifies the line itself.
    /// </summary>
    public class CollectionItem
    {
        string _collectiondtlid ;
        string _collectionId;
        string _invoiceId;
        string _invoiceDate;
        string _createdBy;

        string _createdDate;
        string _modifiedBy;
        string _modifiedDate;

        float _cashDiscount;
        float _receivedAmt;

        /// <summary>
        /// cashDiscount and receivedAmt are the fifth and sixth arguments, between invoiceDate and
        /// createdBy, although their fields are declared last. Both are floats, so passing them in
        /// reverse order compiles and swaps the discount with the received amount. No relation
        /// between them is enforced; a discount larger than the amount, or a negative value, is
        /// stored as given.
        /// </summary>
        public CollectionItem(string collectionDtlId, string collectionId, string invoiceId, string invoiceDate, float cashDiscount, float receivedAmt, string createdBy, string createdDate, string modifiedBy, string modifiedDate)
        {
            this._collectiondtlid = collectionDtlId;
            this._collectionId = collectionId;
            this._invoiceId = invoiceId;
            this._invoiceDate = invoiceDate;
            this._createdBy = createdBy;
            this._createdDate = createdDate;
            this._modifiedBy = modifiedBy;
            this._modifiedDate = modifiedDate;
            this._cashDiscount = cashDiscount;
            this._receivedAmt = receivedAmt;
        }

        public string CollectionDtlID
        {
            get
            {
                return this._collectiondtlid;
            }
        }

        public string CollectionId
        {
            get
            {
                return this._collectionId;
            }
        }

        public string InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
        }

        public string InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
        }

        public float CashDiscount
        {
            get
            {
                return this._cashDiscount;
            }
        }

        /// <summary>
        /// Named ReceivedAmount, but it returns the receivedAmt argument held in _receivedAmt.
        /// </summary>
        public float ReceivedAmount
        {
            get
            {
                return this._receivedAmt;
            }
        }

        public string CreatedBy
        {
            get
            {
                return this._createdBy;
            }
        }

        public string CreatedDate
        {
            get
            {
                return this._createdDate;
            }
        }

        public string ModifiedBy
        {
            get
            {
                return this._modifiedBy;
            }
        }

        public string ModifiedDate
        {
            get
            {
                return this._modifiedDate;
            }
        }
    }
}
