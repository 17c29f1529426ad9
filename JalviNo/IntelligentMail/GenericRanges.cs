using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using JalviNo.Data;

namespace JalviNo.IntelligentMail {
    /// <summary>
    /// Base class for the range collections. It holds the serial-number ranges handed to a mailing
    /// and hands them out from the IMData table of the same name as the collection.
    /// Each table row is one range of one USPS Mailer ID: IsAvailable rows are free numbers, the
    /// others belong to the mailing in JalviNoMailingID.
    /// </summary>
    public abstract class GenericRanges : IEnumerable {
        #region Constructor
        protected GenericRanges(RangeType TypeNeeded, string TableName) {
            _RangeType = TypeNeeded;
            _TableName = TableName;
        }

        protected GenericRanges(RangeType TypeNeeded, string TableName, Mailing ParentMailing, OleDbConnection cn)
            : this(TypeNeeded, TableName) {
            _Mailing = ParentMailing;
            _cn = cn;
        }
        #endregion

        #region Properties
        protected RangeType _RangeType;
        protected string _TableName;
        protected Mailing _Mailing;
        protected OleDbConnection _cn;
        protected List<GenericRange> _Ranges = new List<GenericRange>();

        public int Count {
            get { return _Ranges.Count; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// How many serial numbers the ranges hold; both ends of a range are serial numbers.
        /// </summary>
        public long SerialNumberCount() {
            long count = 0;
            foreach (GenericRange rng in _Ranges) {
                count += (long)rng.EndSerialNumber - rng.StartSerialNumber + 1;
            }
            return count;
        }

        public IEnumerator GetEnumerator() {
            return _Ranges.GetEnumerator();
        }

        /// <summary>
        /// Hands Count serial numbers to the mailing, lowest first, from the available ranges of
        /// its USPS Mailer ID that lie inside UseTheseRanges (or, when null, inside the whole
        /// serial space of the mailer ID, Mailing.GetRangesBasedOnUSPSMailerID). Numbers of those
        /// ranges the table has never recorded become available ranges first. An available range
        /// is split around the numbers taken; the taken part is saved for this mailing as not
        /// available and added to this collection. Nothing is saved when there are not Count
        /// numbers to hand out.
        /// With LoadOnly the collection is only filled with the ranges the mailing already holds.
        /// The connection is opened if closed and left open.
        /// </summary>
        public void LoadRanges(int Count, List<GenericRange> UseTheseRanges, bool LoadOnly) {
            DataSet dataSet = null;
            OleDbDataAdapter da = null;
            ArrayList PrimaryKeyFields;
            List<GenericRange> ranges = new List<GenericRange>();
            List<GenericRange> deleted = new List<GenericRange>();
            List<GenericRange> added = new List<GenericRange>();
            List<GenericRange> taken = new List<GenericRange>();

            try {
                if (_Mailing.JalviNoID == -1) throw new Exception("Mailing not created or retrieved");

                if (_cn.State == ConnectionState.Closed) DBUtilities.OpenConnection(_cn);

                dataSet = new DataSet();
                da = new OleDbDataAdapter();
                PrimaryKeyFields = new ArrayList(2);
                PrimaryKeyFields.Add("JalviNoMailingID");
                PrimaryKeyFields.Add("StartSerialNumber");
                DBUtilities.SetupTable(_cn, ref dataSet, ref da, PrimaryKeyFields, _TableName);

                foreach (DataRow row in dataSet.Tables[_TableName].Rows) {
                    GenericRange rng = RangeFactory.CreateRange(_RangeType);
                    rng.RetrieveSettings(row);
                    ranges.Add(rng);
                }
                ranges.Sort(delegate(GenericRange x, GenericRange y) { return x.StartSerialNumber.CompareTo(y.StartSerialNumber); });

                if (LoadOnly) {
                    foreach (GenericRange rng in ranges) {
                        if (rng.JalviNoMailingID == _Mailing.JalviNoID && !rng.IsAvailable) _Ranges.Add(rng);
                    }
                    return;
                }

                List<GenericRange> sources = UseTheseRanges;
                if (sources == null) {
                    sources = new List<GenericRange>();
                    foreach (GenericRange rng in _Mailing.GetRangesBasedOnUSPSMailerID()) sources.Add(rng);
                }

                long remaining = Count;
                foreach (GenericRange src in sources) {
                    string mailerID = string.IsNullOrEmpty(src.USPSMailerID) ? _Mailing.USPSMailerID : src.USPSMailerID;

                    // numbers of the range not yet in the table become available ranges
                    long next = src.StartSerialNumber;
                    foreach (GenericRange rng in ranges.ToArray()) {
                        if (rng.USPSMailerID != mailerID || rng.EndSerialNumber < next) continue;
                        if (rng.StartSerialNumber > src.EndSerialNumber) break;
                        if (rng.StartSerialNumber > next) {
                            AddRange(ranges, added, mailerID, _Mailing.JalviNoID, next, rng.StartSerialNumber - 1, true);
                        }
                        next = (long)rng.EndSerialNumber + 1;
                    }
                    if (next <= src.EndSerialNumber) {
                        AddRange(ranges, added, mailerID, _Mailing.JalviNoID, next, src.EndSerialNumber, true);
                    }

                    // take the lowest available numbers inside the range until enough are taken
                    while (remaining > 0) {
                        GenericRange avail = null;
                        foreach (GenericRange rng in ranges) {
                            if (rng.IsAvailable && rng.USPSMailerID == mailerID
                                && rng.EndSerialNumber >= src.StartSerialNumber && rng.StartSerialNumber <= src.EndSerialNumber) {
                                avail = rng;
                                break;
                            }
                        }
                        if (avail == null) break;

                        long first = Math.Max(avail.StartSerialNumber, src.StartSerialNumber);
                        long last = Math.Min(Math.Min(avail.EndSerialNumber, src.EndSerialNumber), first + remaining - 1);

                        // split the available range around the numbers taken
                        ranges.Remove(avail);
                        if (!added.Remove(avail)) deleted.Add(avail);
                        if (avail.StartSerialNumber < first) {
                            AddRange(ranges, added, mailerID, avail.JalviNoMailingID, avail.StartSerialNumber, first - 1, true);
                        }
                        taken.Add(AddRange(ranges, added, mailerID, _Mailing.JalviNoID, first, last, false));
                        if (last < avail.EndSerialNumber) {
                            AddRange(ranges, added, mailerID, avail.JalviNoMailingID, last + 1, avail.EndSerialNumber, true);
                        }
                        remaining -= last - first + 1;
                    }
                }

                if (remaining > 0) {
                    throw new Exception("Not enough " + _TableName + " serial numbers available for USPS Mailer ID " + _Mailing.USPSMailerID +
                        ": " + Count + " needed, " + (Count - remaining) + " available");
                }

                foreach (GenericRange rng in deleted) {
                    using (OleDbCommand cmd = _cn.CreateCommand()) {
                        cmd.CommandText = "DELETE FROM " + _TableName + " WHERE JalviNoMailingID = ? AND StartSerialNumber = ? AND USPSMailerID = ?";
                        cmd.Parameters.AddWithValue("@JalviNoMailingID", rng.JalviNoMailingID);
                        cmd.Parameters.AddWithValue("@StartSerialNumber", rng.StartSerialNumber);
                        cmd.Parameters.AddWithValue("@USPSMailerID", rng.USPSMailerID);
                        cmd.ExecuteNonQuery();
                    }
                }
                foreach (GenericRange rng in added) {
                    using (OleDbCommand cmd = _cn.CreateCommand()) {
                        // MailPieceRanges also marks the ranges handed to a Track My Mail mailing
                        // (the TMMAssignedRange column DBUtilities.UpdateSchema adds).
                        bool tmm = _RangeType == RangeType.MailPiece;
                        cmd.CommandText = "INSERT INTO " + _TableName + " (JalviNoMailingID, USPSMailerID, StartSerialNumber, EndSerialNumber, IsAvailable" +
                            (tmm ? ", TMMAssignedRange) VALUES (?, ?, ?, ?, ?, ?)" : ") VALUES (?, ?, ?, ?, ?)");
                        cmd.Parameters.AddWithValue("@JalviNoMailingID", rng.JalviNoMailingID);
                        cmd.Parameters.AddWithValue("@USPSMailerID", rng.USPSMailerID);
                        cmd.Parameters.AddWithValue("@StartSerialNumber", rng.StartSerialNumber);
                        cmd.Parameters.AddWithValue("@EndSerialNumber", rng.EndSerialNumber);
                        cmd.Parameters.AddWithValue("@IsAvailable", rng.IsAvailable);
                        if (tmm) cmd.Parameters.AddWithValue("@TMMAssignedRange", !rng.IsAvailable && _Mailing._TrackMyMailMailing);
                        cmd.ExecuteNonQuery();
                    }
                }

                _Ranges.AddRange(taken);
            } catch (Exception ex) {
                throw new Exception(GetType().Name + ".LoadRanges Error\r\n" + ex.Message, ex);
            } finally {
                if (da != null) {
                    da.Dispose();
                }

                if (dataSet != null) {
                    dataSet.Dispose();
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Puts a new range into the working list, kept in order of StartSerialNumber, and into the
        /// ranges to save.
        /// </summary>
        private GenericRange AddRange(List<GenericRange> ranges, List<GenericRange> added, string MailerID, int MailingID, long Start, long End, bool IsAvailable) {
            GenericRange rng = RangeFactory.CreateRange(_RangeType);
            rng.JalviNoMailingID = MailingID;
            rng.USPSMailerID = MailerID;
            rng.StartSerialNumber = (int)Start;
            rng.EndSerialNumber = (int)End;
            rng.IsAvailable = IsAvailable;

            int i = 0;
            while (i < ranges.Count && ranges[i].StartSerialNumber < rng.StartSerialNumber) i++;
            ranges.Insert(i, rng);
            added.Add(rng);
            return rng;
        }

        #endregion
    }
}
