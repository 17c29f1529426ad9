/*
 * Holds one range record for a mailing: a mailing ID, a start and an end serial number, an
 * availability flag and a mailer ID string. RetrieveSettings fills the fields from a DataRow, and
 * SaveSettings writes them back to one, using columns named after the properties.
 */
using System;
using System.Data;

namespace JalviNo.IntelligentMail {
    using String = System.String;
    public class GenericRange {
        #region Constructor
        public GenericRange() {
        }
        #endregion

        #region Properties
        protected Int32 _JalviNoMailingID;
        public Int32 JalviNoMailingID {
            set { _JalviNoMailingID = value; }
            get { return _JalviNoMailingID; }
        }

        protected Int32 _StartSerialNumber;
        public Int32 StartSerialNumber {
            set { _StartSerialNumber = value; }
            get { return _StartSerialNumber; }
        }

        protected Int32 _EndSerialNumber;
        public Int32 EndSerialNumber {
            set { _EndSerialNumber = value; }
            get { return _EndSerialNumber; }
        }

        protected Boolean _IsAvailable;
        public Boolean IsAvailable {
            set { _IsAvailable = value; }
            get { return _IsAvailable; }
        }

        protected String _USPSMailerID;
        public String USPSMailerID {
            set { _USPSMailerID = value; }
            get { return _USPSMailerID; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Every one of the five named columns must exist in the row's table, or the indexer
        /// throws. Convert.ToInt32 and Convert.ToBoolean throw on DBNull or on values they cannot
        /// convert, while USPSMailerID goes through ToString, so DBNull becomes an empty string.
        /// </summary>
        public void RetrieveSettings(DataRow dr) {
            this._JalviNoMailingID = Convert.ToInt32(dr["JalviNoMailingID"]);
            this._StartSerialNumber = Convert.ToInt32(dr["StartSerialNumber"]);
            this._EndSerialNumber = Convert.ToInt32(dr["EndSerialNumber"]);
            this._IsAvailable = Convert.ToBoolean(dr["IsAvailable"]);
            this._USPSMailerID = dr["USPSMailerID"].ToString();
        }

        /// <summary>
        /// Only the row's values change; nothing is accepted or written to a data source here, so
        /// persisting the row is left to the caller. Column types must accept these values, or the
        /// assignment throws.
        /// </summary>
        public void SaveSettings(DataRow dr) {
            dr["JalviNoMailingID"] = this._JalviNoMailingID;
            dr["StartSerialNumber"] = this._StartSerialNumber;
            dr["EndSerialNumber"] = this._EndSerialNumber;
            dr["IsAvailable"] = this._IsAvailable;
            dr["USPSMailerID"] = this._USPSMailerID;
        }

        #endregion
    }
}
