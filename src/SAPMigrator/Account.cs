/*
 * Holds account document lines and outstanding items as fixed records. Each constructor copies its
 * arguments into private fields, and each property only returns one of those fields. Neither class
 * parses, checks or derives anything, so dates stay as the strings passed in and null or empty
 * values are kept exactly as given. AccountInfo and OutStandingInfo are not linked in code. They
 * share several kinds of value (customer number, document numbers, dates, amount, currency), but
 * NoDays is a string in the first and a float in the second, so moving data between them needs a
 * conversion.
 */
namespace SAPMigrator
{
    /// <summary>
    /// One account document line with twelve string fields and four float fields. The constructor
    /// sets all of them, and no member of the class writes them afterwards, so an instance's values
    /// stay as they were at construction for as long as it lives.
    /// </summary>
    public class AccountInfo
    {
        string _PostingDate;
        string _AccountDocNo;
        string _CustomerNumber;
        string _DocDate;
        string _DocType;
        string _ItemText;
        string _Indicator1;
        string _RefDocNo;
        string _AssignmentNo;
        string _Currency;
        string _Indicator2;
        string _noDays;

        /// <summary>
        /// These amounts are single-precision floats, which hold about seven significant digits.
        /// For example, 16777217 passed in reads back as 16777216, and 0.1 is stored only
        /// approximately, so adding many Amount or BalanceAmt values can drift in the last digits.
        /// </summary>
        float _Amount;
        float _Debit;
        float _Credit;
        float _BalanceAmt;

        /// <summary>
        /// The arguments are positional, and their order differs from the field declarations.
        /// Amount is seventh, between ItemText and Currency, and Debit, Credit and BalanceAmt come
        /// between AssignmentNo and Indicator2. Many neighbouring parameters share a type, so
        /// swapping two strings (such as RefDocNo and AssignmentNo) or two floats (such as Debit
        /// and Credit) still compiles and silently stores each value in the other's property.
        /// </summary>
        public AccountInfo(string PostingDate, string AccountDocNo, string CustomerNumber, string DocDate, string DocType, string ItemText, float Amount, string Currency, string Indicator1, string RefDocNo, string AssignmentNo, float Debit, float Credit, float BalanceAmt, string Indicator2, string NoDays)
        {
            this._PostingDate = PostingDate;
            this._AccountDocNo = AccountDocNo;
            this._CustomerNumber = CustomerNumber;
            this._DocDate = DocDate;
            this._DocType = DocType;
            this._ItemText = ItemText;
            this._Amount = Amount;
            this._Currency = Currency;
            this._Indicator1 = Indicator1;
            this._RefDocNo = RefDocNo;
            this._AssignmentNo = AssignmentNo;
            this._Debit = Debit;
            this._Credit = Credit;
            this._BalanceAmt = BalanceAmt;
            this._Indicator2 = Indicator2;
            // NoDays is kept as text here; nothing in the class converts it to a number or checks
            // that it holds one.
            this._noDays = NoDays;

        }

        public string PostingDate
        {
            get
            {
                return this._PostingDate;
            }
        }

        public string AccountDocNo
        {
            get
            {
                return this._AccountDocNo;
            }
        }

        public string CustomerNumber
        {
            get
            {
                return this._CustomerNumber;
            }
        }

        public string DocDate
        {
            get
            {
                return this._DocDate;
            }
        }

        public string DocType
        {
            get
            {
                return this._DocType;
            }
        }

        public string ItemText
        {
            get
            {
                return this._ItemText;
            }
        }

        public float Amount
        {
            get
            {
                return this._Amount;
            }
        }

        public string Currency
        {
            get
            {
                return this._Currency;
            }
        }

        public string Indicator1
        {
            get
            {
                return this._Indicator1;
            }
        }

        public string RefDocNo
        {
            get
            {
                return this._RefDocNo;
            }
        }

        public string AssignmentNo
        {
            get
            {
                return this._AssignmentNo;
            }
        }

        public float Debit
        {
            get
            {
                return this._Debit;
            }
        }

        public float Credit
        {
            get
            {
                return this._Credit;
            }
        }

        public float BalanceAmt
        {
            get
            {
                return this._BalanceAmt;
            }
        }

        public string Indicator2
        {
            get
            {
                return this._Indicator2;
            }
        }

        /// <summary>
        /// Returns the NoDays text unchanged. OutStandingInfo.NoDays is a float, so code copying
        /// between the two types has to parse this value.
        /// </summary>
        public string NoDays
        {
            get
            {
                return this._noDays;
            }
        }
    }

    /// <summary>
    /// One outstanding item with its bill details: eleven string fields and three float fields,
    /// written only by the constructor and exposed through get-only properties.
    /// </summary>
    public class OutStandingInfo
    {
        string _customerNumber;
        string _accDocNo;
        string _postingDate;
        string _docDate;
        string _billNo;
        string _docType;
        string _itemText;
        string _currency;
        string _indicator;
        string _refDocNo;
        string _billDate;

        float _amount;
        float _noDays;
        float _billAmount;

        /// <summary>
        /// The parameter order again differs from field order. Amount sits between ItemText and
        /// Currency, NoDays is a float between RefDocNo and BillDate, and BillAmount comes last.
        /// Amount, NoDays and BillAmount are all floats, so passing them in the wrong slots
        /// compiles. For example, putting a bill amount where NoDays belongs stores it as a day
        /// count without any error.
        /// </summary>
        public OutStandingInfo(string CustomerNumber, string AccDocNo, string PostingDate, string DocDate, string BillNo, string DocType, string ItemText, float Amount, string Currency, string Indicator, string RefDocNo, float NoDays, string BillDate, float BillAmount)
        {
            this._customerNumber = CustomerNumber;
            this._accDocNo = AccDocNo;
            this._postingDate = PostingDate;
            this._docDate = DocDate;
            this._billNo = BillNo;
            this._docType = DocType;
            this._itemText = ItemText;
            this._amount = Amount;
            this._currency = Currency;
            this._indicator = Indicator;
            this._refDocNo = RefDocNo;
            this._noDays = NoDays;
            this._billDate = BillDate;
            this._billAmount = BillAmount;
        }

        public string CustomerNumber
        {
            get
            {
                return this._customerNumber;
            }
        }

        public string AccDocNo
        {
            get
            {
                return this._accDocNo;
            }
        }

        public string PostingDate
        {
            get
            {
                return this._postingDate;
            }
        }

        public string DocDate
        {
            get
            {
                return this._docDate;
            }
        }

        public string BillNo
        {
            get
            {
                return this._billNo;
            }
        }

        public string DocType
        {
            get
            {
                return this._docType;
            }
        }

        public string ItemText
        {
            get
            {
                return this._itemText;
            }
        }

        public string Currency
        {
            get
            {
                return this._currency;
            }
        }

        public string Indicator
        {
            get
            {
                return this._indicator;
            }
        }

        public string RefDocNo
        {
            get
            {
                return this._refDocNo;
            }
        }

        public string BillDate
        {
            get
            {
                return this._billDate;
            }
        }

        public float Amount
        {
            get
            {
                return this._amount;
            }
        }

        /// <summary>
        /// A float day count keeps any fraction passed in; 2.5 reads back as 2.5, since nothing
        /// rounds it.
        /// </summary>
        public float NoDays
        {
            get
            {
                return this._noDays;
            }
        }

        public float BillAmount
        {
            get
            {
                return this._billAmount;
            }
        }
    }
}
