using System;
using System.Data.OleDb;
using OBLEREN.Data;

namespace OBLEREN
{
    /// <summary>
    /// One partial mailing segment of a batch: a range of containers (trays) of the batch that
    /// is sent to eDocs as its own mailing group and postage statement. The range comes from
    /// the batch's PSData PartialMailingSegments table; LoadFromEverywhere reads the rest from
    /// the batch's PSData and from IMData.
    /// </summary>
    public class SegmentData
    {
        private const string dbPassword = "DB_PASSWORD_PLACEHOLDER";

        public SegmentData(BatchData parent, int segmentId)
        {
            ParentBatch = parent;
            SegmentID = segmentId;
            IMSegment = new IMSegmentData();
            ErrorMessage = "";
        }

        /// <summary>
        /// The batch this segment belongs to.
        /// </summary>
        public BatchData ParentBatch { get; private set; }

        public int SegmentID { get; set; }

        /// <summary>
        /// First container (TrayNo) of the segment.
        /// </summary>
        public int ContainerStart { get; set; }

        /// <summary>
        /// Last container (TrayNo) of the segment.
        /// </summary>
        public int ContainerEnd { get; set; }

        /// <summary>
        /// The date PartialMailingSegments holds for the segment's eDocs processing; null when it
        /// was never processed.
        /// </summary>
        public DateTime? eDocsProcessedDate { get; set; }

        /// <summary>
        /// True when the segment's postage statement was accepted by eDocs.
        /// </summary>
        public bool eDocsAccepted { get; private set; }

        /// <summary>
        /// The date the segment's postage statement cancel was completed; null when it was never
        /// cancelled.
        /// </summary>
        public DateTime? eDocsCancelledDate { get; private set; }

        /// <summary>
        /// The piece size of the segment's mail: postcard, letter or flat.
        /// </summary>
        public Common.FendaVia.Enums.PresortSize PresortSize { get; private set; }

        /// <summary>
        /// The size as the rate categories write it: PCD, LTR or FLT.
        /// </summary>
        public string PresortSizeAbbreviation
        {
            get
            {
                switch (PresortSize)
                {
                    case Common.FendaVia.Enums.PresortSize.Postcard:
                        return "PCD";
                    case Common.FendaVia.Enums.PresortSize.Flat:
                        return "FLT";
                    default:
                        return "LTR";
                }
            }
        }

        /// <summary>
        /// The date the segment is mailed: the segment's own MailingDate setting in IMData when
        /// one is saved, otherwise the batch's mailing date.
        /// </summary>
        public DateTime MailingDate { get; private set; }

        /// <summary>
        /// What IMData holds for the segment.
        /// </summary>
        public IMSegmentData IMSegment { get; private set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Reads the segment's piece size from the batch's PSData (cnPSData, already open) and its
        /// eDocs state from IMData. Returns false, and leaves the segment out, when its container
        /// range holds no trays of the batch. Database errors are thrown.
        /// </summary>
        public bool LoadFromEverywhere(OleDbConnection cnPSData)
        {
            int[] range = new int[] { ContainerStart, ContainerEnd };

            try
            {
                using (OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM TrayTagOutput WHERE TrayLevel <> '24' AND TrayNo >= ? AND TrayNo <= ?", cnPSData))
                {
                    cmd.Parameters.Add("StartContainerID", OleDbType.Integer).Value = ContainerStart;
                    cmd.Parameters.Add("EndContainerID", OleDbType.Integer).Value = ContainerEnd;
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        ErrorMessage = "Segment " + SegmentID.ToString() + " has no containers in " + ContainerStart.ToString() + "-" + ContainerEnd.ToString() + ".";
                        dllLog.LogWarning(ErrorMessage, "SegmentData.LoadFromEverywhere");
                        return false;
                    }
                }

                // A postcard or flat batch keeps its size; otherwise the segment's pieces decide:
                // postcard rate categories, then pieces processed as flats.
                if (ParentBatch.MailingSize == Common.FendaVia.Enums.PresortSize.Postcard || DBUtilities.IsPostcard(cnPSData, range))
                    PresortSize = Common.FendaVia.Enums.PresortSize.Postcard;
                else if (ParentBatch.MailingSize == Common.FendaVia.Enums.PresortSize.Flat || DBUtilities.IsProcessedAsFlat(cnPSData, range))
                    PresortSize = Common.FendaVia.Enums.PresortSize.Flat;
                else
                    PresortSize = Common.FendaVia.Enums.PresortSize.Letter;

                using (OleDbConnection cnIMData = DBUtilities.ConnectIMData_AccessDB(ParentBatch._settings.IMDataPath, dbPassword))
                {
                    DBUtilities.OpenConnection(cnIMData, 10);

                    IMSegment.PostageStatementID = DBUtilities.RetrievePostageStatementID(cnIMData, ParentBatch.JalviNoMailingID, SegmentID);
                    eDocsAccepted = DBUtilities.RetrieveeDocsDateAcceptedTask(cnIMData, ParentBatch.JalviNoMailingID, SegmentID.ToString()) != null;
                    eDocsCancelledDate = DBUtilities.RetrieveeDocsDateCancelledTask(cnIMData, ParentBatch.JalviNoMailingID, SegmentID.ToString());

                    DateTime segmentMailingDate;
                    if (DateTime.TryParse(DBUtilities.RetreiveSegmentSetting(cnIMData, "MailingDate", ParentBatch.JalviNoMailingID, SegmentID), out segmentMailingDate))
                        MailingDate = segmentMailingDate;
                    else
                        MailingDate = ParentBatch.MailingDate;

                    cnIMData.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = "Error loading segment " + SegmentID.ToString() + "." + Environment.NewLine + ex.Message;
                throw new Exception(ErrorMessage, ex);
            }
        }

        /// <summary>
        /// The segment as IMData knows it.
        /// </summary>
        public class IMSegmentData
        {
            /// <summary>
            /// The postage statement ID eDocs gave the segment (eDocsIDs); empty until then.
            /// </summary>
            public string PostageStatementID = "";
        }
    }
}
