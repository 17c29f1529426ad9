namespace JalviNo.IntelligentMail
{
    using JalviNo;
    using JalviNo.Data;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;

    /// <summary>
    /// This class serves as a public interface for the Mailing class.
    /// It provides access to allow the user to create a Mailing and to get IM number ranges for the Mailing.
    /// It keeps track of the ComputerID in use and the mailing IDs in use on the current computer based on the name of the profile
    /// selected during initialization.
    /// NOTE: There is a lot of information about using the IM barcode that can be found at:
    /// http://www.usps.com/send/downloads/intelligent-mail-barcode.htm#expand_foldermetadatawork_group_collapse
    /// </summary>
    public class Mailing
    {
        // required by public interface
        // can be set internally by class
        private int _JalviNoID;
        private string _ProfileName;
        private DateTime _TimeStamp;
        private DateTime _MailingDate;
        private string _BatchName;
        private string _ComputerID;
        private string _USPSMailerID;
        private string _IMDBPath = null;
        private string _ReturnMessage = ""; // the message returned to the calling program upon completion of the last call

        private MailPieceRanges _Ranges_MailPiece;              // MailPiece IM (44-digit) barcode group
        private PackageBarcodeRanges _Ranges_PackageBarcode;    // Package (Mailer Id + 6 or more digits) group
        private TrayRanges _Ranges_Tray;                        // Tray (Mailer Id + 6 or more digits) group
        private PalletRanges _Ranges_Pallet;                    // Pallet (Mailer Id + 6 or more digits) group

        internal bool _TrackMyMailMailing = false;          // Whether the mailing is using IM


        public int JalviNoID
        {
            get { return _JalviNoID; }
            set { _JalviNoID = value; }
        }

        public string ProfileName
        {
            get { return _ProfileName; }
            set { _ProfileName = value; }
        }

        public DateTime TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }

        public string BatchName
        {
            get { return _BatchName; }
            set { _BatchName = value; }
        }

        public string ComputerID
        {
            get { return _ComputerID; }
            set { _ComputerID = value; }
        }

        public string USPSMailerID
        {
            get { return _USPSMailerID; }
            set { _USPSMailerID = value; }
        }

        public string ReturnMessage
        {
            get { return _ReturnMessage; }
            set { _ReturnMessage = value; }
        }

        public DateTime MailingDate
        {
            get { return _MailingDate; }
            set { _MailingDate = value; }
        }


        // custom class to help sort serial numbers
        internal class SeqNo : IComparable
        {
            /// <summary>
            /// Orders by SequenceNumber alone. USPSMailerID plays no part, so entries from
            /// different mailer IDs with the same number compare as equal.
            /// </summary>
            public int SequenceNumber;
            public string USPSMailerID;

            // constructor
            public SeqNo(string MailerID, int SeqNumber)
            {
                this.USPSMailerID = MailerID;
                this.SequenceNumber = SeqNumber;
            }

            // Implement the Compare method
            public int CompareTo(Object obj)
            {
                if (obj is SeqNo)
                {
                    return SequenceNumber.CompareTo((obj as SeqNo).SequenceNumber);
                }
                else
                {
                    // Comparing with null also lands here, because "null is SeqNo" is false.
                    throw new ArgumentException("Object is not a SeqNo");
                }
            }

        }

        private OleDbConnection _cn = null;

        public Mailing(string IMDataPath)
        {
            _IMDBPath = IMDataPath;
            // The constructor opens the connection, and each public method closes it when done.
            // Later calls reopen it when they find it closed.
            _cn = DBUtilities.ConnectAccessDB(_IMDBPath + @"\IMData.mdb", "<access-db-password>");
            if (_cn.State == ConnectionState.Closed) { DBUtilities.OpenConnection(_cn); }

            _ProfileName = "";
            _BatchName = "";
            // -1 marks a mailing not yet created or retrieved.
            _JalviNoID = -1;
            _USPSMailerID = "";
            _ComputerID = "";
            _ReturnMessage = "";
            _TimeStamp = DateTime.Now;
            // This default value is what CreateMailing treats as "Mailing Date not set".
            _MailingDate = new DateTime();
        }

        ~Mailing()
        {
        }



        /// <summary>
        /// Provides an opportunity for the user to check how many S/Ns they have left before they are all used. 
        /// </summary>
        /// <param name="UseTheseNumbers"></param>
        /// <returns>Returns an empty string if there are enough; otherwise returns the warning message</returns>
        public string CheckRemainingIMBSeqNoCount(MailPieceRanges UseTheseNumbers)
        {
            string sqlString;
            DataSet dataSet = null;
            OleDbDataAdapter da = null;
            OleDbCommand cmd = null;
            long AvailableSNs;
            int ConsumedSNs = 0;
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            
            try
            {
                // An empty collection stops here before any database work. The catch below
                // rethrows this with the method name prepended.
                if (UseTheseNumbers.Count <= 0) throw new Exception("No ranges provided. If using Track My Mail; be sure to set up provided ranges");

                // A new connection replaces _cn on every call, and the finally block closes it.
                _cn = DBUtilities.ConnectAccessDB(_IMDBPath + @"\IMData.mdb", "<access-db-password>");

                if (_cn.State == ConnectionState.Closed) DBUtilities.OpenConnection(_cn);

                // Total capacity comes from the ranges passed in, not from the database.
                AvailableSNs = UseTheseNumbers.SerialNumberCount();

                // Build SQL query string for the IsAvailable field in the db
                sqlString = @"SELECT Sum(EndSerialNumber-StartSerialNumber) As SeqTotal FROM MailPieceRanges WHERE (    ";

                // build the where clause based on the contents of the array
                foreach (MailPieceRange rng in UseTheseNumbers)
                {
                    // OLE DB binds ? markers by position, not by name, so the three parameters for
                    // each range must be added in this same order: mailer ID, start, end.
                    sqlString = sqlString + "(USPSMailerID = ?" +
                                                " AND StartSerialNumber >= ?" +
                                                " AND EndSerialNumber <= ?) OR ";
                    // A null mailer ID is sent as DBNull, and "USPSMailerID = NULL" matches no row
                    // in SQL, so that range counts toward AvailableSNs but adds nothing to the
                    // used sum.
                    parameters.Add(new OleDbParameter("@USPSMailerID", (object)rng.USPSMailerID ?? DBNull.Value));
                    parameters.Add(new OleDbParameter("@StartSerialNumber", rng.StartSerialNumber));
                    parameters.Add(new OleDbParameter("@EndSerialNumber", rng.EndSerialNumber));
                }

                // trim off the last OR
                sqlString = sqlString.Substring(0, sqlString.Length - 4);
                // The trailing " OR " was four characters, which were just removed. This
                // parenthesis closes the group opened after WHERE, so the IsAvailable filter
                // applies to every range.
                sqlString = sqlString + ") AND IsAvailable = False ";

                //Retrieve the data
                dataSet = new DataSet();
                da = new OleDbDataAdapter(sqlString, _cn);
                foreach (OleDbParameter parameter in parameters)
                {
                    da.SelectCommand.Parameters.Add(parameter);
                }
                da.Fill(dataSet, "Used");

                // An aggregate query with no GROUP BY returns one row. When no used rows match,
                // Sum gives NULL rather than 0, which is checked next.
                if (dataSet.Tables["Used"].Rows.Count > 0)
                {
                    // If the sum is empty then there are no used numbers
                    if (dataSet.Tables["Used"].Rows[0]["SeqTotal"] == System.DBNull.Value)
                    {
                        return "";
                    }

                    // SeqTotal is read as an int, so sums above int.MaxValue would throw here and
                    // be rethrown by the catch.
                    ConsumedSNs = Convert.ToInt32(dataSet.Tables["Used"].Rows[0]["SeqTotal"]);

                    // The casts to double keep this from being integer division, which would give
                    // 0 for any partial use. For example, 950 used of 1000 gives 0.95 and returns
                    // the warning, while 900 of 1000 gives exactly 0.90 and does not.
                    if (((double)ConsumedSNs / (double)AvailableSNs) > 0.90)
                    {
                        return "You have less than 10% of your sequence numbers available; please contact tech support";
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    // If there are no rows returned then there are no used numbers
                    return "";
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Mailing.CheckRemainingSeqNoCount Error\r\n" + ex.Message, ex);
            }
            finally
            {
                if (da != null)
                {
                    da.Dispose();
                }

                if (cmd != null)
                {
                    cmd.Dispose();
                }

                if (dataSet != null)
                {
                    dataSet.Dispose();
                }

                if (_cn != null)
                {
                    if (_cn.State == ConnectionState.Open)
                    {
                        _cn.Close();
                    }
                }
            }

        }


        /// <summary>
        /// Retrieves a mailing from the IM Database and populates the class variables
        /// </summary>
        /// <param name="MailingID">The id of the mailing in the IM Database</param>
        public void RetrieveMailing(int MailingID) 
        {
            DataSet dataSet = null;
            OleDbDataAdapter da = null;
            DataRow row;
            ArrayList PrimaryKeyFields;
                        
            try
            {
                // Assigned before the lookup, so JalviNoID holds the requested ID even when no
                // row is found.
                _JalviNoID = MailingID;

                dataSet = new DataSet();
                da = new OleDbDataAdapter();

                PrimaryKeyFields = new ArrayList(1);
                PrimaryKeyFields.Add("JalviNoID");
                DBUtilities.SetupTable(_cn, ref dataSet, ref da, PrimaryKeyFields, "Mailings", "JalviNoID = " + _JalviNoID);
                // Rows.Find works only because JalviNoID was made the table's primary key above.
                row = dataSet.Tables["Mailings"].Rows.Find(_JalviNoID);

                if (row == null)
                {
                    throw new Exception("Unable to find mailing for mailing id: " + _JalviNoID + "\r\n");
                }

                _ProfileName = row["ProfileName"].ToString();
                _TimeStamp = Convert.ToDateTime(row["TimeStamp"]);
                _BatchName = row["BatchName"].ToString();
                _USPSMailerID = row["USPSMailerID"].ToString();

                if (row["MailingDate"] != System.DBNull.Value)
                {
                    _MailingDate = Convert.ToDateTime(row["MailingDate"]);
                }
                else
                {
                    // A missing MailingDate falls back to TimeStamp, so a successful retrieve
                    // never leaves the date at its unset default.
                    _MailingDate = _TimeStamp;
                }

                return;
            }
            catch (Exception ex)
            {
                throw new Exception("Mailing.RetrieveSettings Error\r\n" + ex.Message, ex);

            }
            finally
            {
                if (da != null)
                {
                    da.Dispose();
                }

                if (dataSet != null)
                {
                    dataSet.Dispose();
                }

                // Closes _cn whether or not this method opened it.
                if (_cn.State == ConnectionState.Open)
                {
                    _cn.Close();
                }

            }
        }


        /// <summary>
        /// Saves the current mailing class object settings to the IM database
        /// </summary>
        public void CreateMailing(bool UsingTrackMyMail)
        {
            DataSet dataSet = null;
            OleDbDataAdapter da = null;
            OleDbCommandBuilder cb = null;
            ArrayList PrimaryKeyFields;
            DataRow row;
                       
            try
            {
                // Set before the checks, so the flag keeps this value even when validation throws.
                _TrackMyMailMailing = UsingTrackMyMail;

                // If any of these aren't set then the mailing wasn't
                // created successfully and we need to warn the user
                if (_ProfileName == "") throw new Exception("Profile Name not set");
                if (_BatchName == "") throw new Exception("Batch Name not set");
                if (_USPSMailerID == "") throw new Exception("USPS Mailer ID not set");
                // new DateTime() is the value the constructor leaves in _MailingDate, so equality
                // with it means the date was never set.
                if (_MailingDate == new DateTime()) throw new Exception("Mailing Date not set");

                dataSet = new DataSet();
                da = new OleDbDataAdapter();

                // With this setup the JalviNoID, our mailing ID
                // cannot be duplicated in the database
                PrimaryKeyFields = new ArrayList(1);
                PrimaryKeyFields.Add("JalviNoID");

                // Connection is opened here and stays open through RetrieveNextJalviNoMailingID,
                // which does not open or close it itself.
                if (_cn.State == ConnectionState.Closed) DBUtilities.OpenConnection(_cn);
                DBUtilities.SetupTable(_cn, ref dataSet, ref da, PrimaryKeyFields, "Mailings");

                // Get the next mailing ID
                _JalviNoID = RetrieveNextJalviNoMailingID();

                // Add the row to the database
                row = dataSet.Tables["Mailings"].NewRow();
                // JalviNoID is the primary key, so Update fails rather than storing a second row
                // with an ID already in the table.
                row["JalviNoID"] = _JalviNoID;
                row["ProfileName"] = _ProfileName;
                row["TimeStamp"] = _TimeStamp;
                row["BatchName"] = _BatchName;
                row["USPSMailerID"] = _USPSMailerID;
                row["MailingDate"] = _MailingDate;
                dataSet.Tables["Mailings"].Rows.Add(row);

                // Update the database
                // without the command builder the updates don't take place
                cb = new OleDbCommandBuilder(da);
                // Brackets are put around table and column names in the INSERT the builder
                // generates, as Access SQL needs for names that clash with keywords.
                cb.QuotePrefix = "[";
                cb.QuoteSuffix = "]";

                da.Update(dataSet, "Mailings");

                _cn.Close();
             
                return;
            }
            catch (Exception ex)
            {
                throw new Exception("Mailing.CreateMailing Error\r\n" + ex.Message, ex);

            }
            finally
            {
                if (da != null)
                {
                    da.Dispose();
                }

                if (dataSet != null)
                {
                    dataSet.Dispose();
                }

                if (cb != null)
                {
                    cb.Dispose();

                }

                if (_cn.State == ConnectionState.Open)
                {
                    _cn.Close();
                }
            }
        }


        /// <summary>
        /// Lets the IM class know that this mailing will be using Track My Mail
        /// </summary>
        public void UseTrackMyMail()
        {
            _TrackMyMailMailing = true;
        }


        /// <summary>
        /// Returns a set of Ranges that can be used for the entire Intelligent Mail barcoded mailing
        /// The user can force the ranges by providing a list 
        /// </summary>
        /// <param name="MailPieceCount">number of mailpiece ranges required</param>
        /// <param name="UseTheseRanges">List of pre-defined ranges that the user would like the system to use</param>
        /// <returns>A list of ranges that can be used for serial numbers on Intelligent Mail barcodes</returns>
        public MailPieceRanges GetIMBSerialNumberRanges(int MailPieceCount, List<GenericRange> UseTheseRanges)
        {

            // The range object receives this mailing's connection by reference and may leave it
            // open. It is closed here only if it is still open.
            _Ranges_MailPiece = new MailPieceRanges(this, ref _cn);
            _Ranges_MailPiece.LoadRanges(MailPieceCount, UseTheseRanges, false);

            if (_cn.State == ConnectionState.Open) _cn.Close();

            return _Ranges_MailPiece;
        }

        /// <summary>
        /// Returns a set of Ranges that can be used for the IM package barcode
        /// </summary>
        /// <param name="MailPieceCount"></param>
        public PackageBarcodeRanges GetIMPackageBCSerialNumberRanges(int MailPieceCount)
        {
            _Ranges_PackageBarcode = new PackageBarcodeRanges(this, ref _cn);
            _Ranges_PackageBarcode.LoadRanges(MailPieceCount, null, false);

            if (_cn.State == ConnectionState.Open) _cn.Close();

            return _Ranges_PackageBarcode;
        }

        /// <summary>
        /// Returns a set of Ranges that can be used for the IM Tray barcode
        /// </summary>
        /// <param name="TrayCount"></param>
        public TrayRanges GetIMTLSerialNumberRanges(int TrayCount)
        {
            _Ranges_Tray = new TrayRanges(this, ref _cn);
            _Ranges_Tray.LoadRanges(TrayCount, null, false);

            if (_cn.State == ConnectionState.Open) _cn.Close();

            return _Ranges_Tray;
        }

        /// <summary>
        /// Returns a set of Ranges that can be used for the IM Pallet barcode
        /// </summary>
        /// <param name="PalletCount"></param>
        public PalletRanges GetPalletSerialNumberRanges(int PalletCount)
        {
            _Ranges_Pallet = new PalletRanges(this, ref _cn);
            _Ranges_Pallet.LoadRanges(PalletCount, null, false);

            if (_cn.State == ConnectionState.Open) _cn.Close();

            return _Ranges_Pallet;
        }

        /// <summary>
        /// This assumes that the MailingOwner code for the IM mailing is based on the USPS Mailer ID of the mailing
        /// </summary>
        /// <returns></returns>
        public MailPieceRanges GetRangesBasedOnUSPSMailerID()
        {
            MailPieceRanges rngs = new MailPieceRanges();
            MailPieceRange rng = new MailPieceRange();

            // The mailer ID and serial number together take 15 digits of the IMb tracking code. A
            // 6-digit mailer ID leaves 9 digits (up to 999999999), and any other length leaves 6
            // digits (up to 999999). The default "" from the constructor has length 0 and so gets
            // 999999.
            rng.StartSerialNumber = 1;

            // based on mailer Id length set the end serial number 
            if (_USPSMailerID.Length == 6)
                rng.EndSerialNumber = 999999999;
            else
                rng.EndSerialNumber = 999999;
            rng.USPSMailerID = _USPSMailerID;

            rngs = new MailPieceRanges();
            rngs.Add(rng);

            return rngs;           
        }


        /// <summary>
        /// Method used to update the mailing's mailing date
        /// </summary>
        /// <param name="MailingID"></param>
        /// <param name="NewMailingDate"></param>
        public void UpdateMailingDate(int MailingID, DateTime NewMailingDate)
        {
            OleDbCommand cmd = null;
            
            try
            {
                if (_cn.State == ConnectionState.Closed) DBUtilities.OpenConnection(_cn);
                
                cmd = _cn.CreateCommand();

                // Only MailingID, an int, is concatenated. The date goes in as a typed Date
                // parameter.
                cmd.CommandText = "UPDATE Mailings SET MailingDate = ? WHERE JalviNoID = " + MailingID.ToString();
                cmd.Parameters.Add("@MailingDate", OleDbType.Date).Value = NewMailingDate;
                cmd.ExecuteNonQuery();

                // The finally block closes the connection again. Closing an already closed
                // connection does nothing.
                _cn.Close();

                return;
            }
            catch (Exception ex)
            {
                throw new Exception("Mailing.UpdateMailingDate Error\r\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }

                // close database connection
                if (_cn != null)
                {
                    _cn.Close();
                }

            }
        }


        /// <summary>
        /// This procedure goes to the database and gets the next JalviNoID that should be used for the mailing class
        /// Only used when creating a Mailing class.
        /// </summary>
        private int RetrieveNextJalviNoMailingID()
        {
            DataSet dataSet = null;
            OleDbDataAdapter da = null;
            ArrayList PrimaryKeyFields;

            try
            {
                dataSet = new DataSet();
                da = new OleDbDataAdapter();

                // Set the primary key fields
                PrimaryKeyFields = new ArrayList(1);
                PrimaryKeyFields.Add("JalviNoID");

                // Leaves _cn open or closed as it found it; the caller owns closing it.
                DBUtilities.SetupTable(_cn, ref dataSet, ref da, PrimaryKeyFields, "Mailings");

                // Next ID is the highest stored JalviNoID plus one. IDs 3, 7 and 5 give 8, and an
                // empty table gives 1.
                int PrimaryID = 0;

                foreach (DataRow r0 in dataSet.Tables["Mailings"].Rows)
                {
                    if (Convert.ToInt32(r0["JalviNoID"]) > PrimaryID)
                    {
                        PrimaryID = Convert.ToInt32(r0["JalviNoID"]);
                    }
                }

                return PrimaryID + 1;
            }
            catch (Exception e)
            {
                throw new Exception("Mailing.RetrieveNextJalviNoMailingID Error\r\n" + e.Message, e);
            }
            finally
            {
                if (da != null)
                {
                    da.Dispose();
                }

                if (dataSet != null)
                {
                    dataSet.Dispose();
                }
            }
        }


    } // end class Mailing

} // end namespace JalviNo.IntelligentMail
