/*
 * Loads one mailing batch from its directory into a single object that callers read through public
 * fields and properties. The constructor only derives the batch name and path from the directory.
 * RetrieveSettings must run next: it reads permit, submitter and mailing options from
 * PSInputs.mdb, batch dates from the same file's local batch settings, and the tray range and
 * counts from PSData.mdb with an optional billing check, then loads the segment collection.
 * Failures come back as a false return with the reason in ErrorMessage instead of an exception.
 * The segment-based members (eDocsAccepted, HasCancelledSegments, GetTreeViewDisplay) need
 * Segments loaded first.
 */
using System;
using System.Data.OleDb;
using USPSMailing;
using JalviNo.SharedLib;
using OBLEREN.Common.FendaVia;
using OBLEREN.Common.eDocs.Classes;
using OBLEREN.Data;
using Jalvino.SPS.Updates;
using Enums = OBLEREN.Common.FendaVia.Enums;

namespace OBLEREN
{
#pragma warning disable 8618
    /// <summary>
    /// The Retrieve methods fill most fields. Until RetrieveSettings succeeds, the fields keep
    /// their defaults, apart from the permit and party holders and ErrorMessage, which the
    /// constructor sets.
    /// </summary>
    public class BatchData
    {
        #region fields

        /// <summary>
        /// Count of AddressOutput rows whose TrayNo lies in StartContainer..EndContainer, skipping
        /// sequence numbers listed in SequenceRemoved and rows with SORTLEVEL 26. Set in
        /// RetrieveFromPSData.
        /// </summary>
        public int MailPieceCount;
        /// <summary>
        /// Count of TrayTagOutput rows in the StartContainer..EndContainer range with TrayLevel
        /// other than '24'. Set in RetrieveFromPSData.
        /// </summary>
        public int ContainerCount;
        /// <summary>
        /// Only its CRID is set here, taken from the permit holder or the mailing agent depending
        /// on whether a mailing agent name is present.
        /// </summary>
        public participantIDType SubmittingParty;
        public PermitInfo PermitInformation;
        public string POofMailingZip;
        public formType MailingClass;
        public string MeteredMethod;
        public string USPSMailerID;
        public Enums.PresortSize MailingSize;
        /// <summary>
        /// Permit number, type and ZIP+4 copied from either PermitInformation or
        /// MailingAgentPermitInfo. The choice is made in RetrieveFromPSInputs.
        /// </summary>
        public PermitInfo SubmitterPermitInfo;
        public PartyID SubmitterID;
        public bool BatchManifestReport;
        /// <summary>
        /// Prepared-for CRID when both the prepared-for name and CRID are non-empty, otherwise the
        /// permit holder CRID.
        /// </summary>
        public string MailOwnerCRID;
        public string LocaleKey;
        public string CSAID;
        /// <summary>
        /// Read from the local batch settings. CASSCodingExpired measures its age from this value.
        /// </summary>
        public DateTime CASSCodedDate;
        public string CertifiedMail;
        /// <summary>
        /// "A" when the EntryDiscount input is exactly "True", otherwise "N". SurchargeType below
        /// follows the same pattern with "R"/"N".
        /// </summary>
        public string EntryDiscount;
        public string SurchargeType;
        public string PaymentOption;
        public string ReturnReceipt;
        public string UseBulkMail;
        /// <summary>
        /// Parsed with int.Parse, so an empty or non-numeric input makes RetrieveFromPSInputs fail.
        /// </summary>
        public int MoveUpdateMethod;
        public PermitInfo MailingAgentPermitInfo;
        public string PreparedForName;
        public string PreparedForZip9;
        public string PreparedForMailerID;
        public string PreparedForCRID;
        public string PreparedForPermitNo;
        public string PreparedForPermitType;
        /// <summary>
        /// Holds the reason for the latest failure. RetrieveFromPSInputs clears it on success, and
        /// later steps overwrite it or append to it.
        /// </summary>
        public string ErrorMessage;
        /// <summary>
        /// Holds the same CRID that is assigned to SubmittingParty.CRID.
        /// </summary>
        public string MailingFacilitly;
        public bool FullService;
        public string PieceWeights;
        public DateTime MailingDate;
        /// <summary>
        /// Lowest tray number found in PSData.mdb, or 1 when none is found. Paired with
        /// EndContainer, which falls back to Int32.MaxValue, so the default range admits every
        /// tray.
        /// </summary>
        public int StartContainer;
        public int EndContainer;
        /// <summary>
        /// Null until RetrieveSettings reaches the segment load, so any segment-based member called
        /// earlier throws.
        /// </summary>
        public PartialMailingSegmentCollection Segments;
        /// <summary>
        /// Passed to every .mdb connection opened by the Retrieve methods.
        /// </summary>
        private const string dbPassword = "DB_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Read by CustomerGroupID and RetrieveFromPSData through its Local settings, so it must be
        /// non-null before either runs.
        /// </summary>
        public Settings _settings;

        #endregion

        #region properties

        /// <summary>
        /// Name of the batch record
        /// </summary>
        public string BatchName { get; set; } //Used to track database records

        /// <summary>
        /// Path to the batch directory
        /// </summary>
        public string BatchPath { get; set; }


        public string ProfileName { get; set; }

        public string PresortCompleteDate { get; set; }

        public string CreatedDate { get; set; }

        /// <summary>
        /// True from the ninetieth day after the coding date onward, comparing dates only. Coded 89
        /// days ago gives false and 90 days ago gives true. An unset CASSCodedDate
        /// (DateTime.MinValue) always reads as expired.
        /// </summary>
        public bool CASSCodingExpired
        {
            get
            {
                return DateTime.Now.Date >= CASSCodedDate.Date.AddDays(90);


            }
        }

        /// <summary>
        /// Reference number for a mailing job
        /// </summary>
        public string JalviNoMailingID;

        /// <summary>
        /// Chooses between the job number read from PSData.mdb and the mailing ID from
        /// PSInputs.mdb, based on the same local setting that decides whether RetrieveFromPSData
        /// reads the job number.
        /// </summary>
        public string CustomerGroupID
        {
            get
            {
                if (_settings.Local.UseVeracoreJobNumber)
                    return VeracoreJobNumber;
                return JalviNoMailingID;
            }
        }

        /// <summary>
        /// Stays empty unless RetrieveFromPSData runs with the job-number setting on.
        /// </summary>
        public string VeracoreJobNumber = string.Empty;

        /// <summary>
        /// Returns the batch name and types sent with count.
        /// </summary>
        /// <returns></returns>
        public string GetTreeViewDisplay()
        {
            string display = "";


            // Builds "name (sizes) All Trays " followed by a status. For batch "B1" with segments
            // abbreviated "LTR", "FLT", "LTR", the text becomes "B1 (LTR & FLT) All Trays ", and
            // then " ALL SENT" if every segment is accepted.
            display = BatchName + " (";
            foreach (SegmentData seg in Segments)
            {
                // An abbreviation already present in the string is skipped, so repeated sizes
                // appear once. " & " is inserted only when something follows the opening
                // parenthesis.
                if (!display.Contains(seg.PresortSizeAbbreviation))
                {
                    if (!display.EndsWith("("))
                        display += " & ";

                    display += seg.PresortSizeAbbreviation;
                }
            }
            display += ") All Trays " ;
            // Cancelled batches use shorter status words (" ALL ", " PART ") after " CANCELLED ".
            // The none-accepted case reads " ALL UNSENT" in both branches.
            if (HasCancelledSegments())
            {
                display += " CANCELLED ";
                switch (eDocsAccepted)
                {
                    case BatchEdocsAccepted.None:
                        display += " ALL UNSENT";
                        break;
                    case BatchEdocsAccepted.All:
                        display += " ALL ";
                        break;
                    default:
                        display += " PART ";
                        break;
                }

            }
            else
            {
                switch (eDocsAccepted)
                {
                    case BatchEdocsAccepted.None:
                        display += " ALL UNSENT";
                        break;
                    case BatchEdocsAccepted.All:
                        display += " ALL SENT";
                        break;
                    default:
                        display += " PART SENT";
                        break;
                }

            }


            return display;
        }

        public string CustomerGroupIDDisplay
        {
            get
            {
                try
                {
                    // For a group ID "M12" with containers 5 to 40, this yields "M12:5-40". Any
                    // exception, such as one from CustomerGroupID when _settings is null, is
                    // rewrapped with an added message.
                    return CustomerGroupID + ":" + StartContainer.ToString() + "-" + EndContainer.ToString();
                }
                catch (Exception ex)
                {
                    throw new Exception("Error finding partial mailing segment for CustomerGroupID." + Environment.NewLine + ex.Message, ex);
                }

            }

        }

        public BatchEdocsAccepted eDocsAccepted
        {
            get
            {
                // Starts with both flags true and clears one per segment. With no segments, both
                // stay true and the first test returns All. With one accepted and one unaccepted
                // segment, both are cleared and the result is Mixed.
                bool allAccepted = true;
                bool noneAccepted = true;
                foreach (SegmentData seg in Segments)
                {
                    if (seg.eDocsAccepted)
                        noneAccepted = false;
                    else
                        allAccepted = false;
                }

                if (allAccepted) return BatchEdocsAccepted.All;
                if (noneAccepted) return BatchEdocsAccepted.None;
                return BatchEdocsAccepted.Mixed;
            }
        }
        #endregion

        /// <summary>
        /// Returns true if any segment of the batch has been cancelled.
        /// </summary>
        /// <returns></returns>
        public bool HasCancelledSegments()
        {
            // Stops at the first segment with a non-null cancelled date. An empty collection gives
            // false.
            foreach (SegmentData seg in Segments)
            {
                if (seg.eDocsCancelledDate != null)
                    return true;
            }
            return false;
        }

        #region settings_properties
        /// <summary>
        /// Filled from PSInputs.mdb. When non-empty and billing updates are enabled,
        /// RetrieveFromPSData verifies the batch's job IDs against it.
        /// </summary>
        public string AutomatedBillingURI = "";
        #endregion


        #region Constructor

        public BatchData(string AMBatchPath, Settings settings)
        {
            // The trailing separator is removed so that the last split element is the directory
            // name. "D:\Jobs\B1\" gives BatchName "B1" and BatchPath "D:\Jobs\B1".
            if (AMBatchPath.EndsWith("\\"))
                AMBatchPath = AMBatchPath.Substring(0, AMBatchPath.Length - 1);

            // A path with no backslash leaves the whole string as BatchName.
            string[] dirs = AMBatchPath.Split('\\');
            BatchName = dirs[dirs.Length - 1];
            BatchPath = AMBatchPath;

            PermitInformation = new PermitInfo();
            SubmitterPermitInfo = new PermitInfo();
            SubmitterID = new PartyID();
            SubmittingParty = new participantIDType();
            ErrorMessage = "";
            _settings = settings;
        }
        #endregion

        #region Getter_Methods
        /// <summary>
        /// Opens a connection to the database and Retrieves the data needed to process the batch into eDocs SPS.
        /// </summary>
        public bool RetrieveSettings()
        {
            try
            {
                // Order matters. PSInputs must come first because it sets AutomatedBillingURI,
                // which RetrieveFromPSData reads. The first failing step stops the sequence and
                // leaves its message in ErrorMessage.
                if (!RetrieveFromPSInputs()) return false;
                if (!RetrieveFromBatchSettings()) return false;

                if (!RetrieveFromPSData()) return false;

                dllLog.LogVerbose("Loading Segments", "RetrieveSettings");
                // Segments is replaced on every call, and Load receives this object so it can read
                // the fields already filled above.
                Segments = new PartialMailingSegmentCollection();
                if (!Segments.Load(this))
                {
                    ErrorMessage = "Error Loading Segments for Mailing. Batch Name:" + BatchName;
                    return false;
                }
                return true;

            }
            catch (Exception ex)
            {
                // Appends to any message a step already left instead of replacing it.
                ErrorMessage = ErrorMessage + Environment.NewLine +  "Error retrieving batch settings." + Environment.NewLine + ex.Message;
                return false;
            }

        }

        private bool RetrieveFromBatchSettings()
        {
            DateTime StartTime = DateTime.Now;
            try
            {


                // Opens the same PSInputs.mdb as RetrieveFromPSInputs, but reads the local batch
                // setting entries through dedicated helpers.
                using (OleDbConnection PSInputsCon = DBUtilities.ConnectAccessDB(BatchPath + "\\PSInputs.mdb", dbPassword))
                {
                    DBUtilities.OpenConnection(PSInputsCon);


                    ProfileName = DBUtilities.RetrieveLocalBatchSetting(PSInputsCon, BatchSetting.ProfileName);
                    PresortCompleteDate = DBUtilities.RetrieveLocalBatchSetting(PSInputsCon, BatchSetting.PresortMailingCompleteDate);
                    CreatedDate = DBUtilities.RetrieveLocalBatchSetting(PSInputsCon, BatchSetting.DateCreated);
                    // Read as a date, so CASSCodingExpired can compare it. A failure here is
                    // caught below and returns false with the path in the message.
                    CASSCodedDate = DBUtilities.RetrieveLocalBatchSettingasDate(PSInputsCon, BatchSetting.CASSCodeDate);

                    PSInputsCon.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = "Error retrieving Batch Settings for " + BatchPath + " Make sure directory and files are accessible. " + Environment.NewLine + ex.Message;
                return false;
            }
            finally
            {
                TimeSpan TransactionTime = DateTime.Now.Subtract(StartTime);
                dllLog.LogVerbose("RetrieveFromBatchSettings :\t" + TransactionTime.Milliseconds.ToString(), "PERFORMANCE");
            }
        }


        private bool RetrieveFromPSInputs()
        {
            DateTime StartTime = DateTime.Now;
            // The connection is created before the try, so a failure inside ConnectAccessDB
            // escapes this method and is only caught by RetrieveSettings.
            using (OleDbConnection PSInputsCon = DBUtilities.ConnectAccessDB(BatchPath + "\\PSInputs.mdb", dbPassword))
            {
                try
                {
                    DBUtilities.OpenConnection(PSInputsCon);



                    JalviNoMailingID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "IMMailingID");

                    PieceWeights = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PieceWeights");

                    POofMailingZip = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailFromZip");
                    // Keeps only the first five characters. "123456789" becomes "12345", and
                    // shorter values pass through unchanged.
                    POofMailingZip = (POofMailingZip.Length > 5) ? POofMailingZip.Substring(0, 5) : POofMailingZip;
                    LocaleKey = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailFromLocaleKey");

                    PermitInformation.PermitNumber = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitHolderPermitNo");
                    PermitInformation.PermitType = UspsConversions.ConvertPermitType(DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PaymentOption"));
                    PermitInformation.PermitZipP4 = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitZipP4");
                    // When no combined ZIP+4 is stored, it is built by concatenating the ZIP and
                    // the four-digit extension. "12345" and "6789" give "123456789"; if both are
                    // empty, the result stays empty.
                    if (PermitInformation.PermitZipP4 == "")
                        PermitInformation.PermitZipP4 = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitHolderZip") + DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitHolderZip4");
                    PermitInformation.PaymentAccountNumber = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitHolderPaymentAccountNumber");
                    PermitInformation.PermitHolderName = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitHolderName");
                    PermitInformation.PermitHolderCRID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitHolderCRID");
                    PermitInformation.PermitHolderMailerID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitHolderMailerID");

                    MeteredMethod = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MeterMethod");
                
                    
                    
                    
                    // An empty mailing agent name selects the permit holder as submitter further
                    // down. Any non-empty name selects the mailing agent.
                    string SubmittingPartyName = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingAgentName");
                    MailingAgentPermitInfo = new PermitInfo();
                    MailingAgentPermitInfo.PermitHolderName = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingAgentName");
                    MailingAgentPermitInfo.PermitNumber = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingAgentPermitNo");
                    MailingAgentPermitInfo.PermitType = UspsConversions.ConvertPermitType(DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PaymentOption"));
                    MailingAgentPermitInfo.PermitZipP4 = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingAgentPermitZipP4");
                    if (MailingAgentPermitInfo.PermitZipP4 == "")
                        MailingAgentPermitInfo.PermitZipP4 = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingAgentZip") + DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingAgentZip4");
                    MailingAgentPermitInfo.PermitHolderCRID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingAgentCRID");
                    MailingAgentPermitInfo.PermitHolderMailerID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingAgentMailerID");
                    MailingAgentPermitInfo.PermitType = UspsConversions.ConvertPermitType(DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingAgentPermitType"));
                

                    SubmitterPermitInfo = new PermitInfo();



                    // Only permit number, type and ZIP+4 are copied into SubmitterPermitInfo. The
                    // CRID goes to SubmitterID, SubmittingParty and MailingFacilitly.
                    if (SubmittingPartyName == "") // No mailing agent so use permitholder information
                    {
                        SubmitterPermitInfo.PermitNumber = PermitInformation.PermitNumber;
                        SubmitterPermitInfo.PermitType = PermitInformation.PermitType;
                        SubmitterPermitInfo.PermitZipP4 = PermitInformation.PermitZipP4;

                        string crid = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitHolderCRID");

                        // A blank or whitespace CRID leaves SubmitterID unset, while
                        // SubmittingParty.CRID still receives the raw value.
                        if (crid.Trim() != "")
                            SubmitterID.setPartyID(crid, PartyID.PartyIDTypes.CRID);

                        SubmittingParty.CRID = crid;

                        MailingFacilitly = crid;




                    }
                    else // Use mailing agent information
                    {

                        SubmitterPermitInfo.PermitNumber = MailingAgentPermitInfo.PermitNumber;
                        SubmitterPermitInfo.PermitType = MailingAgentPermitInfo.PermitType;
                        SubmitterPermitInfo.PermitZipP4 = MailingAgentPermitInfo.PermitZipP4;

                        string crid = MailingAgentPermitInfo.PermitHolderCRID;

                        // Here an empty CRID, but not a whitespace one, skips SubmitterID.
                        if (crid != "")
                            SubmitterID.setPartyID(crid, PartyID.PartyIDTypes.CRID);

                        SubmittingParty.CRID = crid;

                        MailingFacilitly = crid;

                    }

                    //BEGIN VALIDATION OF PREPARED FOR DATA
                    PreparedForName = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingPreparedForName");
                    PreparedForZip9 = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingPreparedForPermitZipP4");
                    // Same ZIP plus ZIP4 concatenation fallback as the permit and agent ZIP+4
                    // above.
                    if (PreparedForZip9 == "")
                        PreparedForZip9 = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingPreparedForZip") + DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingPreparedForZip4");


                    PreparedForMailerID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingPreparedForMailerID");

                    PreparedForCRID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingPreparedForCRID");

                    PreparedForPermitNo = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingPreparedForPermitNo");

                    PreparedForPermitType = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingPreparedForPermitType");

                    // Both the name and the CRID must be non-empty for the prepared-for CRID to
                    // become the mail owner. Otherwise the permit holder CRID is used.
                    if (PreparedForName != "" && PreparedForCRID != "") // Use Prepared for information
                        MailOwnerCRID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingPreparedForCRID");
                    else // Use the permit holder CRID
                        MailOwnerCRID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PermitHolderCRID");

                    //END VALIDATION OF PREPARED FOR DATA

                    BatchManifestReport = DBUtilities.RetrieveBatchManifest(PSInputsCon);

                  
                    FullService = UspsConversions.ConvertFullServiceType(DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "IMBServiceType"));


                    MailingClass = UspsConversions.ConvertClassofMail(DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "ClassofMail"));
                    USPSMailerID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "IMUSPSMailerID");

                    // A stored size that does not parse as a PresortSize name or value falls back
                    // to Letter.
                    if (!Enum.TryParse(DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "ClassofSize"), out MailingSize))
                    {
                        MailingSize = Enums.PresortSize.Letter;
                    }

                    // An empty or unparseable date makes Convert.ToDateTime throw. The catch below
                    // then reports the failure.
                    MailingDate = Convert.ToDateTime(DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MailingDate"));

                    // The comparison is case-sensitive, so "true" or "1" produce "N".
                    EntryDiscount = (DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "EntryDiscount") == "True") ? "A" : "N";
                    SurchargeType = (DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "NonMachinable") == "True") ? "R" : "N";
                    PaymentOption = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "PaymentOption");

                    MoveUpdateMethod = int.Parse(DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "MoveUpdateMethod"));

                    CertifiedMail = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "UseCertifiedMail");
                    ReturnReceipt = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "ReturnReceipt");
                    UseBulkMail = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "UseBulkMail");
                    CSAID = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "CSAID");

                    AutomatedBillingURI = DBUtilities.RetrieveSetting(PSInputsCon, "InputDefaults", "AutomatedBillingURL");
                    
                    // Clears any earlier message so that only later steps can set one.
                    ErrorMessage = "";

                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception from the reads or conversions above ends here, replacing the
                    // message and returning false.
                    ErrorMessage = "Error opening Batch inputs for " + BatchPath + " Make sure directory and files are accessible. " + Environment.NewLine + ex.Message;
                    return false;
                }
                finally
                {

                    TimeSpan TransactionTime = DateTime.Now.Subtract(StartTime);

                    dllLog.LogVerbose("RetrieveFromPSInputs :\t" + TransactionTime.Milliseconds.ToString(), "PERFORMANCE");

                    if (PSInputsCon != null)
                    {
                        PSInputsCon.Close();
                        dllLog.LogVerbose("RetrieveFromPSInputs CLOSE " + PSInputsCon.ConnectionString, "DATABASE");
                        PSInputsCon.Dispose();
                    }
                }
            }
        }
        #endregion

        private bool RetrieveFromPSData()
        {
            bool m_AllGood = true;
            DateTime StartTime = DateTime.Now;

            try
            {
                // PSData.mdb is a second database in the same batch directory, distinct from
                // PSInputs.mdb.
                using (OleDbConnection conn = DBUtilities.ConnectAccessDB(System.IO.Path.Combine(BatchPath, "PSData.mdb"), dbPassword))
                {
                    DBUtilities.OpenConnection(conn);

                    // The job number is read only when the same setting that CustomerGroupID
                    // checks is on, so otherwise it stays empty.
                    if (_settings.Local.UseVeracoreJobNumber)
                    {
                        VeracoreJobNumber = DBUtilities.RetrieveBatchVeracoreJobNumber(conn);
                    }

                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = conn;

                        // An aggregate query without GROUP BY returns a single row, so an empty
                        // table shows up as null Min and Max values. The null checks then supply
                        // the 1 to Int32.MaxValue defaults.
                        cmd.CommandText = string.Format("SELECT Min(TrayNo) as StartTray, Max(TrayNo) as EndTray FROM TrayTagOutput WHERE TrayLevel <> '24'");
                        OleDbDataReader rd = cmd.ExecuteReader();
                        if (rd.HasRows)
                        {
                            if (rd.Read())
                            {
                                // For trays numbered 3 through 57, the range becomes 3..57. A null
                                // result keeps the open-ended default.
                                if (rd[0] != null && rd[0] != DBNull.Value)
                                    StartContainer = Convert.ToInt32(rd[0].ToString());
                                else
                                    StartContainer = 1;

                                if (rd[1] != null && rd[1] != DBNull.Value)
                                    EndContainer = Convert.ToInt32(rd[1].ToString());
                                else
                                    EndContainer = Int32.MaxValue;
                            }
                            else
                            {
                                StartContainer = 1;
                                EndContainer = Int32.MaxValue;
                            }
                        }
                        else
                        {
                            StartContainer = 1;
                            EndContainer = Int32.MaxValue;

                        }

                    }

                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = conn;

                        // Uses the range just computed, so the tray and piece counts cover the
                        // same trays.
                        cmd.CommandText = string.Format("SELECT COUNT(*) FROM TrayTagOutput WHERE TrayLevel <> '24' AND TrayNo >= {0} AND TrayNo <= {1}", StartContainer, EndContainer);
                        ContainerCount = (int)cmd.ExecuteScalar();
                    }

                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = conn;

                        // Pieces whose sequence number appears in SequenceRemoved are excluded
                        // before counting.
                        cmd.CommandText = string.Format("SELECT COUNT(*) FROM AddressOutput WHERE SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND SORTLEVEL <> 26 AND TrayNo >= {0} AND TrayNo <= {1}", StartContainer, EndContainer);
                        MailPieceCount = (int)cmd.ExecuteScalar();
                    }

                    // Billing is verified only when updates are enabled and a billing URI came
                    // from PSInputs.mdb. In every other case m_AllGood stays true.
                    if (_settings.Local.UpdateBilling)
                    {
                        dllLog.LogVerbose("Checking Billing Information", "RetrieveFromPSData");

                        if (!string.IsNullOrEmpty(AutomatedBillingURI))
                        {
                            using (OleDbCommand cmd = new OleDbCommand())
                            {
                                cmd.Connection = conn;

                                cmd.CommandText = "SELECT * FROM MailingData";
                                using (OleDbDataReader reader = cmd.ExecuteReader())
                                {

                                    if (reader.HasRows)
                                    {
                                        while (reader.Read())
                                        {
                                            // Only MailingData rows whose Keyword begins with the
                                            // prefix are checked. Other rows are ignored.
                                            if (reader["Keyword"].ToString().StartsWith("JobIDforInstitution"))
                                            {
                                                // Takes the text after the 19-character prefix
                                                // "JobIDforInstitution". "JobIDforInstitutionXYZ"
                                                // yields the service type "XYZ".
                                                string serviceType = reader["Keyword"].ToString().Substring(19);
                                                // KeywordValue must convert to a long, or the
                                                // exception is caught below and the method returns
                                                // false.
                                                long amJobID = Convert.ToInt64(reader["KeywordValue"]);

                                                var update = new Update(serviceType, AutomatedBillingURI);

                                                // A null result skips the checks and moves on to the
                                                // next row.
                                                var jobData = update.VerifyJob(amJobID);
                                                if (jobData != null)
                                                {
                                                    // Item1 of -1 means the job was not found, and -2
                                                    // means the verify call failed, with details taken
                                                    // from LastException. Any other value must equal the
                                                    // ID sent. Each failing case sets the message and
                                                    // leaves the loop at once, so later rows are not
                                                    // checked.
                                                    if (jobData.Item1 == -1L)
                                                    {
                                                        ErrorMessage = "Batch / Job ID (" + amJobID.ToString() + ") was not found in Billing.\n";
                                                        m_AllGood = false;
                                                        break;
                                                    }
                                                    else if (jobData.Item1 == -2L)
                                                    {
                                                        dllLog.LogInformation($"Verify Job - Job Found for JobID:{amJobID.ToString()} Returned JobName:{jobData.Item2} Returned JobDate:{jobData.Item3}", "Verify Billing");

                                                        ErrorMessage = $"Error occured verifying billing job. JobID: {amJobID.ToString()} ERROR: {update.LastException?.ToString()}\n";
                                                        m_AllGood = false;
                                                        break;
                                                    }
                                                    else if (jobData.Item1 != amJobID)
                                                    {
                                                        // With ID 100 sent and 101 returned, this message is
                                                        // set and the batch is rejected.
                                                        ErrorMessage = "Job Id returned (" + jobData.Item1.ToString() + ") does not match Job ID sent (" + amJobID.ToString() + ")";
                                                        m_AllGood = false;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        // A matching ID is only logged, and the loop
                                                        // continues with the next row.
                                                        dllLog.LogInformation($"Verify Job - Job Found for JobID:{amJobID.ToString()} Returned JobName:{jobData.Item2} Returned JobDate:{jobData.Item3}", "Verify Billing");

                                                    }
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An empty MailingData table counts as a failure whenever
                                        // billing verification applies.
                                        ErrorMessage = "No MailingData for Billing found. Billing has been deleted or not submitted for this batch.";
                                        m_AllGood = false;
                                    }

                                }
                            }
                        }
                    }

                    conn.Close();
                    dllLog.LogVerbose("Connection Closed", "RetrieveFromPSData");

                }

                // Runs after the using block has disposed the connection and before the result is
                // returned.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // False only when billing verification failed above. Query errors take the catch
                // path instead.
                return m_AllGood;
            }
            catch (Exception ex)
            {
                // Any OleDb or conversion error lands here with the batch path in the message.
                ErrorMessage = "Error retrieving Batdh Data from " + BatchPath + " Make sure directory and files are accessible. " + Environment.NewLine + ex.Message;
                return false;
            }
            finally
            {
                // Logs the elapsed time whether the method succeeded, failed or threw.
                TimeSpan TransactionTime = DateTime.Now.Subtract(StartTime);


                dllLog.LogVerbose("RetrieveFromPSData :\t" + TransactionTime.Milliseconds.ToString(), "PERFORMANCE");


            }
        }
    }
#pragma warning restore 8618
}
