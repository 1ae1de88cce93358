/*
 * Holds one dealer's master record as strings, filled once through the constructor and exposed
 * through properties. Most properties return the stored text unchanged. The two date properties
 * instead parse an eight-character year-month-day string into a DateTime each time they are read.
 * Only Discounts, Target and BillingAddress can be replaced after construction, so a caller that
 * needs a changed value for any other field must build a new instance.
 */
using System;
using System.Collections.Generic;

namespace SAPMigrator
{
    /// <summary>
    /// Plain data holder with no validation: whatever the caller passes, including null or empty
    /// strings, is stored and returned as is.
    /// </summary>
    public class DealerInfo
    {
        /// <summary>
        /// Every field except _discounts is a string, so numeric values such as the credit limit
        /// and freight amount stay unparsed. Callers must convert them and handle empty or
        /// non-numeric text themselves.
        /// </summary>
        string _salesOrganization;
        string _distributionChannel;
        string _customerCode;
        string _vendorCode;
        string _reconAccount;

        string _transportZone;
        string _pinCode;
        string _customerCreditLimit;
        string _freightAmount;
        string _email;

        string _gstNumber;
        string _mobileNumber;
        string _companyName;
        string _companyAddress;
        string _city;

        string _state;
        string _countryName;
        string _customerGroupCode;
        string _customerGroupName;
        string _searchTerm1;

        string _eccNumber;
        string _exciseRegNumber;
        string _exciseRegRange;
        string _exciseDiv;
        string _exciseCommissionerate;

        string _cstNumber;
        string _lstNumber;
        string _pan;
        string _serviceTaxRegNumber;
        string _paymentTerms;
        string _text;

        string _cmCode;
        string _transportCode;
        string _transportName;
        string _freightTerm1;
        string _freightTerm2;

        string _transportZoneName;
        string _priceGroup;
        string _priceGroupDescription;
        string _unloadingPostring;
        string _customerCreatedBy;

        string _lastCustomerChangesBy;
        string _cashMgmtAcc;

        string _customerLinkage;
        string _vendorLinkage;
        string _deletionFlag;
        /// <summary>
        /// Expected to begin with four year digits, then two month digits, then two day digits.
        /// Only the CustomerCreationDate property reads it, and that property assumes at least
        /// eight characters are present.
        /// </summary>
        string _customerCreationDate;

        /// <summary>
        /// Same layout as _customerCreationDate. An empty value or one made only of '0' characters
        /// means no change date, and LastCustomerChangesDate reports it as DateTime.MinValue.
        /// </summary>
        string _lastCustomerChangesDate;
        private string _organization;
        private string _target;
        private string _billingAddress;
        /// <summary>
        /// Holds the list reference handed in, not a copy, so edits made through that list by the
        /// caller or through Discounts are seen on both sides.
        /// </summary>
        private List<DealerDiscounts> _discounts;
        private string _abcClassification;

        string _mainDealerCode;

        /// <summary>
        /// Arguments are matched by position, and nearly all are strings, so two swapped arguments
        /// still compile and end up in the wrong fields. The parameter order also differs from the
        /// field order. For example, customerLinkage comes fourth, next to customerCode, and
        /// paymentTermsText lands in _text. Check call sites against this signature whenever a
        /// parameter is added or moved.
        /// </summary>
        public DealerInfo(string salesOrg, string distributionChannel, string customerCode,string customerLinkage, string gstNo, string vendorCode, string vendorLinkage, string customerCreditLimit, string mobileNo,
            string email, string companyName, string companyAddress, string city, string pincode, string state, string country, string customerGroupCode,
            string customerGroupName, string searchTerm1, string eccNo, string exciseRegNo, string exciseRegRange, string exciseDiv, string exciseCommissionerate,
            string cstNo, string lstNo, string pan, string serviceTaxRegNo, string paymentTerms,string paymentTermsText, string reconAccount, string cmCode,string transportCode,string transportName,string freightTerms1,string freightTerms2,string freightAmount,
            string transportZone, string transportZoneName, string deletionFlag, string priceGroup, string priceGroupDescription, string unloadingPostring, string customerCreatedBy, string customerCreationDate,
            string lastCustomerChangesBy, string lastCustomerChangesDate,string cashMgmtAcc,string organization, string target, string billingAddress, List<DealerDiscounts> discountInfo, string abcClassification,string mainDealerCode)
        {
            // Assignment order here has no effect, since every statement writes a distinct field
            // from its own parameter and nothing is read back.
            this._mainDealerCode = mainDealerCode;
            this._salesOrganization = salesOrg;
            this._distributionChannel = distributionChannel;
            this._customerCode = customerCode;
            this._gstNumber = gstNo;
            this._vendorCode = vendorCode;
            this._vendorLinkage = vendorLinkage;
            this._customerCreditLimit = customerCreditLimit;
            this._mobileNumber = mobileNo;
            this._customerLinkage = customerLinkage;
            this._email = email;
            this._companyName = companyName;
            this._companyAddress = companyAddress;
            this._city = city;
            this._pinCode = pincode;
            this._state = state;
            this._countryName = country;
            this._customerGroupCode = customerGroupCode;
            this._customerGroupName = customerGroupName;
            this._searchTerm1 = searchTerm1;
            this._eccNumber = eccNo;
            this._exciseRegNumber = exciseRegNo;
            this._exciseRegRange = exciseRegRange;
            this._exciseDiv = exciseDiv;
            this._exciseCommissionerate = exciseCommissionerate;
            this._cstNumber = cstNo;
            this._lstNumber = lstNo;
            this._pan = pan;
            this._serviceTaxRegNumber = serviceTaxRegNo;
            this._paymentTerms = paymentTerms;
            this._text = paymentTermsText;
            this._reconAccount = reconAccount;
            this._cmCode = cmCode;
            this._transportCode = transportCode;
            this._transportName = transportName;
            this._freightTerm1 = freightTerms1;
            this._freightTerm2 = freightTerms2;
            this._freightAmount = freightAmount;
            this._transportZone = transportZone;
            this._transportZoneName = transportZoneName;
            this._deletionFlag = deletionFlag;
            this._priceGroup = priceGroup;
            this._priceGroupDescription = priceGroupDescription;
            this._unloadingPostring = unloadingPostring;
            this._customerCreatedBy = customerCreatedBy;
            this._customerCreationDate = customerCreationDate;
            this._lastCustomerChangesBy = lastCustomerChangesBy;
            this._lastCustomerChangesDate = lastCustomerChangesDate;
            this._cashMgmtAcc = cashMgmtAcc;
            this._organization = organization;
            this._target = target;
            this._billingAddress = billingAddress;
            // Keeps the caller's list by reference. A null argument leaves Discounts null until
            // the setter is used.
            this._discounts = discountInfo;
            this._abcClassification = abcClassification;
        }

        public string MainDealerCode
        {
            get
            {
                return this._mainDealerCode;
            }
        }

        public string ABCClassification
        {
            get
            {
                return this._abcClassification;
            }
        }

        /// <summary>
        /// Returns the stored list itself, so adding or removing items here changes this dealer's
        /// discounts directly.
        /// </summary>
        public List<DealerDiscounts> Discounts
        {
            get
            {
                return this._discounts;
            }
            set
            {
                this._discounts = value;
            }
        }
        /// <summary>
        /// Target is one of only three members with a setter, so it may change after construction,
        /// unlike the read-only fields.
        /// </summary>
        public string Target
        {
            get
            {
                return this._target;
            }
            set
            {
                this._target = value;
            }
        }
        /// <summary>
        /// Mutable like Target. It is kept separate from CompanyAddress, which is read-only and
        /// comes from its own constructor argument.
        /// </summary>
        public string BillingAddress
        {
            get
            {
                return this._billingAddress;
            }
            set
            {
                this._billingAddress = value;
            }
        }
        public string SalesOrganization
        {
            get
            {
                return this._salesOrganization;
            }
        }

        public string DistributionChannel
        {
            get
            {
                return this._distributionChannel;
            }
        }

        public string CustomerCode
        {
            get
            {
                return this._customerCode;
            }
        }

        public string VendorCode
        {
            get
            {
                return this._vendorCode;
            }
        }

        public string ReconAccount
        {
            get
            {
                return this._reconAccount;
            }
        }

        public string TransportZone
        {
            get
            {
                return this._transportZone;
            }
        }

        public string PinCode
        {
            get
            {
                return this._pinCode;
            }
        }

        /// <summary>
        /// Returned as raw text with no numeric check. An empty or malformed limit passes through
        /// unchanged.
        /// </summary>
        public string CustomerCreditLimit
        {
            get
            {
                return this._customerCreditLimit;
            }
        }

        /// <summary>
        /// Raw text, like CustomerCreditLimit. Any arithmetic on it needs the caller's own parsing.
        /// </summary>
        public string FreightAmount
        {
            get
            {
                return this._freightAmount;
            }
        }

        public string Email
        {
            get
            {
                return this._email;
            }
        }

        public string GSTNumber
        {
            get
            {
                return this._gstNumber;
            }
        }

        public string MobileNumber
        {
            get
            {
                return this._mobileNumber;
            }
        }

        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
        }

        public string CompanyAddress
        {
            get
            {
                return this._companyAddress;
            }
        }

        /// <summary>
        /// Reads the _city field. The Company prefix on this property and the next two does not
        /// appear on their backing fields.
        /// </summary>
        public string CompanyCity
        {
            get
            {
                return this._city;
            }
        }

        /// <summary>
        /// Reads the _state field.
        /// </summary>
        public string CompanyState
        {
            get
            {
                return this._state;
            }
        }

        /// <summary>
        /// Reads the _countryName field.
        /// </summary>
        public string CompanyCountry
        {
            get
            {
                return this._countryName;
            }
        }

        public string CustomerGroupCode
        {
            get
            {
                return this._customerGroupCode;
            }
        }

        public string CustomerGroupName
        {
            get
            {
                return this._customerGroupName;
            }
        }

        public string SearchTerm1
        {
            get
            {
                return this._searchTerm1;
            }
        }

        public string ECCNumber
        {
            get
            {
                return this._eccNumber;
            }
        }

        public string ExciseRegistrationNumber
        {
            get
            {
                return this._exciseRegNumber;
            }
        }

        public string ExciseRegistrationRange
        {
            get
            {
                return this._exciseRegRange;
            }
        }

        public string ExciseDivision
        {
            get
            {
                return this._exciseDiv;
            }
        }

        public string ExciseCommissionerate
        {
            get
            {
                return this._exciseCommissionerate;
            }
        }

        public string CSTNumber
        {
            get
            {
                return this._cstNumber;
            }
        }

        public string LSTNumber
        {
            get
            {
                return this._lstNumber;
            }
        }

        public string PANNumber
        {
            get
            {
                return this._pan;
            }
        }

        public string ServiceTaxRegistrationNumber
        {
            get
            {
                return this._serviceTaxRegNumber;
            }
        }

        public string PaymentTerms
        {
            get
            {
                return this._paymentTerms;
            }
        }

        /// <summary>
        /// Reads the _text field, which the constructor fills from its paymentTermsText argument.
        /// </summary>
        public string PaymentTermsText
        {
            get
            {
                return this._text;
            }
        }

        public string CMCode
        {
            get
            {
                return this._cmCode;
            }
        }

        public string TransportCode
        {
            get
            {
                return this._transportCode;
            }
        }

        public string TransportName
        {
            get
            {
                return this._transportName;
            }
        }

        public string FreightTerm1
        {
            get
            {
                return this._freightTerm1;
            }
        }

        public string FreightTerm2
        {
            get
            {
                return this._freightTerm2;
            }
        }

        public string TransportZoneName
        {
            get
            {
                return this._transportZoneName;
            }
        }

        public string PriceGroup
        {
            get
            {
                return this._priceGroup;
            }
        }

        public string PriceGroupDescription
        {
            get
            {
                return this._priceGroupDescription;
            }
        }

        /// <summary>
        /// The name is used as it stands and matches its field and constructor parameter.
        /// </summary>
        public string UnloadingPostring
        {
            get
            {
                return this._unloadingPostring;
            }
        }

        public string CustomerCreatedBy
        {
            get
            {
                return this._customerCreatedBy;
            }
        }

        public string LastCustomerChangesBy
        {
            get
            {
                return this._lastCustomerChangesBy;
            }
        }

        public string CashMgmtAccount
        {
            get
            {
                return this._cashMgmtAcc;
            }
        }

        /// <summary>
        /// Reads characters 0 to 3 as the year, 4 to 5 as the month and 6 to 7 as the day, then
        /// builds a DateTime with a zero time of day. Anything after the eighth character is
        /// ignored. Unlike LastCustomerChangesDate, nothing is checked first. A null value throws
        /// NullReferenceException, fewer than eight characters makes Substring throw
        /// ArgumentOutOfRangeException, and non-digit text makes Convert.ToInt32 throw
        /// FormatException. A month outside 1 to 12, or a day past the end of that month, makes the
        /// DateTime constructor throw. The text is parsed again on every read, since no result is
        /// cached.
        /// </summary>
        public DateTime CustomerCreationDate
        {
            get
            {
                return new DateTime(Convert.ToInt32(this._customerCreationDate.Substring(0, 4)), Convert.ToInt32(this._customerCreationDate.Substring(4, 2)), Convert.ToInt32(this._customerCreationDate.Substring(6, 2)));
            }
        }


        /// <summary>
        /// Uses the same eight-character parse as CustomerCreationDate, but first maps an absent
        /// date to DateTime.MinValue. Callers compare against that value rather than checking for
        /// null, since DateTime cannot be null.
        /// </summary>
        public DateTime LastCustomerChangesDate
        {
            get
            {
                // Trim('0') strips zeros from both ends, so "00000000" trims to an empty string of
                // length 0 and returns MinValue. "00010000" keeps "1" and goes on to parsing.
                // There it gives year 0, which the DateTime constructor rejects. A string of
                // spaces is not trimmed by this check and reaches Convert.ToInt32, which throws.
                if (string.IsNullOrEmpty(this._lastCustomerChangesDate) || this._lastCustomerChangesDate.Trim('0').Length == 0)
                    return DateTime.MinValue;
                // Reached only when the value holds some character other than '0'. From here the
                // same length, digit and calendar rules as CustomerCreationDate apply.
                return new DateTime(Convert.ToInt32(this._lastCustomerChangesDate.Substring(0, 4)), Convert.ToInt32(this._lastCustomerChangesDate.Substring(4, 2)), Convert.ToInt32(this._lastCustomerChangesDate.Substring(6, 2)));
            }
        }


        /// <summary>
        /// Returned as stored. This class does not interpret the flag's value, so any meaning such
        /// as marked-for-deletion is decided by the caller.
        /// </summary>
        public string DeletionFlag
        {
            get
            {
                return this._deletionFlag;
            }
        }


        /// <summary>
        /// Set from the constructor's seventh argument, which sits between vendorCode and
        /// customerCreditLimit in the signature.
        /// </summary>
        public string VendorLinkage
        {
            get
            {
                return this._vendorLinkage;
            }
        }


        /// <summary>
        /// Set from the constructor's fourth argument, between customerCode and gstNo, so a caller
        /// can easily swap it with the neighbouring codes.
        /// </summary>
        public string CustomerLinkage
        {
            get
            {
                return this._customerLinkage;
            }
        }
    }
}
