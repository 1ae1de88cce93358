/*
 * Records one change of a customer: the customer code, a change number, and the date and time kept
 * as two separate strings. The constructor stores the four values, and get-only properties return
 * them. Nothing parses OnDate or AtTime, so their format is whatever the caller supplied.
 */
namespace SAPMigrator
{
    public class CustomerChangeInfo
    {
        string _customerCode;
        string _changeNumber;
        string _onDate;
        string _atTime;

        public CustomerChangeInfo(string customerCode, string changeNumber, string onDate, string atTime)
        {
            this._customerCode = customerCode;
            this._changeNumber = changeNumber;
            this._onDate = onDate;
            this._atTime = atTime;
        }

        public string CustomerCode
        {
            get
            {
                return this._customerCode;
            }
        }

        public string ChangeNumber
        {
            get
            {
                return this._changeNumber;
            }
        }

        public string OnDate
        {
            get
            {
                return this._onDate;
            }
        }

        public string AtTime
        {
            get
            {
                return this._atTime;
            }
        }
    }
}
