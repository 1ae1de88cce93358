/*
 * Records one change of a part: the part number, a change number, and the date and time as
 * separate strings. The constructor copies its four arguments in order, and the get-only
 * properties return them. The part number is exposed as PartNumber, although the field and
 * parameter are named partNo.
 */
namespace SAPMigrator
{
    public class PartChangeInfo
    {
        string _partNo;
        string _changeNumber;
        string _onDate;
        string _atTime;

        public PartChangeInfo(string partNo, string changeNumber, string onDate, string atTime)
        {
            this._partNo = partNo;
            this._changeNumber = changeNumber;
            this._onDate = onDate;
            this._atTime = atTime;
        }

        public string PartNumber
        {
            get
            {
                return this._partNo;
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
