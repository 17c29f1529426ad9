using OBLEREN.Common.FendaVia.Enums;
using OBLEREN.Common.eDocs.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace OBLEREN
{
    public enum SegmentSubmissionStatus
    {
        UNSENT,
        SENT,
        CANCELLED
    }

    public enum MessageGroupStatus
    {
        NotSent = 0,
        Sent = 1,
        Accepted = 2,
        Rejected = 3,
        Error = 4
    }

    /// <summary>
    /// This enum defines whether the Segment has been accepted by the eDocs.
    /// </summary>
    public enum BatchEdocsAccepted
    {
        None,
        Mixed,
        All
    }

    namespace Common.eDocs.Classes
    {
        public class BatchSetting
        {
            public static string DateCreated = "_DateCreated";
            public static string CASSCodeDate = "Address Standardization Complete";
            public static string ArchiveFile = "ArchiveFile";
            public static string BatchCleanupDate = "Batch Cleanup Date";
            public static string BatchName = "BatchName";
            public static string BatchRunCompleteDate = "BatchRunCompleteTimestamp";
            public static string DataCaptureCompleteDate = "Data Capture Complete";
            public static string InsertsCompleteDate = "Inserts Complete";
            public static string MailPieceSpecificationsCompleteDate = "Mailpiece Specifications Complete";
            public static string OutputFormattingCompleteDate = "Output Formatting Complete";
            public static string Path = "Path";
            public static string PresortMailingCompleteDate = "Presort Mailing Complete";
            public static string PrintOrderCompleteDate = "Print Order Complete";
            public static string ProfileName = "ProfileName";
            public static string RunLogCompleteDate = "Run Log Complete";
            public static string SpecialHandlingKeywordsCompleteDate = "Special Handling (Keywords) Complete";
            public static string SpecialHandlingWeightsCompleteDate = "Special Handling (Weights) Complete";
        }
    }

    namespace Common.eDocs.Enums
    {
        /// <summary>
        /// This enum defines the statuses of messages to query the eDocs database for.
        /// </summary>
        public enum TaskStatus : int
        {
            Unsent,
            Accepted,
            Rejected,
            ComeBackLater,
            ComeBackLaterError,
            Error,
            Sending,
            SendingRetry,
            Cancelled
        }

        public enum TaskMessageType : int
        {
            OpenMailingGroup,
            QualificationReportSummaryCreate,
            QualificationReportDetailCreate,
            BundleDetailCreateRequest,
            MailPieceCreate,
            PostageStatementCreate,
            UpdateBilling,
            PostageStatementCancel,
            CloseMailingGroup,
            UpdateBillingCancel
        }

        /// <summary>
        /// The task message types that eDocsTasks is searched by, with the values stored in its
        /// MessageType column (TaskMessageType's). MessageNull stands for no message.
        /// </summary>
        public enum MessageType : int
        {
            MessageNull = -1,
            StatementAccept = TaskMessageType.PostageStatementCreate,
            StatementCancel = TaskMessageType.PostageStatementCancel
        }

        public enum TaskSaveResult : int
        {
            Error,
            Inserted,
            Updated
        }

        public enum RuntimeEnvironment
        {
            Production,
            TEM,
            CAT,
            PREPROD,
            FAKE
        }
    }

    namespace Common.eDocs.Classes
    {
        public class StringTools
        {
            public static string Trunicate(string String, int MaxLength)
            {
                if (String == null)
                    return null;

                if (String.Length > MaxLength)
                {
                    return String.Substring(0, MaxLength);
                }
                else
                {
                    return String;
                }
            }
        }

        public class Maintenance
        {
            /// <summary>
            /// This method clears the MessageContent column of successfully acknowleged Tasks. 
            /// </summary>
            /// <param name="cn">The active connection to eDocs DB.</param>
            public static void ClearXMLFromCompletedTasks(System.Data.OleDb.OleDbConnection cn)
            {
                try
                {
                    using (OleDbCommand cmd = new OleDbCommand("UPDATE eDocsTasks " +
                                                              "SET MessageContent = '' " +
                                                              "WHERE DateCompleted IS NOT NULL", cn))
                    {
                        if (cmd.ExecuteNonQuery() <= 0)
                        {
                            dllLog.LogWarning("Completed message content was not cleared - this could lead to DB size issues.", "ClearXMLFromCompletedTasks()");
                        }
                        else
                        {
                            dllLog.LogInformation("Completed message content cleared", "ClearXMLFromCompletedTasks()");
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error cleaning completed task XML." + Environment.NewLine + ex.Message, ex);
                }
            }
            
            public static void ClearOldUncompletedTasks(System.Data.OleDb.OleDbConnection cn)
            {
                try
                {
                    string sql = "DELETE FROM eDocsTasks " +
                                 "WHERE DateCompleted IS NULL " +
                                 "AND DATEDIFF('d', DateModified, '{0}') > 10 ";
                    using (OleDbCommand cmd = new OleDbCommand(string.Format(sql, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), cn))
                    {
                        if (cmd.ExecuteNonQuery() <= 0)
                        {
                            dllLog.LogWarning("eDocsTasks were not deleted - this could lead to DB size issues.", "ClearOldUncompletedTasks()");
                        }
                        else
                        {
                            dllLog.LogInformation("eDocsTasks were deleted", "ClearOldUncompletedTasks()");
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error clearing abandoned tasks." + Environment.NewLine + ex.Message, ex);
                }
            }

            public static bool UpdateTables(System.Data.OleDb.OleDbConnection cn)
            {
                const string value = "LocalDBPrepUpdate";
                int count = 0;

                try
                {
                    using (OleDbCommand cmd = new OleDbCommand("SELECT Count(SettingValue) FROM Configurations where SETTINGGROUP = 'eDocs' " +
                                                                                                                     "AND SettingKey = 'LocalDBPrepUpdate'", cn))
                    {
                        count = (int)cmd.ExecuteScalar();
                    }

                    if (count < 1)
                    {
                        using (OleDbTransaction trans = cn.BeginTransaction())
                        {
                            RemoveIndex(cn, trans, "eDocsIDs", "PrimaryKey");
                            FixField(cn, trans, "eDocsIDs", "JalviNoMailingID", "INT");
                            FixField(cn, trans, "eDocsIDs", "IDType", "TEXT(50)");
                            ReAddIndex(cn, trans, "eDocsIDs", "PrimaryKey", "JalviNoMailingID, SegmentID, IDType");

                            RemoveIndex(cn, trans, "eDocsTasks", "PrimaryKey");
                            FixField(cn, trans, "eDocsTasks", "JalviNoMailingID", "INT");
                            FixField(cn, trans, "eDocsTasks", "MessageType", "TEXT(50)");
                            FixField(cn, trans, "eDocsTasks", "TaskStatus", "TEXT(50)");
                            FixField(cn, trans, "eDocsTasks", "USPSTrackingID", "TEXT(50)");
                            FixField(cn, trans, "eDocsTasks", "ErrorCode", "TEXT(50)");
                            ReAddIndex(cn, trans, "eDocsTasks", "PrimaryKey", "JalviNoMailingID, SegmentID, TaskID");
                            FixField(cn, trans, "Segments", "JalviNoMailingID", "INT");
                            FixField(cn, trans, "Segments", "SettingName", "TEXT(50)");
                            FixField(cn, trans, "Segments", "SettingValue", "TEXT(255)");

                            string insertSql = "INSERT INTO [Configurations] (SettingGroup, SettingKey, SettingValue) " +
                                            "VALUES ('eDocs', '" + value + "', '";
                            insertSql += DateTime.Now.ToString() + "')";
                            using (OleDbCommand cmd = new OleDbCommand(insertSql, cn, trans))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            try
                            {
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                trans.Rollback();
                                throw new Exception("Error updating column types. " + Environment.NewLine + ex.Message, ex);
                            }
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    if (ex.Message.StartsWith("You attempted to open a database that is already opened exclusively"))
                    {
                        string[] split = ex.Message.Split(' ');
                        throw new Exception("Unable to open the IMData database. It is currently in use by " + split[13] + " on machine " + split[16], ex);
                    }
                    else
                        return false;
                }
            }

            static private void RemoveIndex(OleDbConnection cn, OleDbTransaction trans, string TableName, string IndexName)
            {
                using (OleDbCommand cmd = new OleDbCommand("DROP INDEX [" + IndexName + "] ON [" + TableName + "] ", cn, trans))
                {
                    cmd.ExecuteNonQuery();
                }
            }

            static private void ReAddIndex(OleDbConnection cn, OleDbTransaction trans, string TableName, string IndexName, string FieldsList)
            {
                using (OleDbCommand cmd = new OleDbCommand("CREATE INDEX [" + IndexName + "] ON [" + TableName + "] (" + FieldsList + ") WITH PRIMARY", cn, trans))
                {
                    cmd.ExecuteNonQuery();
                }
            }

            static private void FixField(OleDbConnection cn, OleDbTransaction trans, string TableName, string FieldName, string NewFieldType)
            {
                using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE [" + TableName + "] ADD COLUMN [" + FieldName + "temp] " + NewFieldType, cn, trans))
                {
                    cmd.ExecuteNonQuery();
                }
                using (OleDbCommand cmd = new OleDbCommand("UPDATE [" + TableName + "] SET [" + FieldName + "temp" + "] = [" + FieldName + "]", cn, trans))
                {
                    cmd.ExecuteNonQuery();
                }
                using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE [" + TableName + "] DROP COLUMN [" + FieldName + "] ", cn, trans))
                {
                    cmd.ExecuteNonQuery();
                }
                using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE [" + TableName + "] ADD COLUMN [" + FieldName + "] " + NewFieldType, cn, trans))
                {
                    cmd.ExecuteNonQuery();
                }
                using (OleDbCommand cmd = new OleDbCommand("UPDATE  [" + TableName + "] SET [" + FieldName + "] = [" + FieldName + "temp" + "]", cn, trans))
                {
                    cmd.ExecuteNonQuery();
                }
                using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE [" + TableName + "] DROP COLUMN [" + FieldName + "temp" + "] ", cn, trans))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// This class is a collection of useful utilities for the performance of repetitive low-level tasks such as data manipulation.
        /// </summary>
        public class UtilityMethods
        {
            public static string GZipCompressStringToBase64(string originalString)
            {
                try
                {
                    using (MemoryStream srcMemStream = new MemoryStream(Encoding.Default.GetBytes(originalString)))
                    {
                        using (MemoryStream destMemStream = new MemoryStream())
                        {
                            using (GZipStream gZipStream = new GZipStream(destMemStream, CompressionMode.Compress, true))
                            {
                                srcMemStream.CopyTo(gZipStream);
                            }

                            byte[] dataByteArray = new byte[destMemStream.Length];
                            destMemStream.Position = 0;
                            destMemStream.Read(dataByteArray, 0, dataByteArray.Length);
                            return Convert.ToBase64String(dataByteArray);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error compressing string to Base64 data: " + ex.Message);
                }
            }
            public static string GZipDecompressBase64ToString(string base64String)
            {
                try
                {
                    using (MemoryStream srcMemStream = new MemoryStream(Convert.FromBase64String(base64String)))
                    {
                        using (MemoryStream destMemStream = new MemoryStream())
                        {
                            using (GZipStream gZipStream = new GZipStream(srcMemStream, CompressionMode.Decompress, true))
                            {
                                gZipStream.CopyTo(destMemStream);
                            }

                            byte[] dataByteArray = new byte[destMemStream.Length];
                            destMemStream.Position = 0;
                            destMemStream.Read(dataByteArray, 0, dataByteArray.Length);
                            return Encoding.Default.GetString(dataByteArray);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error decompressing Base64 data to string: " + ex.Message);
                }
            }
        }


        public class MeteredRateGroup
        {
            public MeteredRateGroup(string versionID, int count)
            {
                VersionID = versionID;
                Count = count;
            }

            public string VersionID = string.Empty;
            public int Count;
        }
    }

    namespace Common.FendaVia.Enums
    {
        /// <summary>
        /// This enus defines the types of sort levels used by the presorting functions.
        /// </summary>
        public enum PresortSortLevel
        {
            eFCAutoLtr = 0,
            eFCMachLtr = 1,
            eFCNonMachLtr = 2,
            eFCAutoFltPkg = 3,
            eFCAutoFltTray = 4,
            eFCPrsrtFlt = 5,
            eFCCoTrayFlt = 6,
            eSTDAutoLtr = 7,
            eSTDMachLtr = 8,
            eSTDNonMachLtr = 9,
            eSTDECRAutoLtr = 10,
            eSTDECRLtr = 11,
            eSTDAutoFlt = 12,
            eSTDPrsrtFlt = 13,
            eSTDECRFlt = 14,
            eSTDCoSackFlt = 15,
            eSTDPallet_LtrTray = 16,
            eSTDPalletFlt_Bundles = 17,
            ePERCRLtr = 18,
            ePERCRFlt = 19,
            ePERAutoLtr = 20,
            ePERAutoFlt = 21,
            ePERPrsrtLtr = 22,
            ePERPrsrtFlt = 23,
            ePERCoSackFlt = 24,
            eFCSingleLtr = 25,
            eExclude = 26,
            ePERPalletFlt_Bundles = 27,
            ePERPalletFlt_Bundles_SCF = 28,
            eSTDPalletFlt_Bundles_SCF = 29,
            eSTDPalletFlt_Bundles_BMC = 30,
            eFCSingleFlat = 31,
            ePERPalletFlt_Bundles_ADC = 32,
            eSTDECRLtr3ozLess = 33,
            eFCPalletLtrTrays = 34
        }

        /// <summary>
        /// This enum defines the permit types used by the class and presort functions.
        /// </summary>
        public enum PermitType : int
        {
            PermitImprint = 0,
            MeteredTape = 1,
            PrecancelledStamps = 2,
            BusinessReply = 3,
            Periodicals = 4,
            Ghost = 5,
            OMASImprint = 6,
            OMASMetered = 7,
            PendingPeriodicals = 8,
            PartialPermitImprint = 9
        }

        /// <summary>
        /// This enum defines the types of container levels.
        /// </summary>
        public enum EContainerLevel : int
        {
            /// <summary>
            /// Firm level
            /// </summary>
            ectr_FIRM = 0,

            /// <summary>
            /// Carrier level
            /// </summary>
            ectr_CRD = 1,

            /// <summary>
            /// CR Scheme with Merged 5-Digit Bundle destination
            /// </summary>
            ectr_5DGSch_Merged = 2,

            /// <summary>
            /// CR 5-Digit Scheme level
            /// </summary>
            ectr_CR5Sch = 3,

            /// <summary>
            /// 5-Digit level with Merged 5-Digit
            /// </summary>
            ectr_5DG_Merged = 4,

            /// <summary>
            /// CR 5-Digit Carrier Route level
            /// </summary>
            ectr_CR5 = 5,

            /// <summary>
            /// CR 3-Digit Carrier Route level
            /// </summary>
            ectr_CR3 = 6,

            /// <summary>
            /// 5-Digit Scheme level
            /// </summary>
            ectr_5DGSch = 7,

            /// <summary>
            /// 5-Digit level
            /// </summary>
            ectr_5DG = 8,

            /// <summary>
            /// 5-Digit Metro level
            /// </summary>
            ectr_5DGMetro = 9,

            /// <summary>
            /// 3-Digit scheme level
            /// </summary>
            ectr_3DGSch = 10,

            /// <summary>
            /// 3-Digit level
            /// </summary>
            ectr_3DG = 11,

            /// <summary>
            /// 3-digit local level
            /// </summary>
            ectr_3DGLocal = 12,

            /// <summary>
            /// 3-digit state local level
            /// </summary>
            ectr_3DGSLocal = 13,

            /// <summary>
            /// SCF level
            /// </summary>
            ectr_SCF = 14,

            /// <summary>
            /// SCF entry level
            /// </summary>
            ectr_SCFEntry = 15,

            /// <summary>
            /// ASF level
            /// </summary>
            ectr_ASF = 16,

            /// <summary>
            /// ADC level
            /// </summary>
            ectr_ADC = 17,

            /// <summary>
            /// AADC level
            /// </summary>
            ectr_AADC = 18,

            /// <summary>
            /// Bundle mail container level
            /// </summary>
            ectr_BMC = 19,

            /// <summary>
            /// MADC level
            /// </summary>
            ectr_MADC = 20,

            /// <summary>
            /// MAAD level
            /// </summary>
            ectr_MAAD = 21,

            /// <summary>
            /// MBMC level
            /// </summary>
            ectr_MBMC = 22,

            /// <summary>
            /// Single level
            /// </summary>
            ectr_Single = 23,

            /// <summary>
            /// Exclude level
            /// </summary>
            ectr_Exclude = 24,

            /// <summary>
            /// OMX level
            /// </summary>
            ectr_OMX = 25,

            /// <summary>
            /// Parcel SCF level
            /// </summary>
            ectr_PSCF = 26,

            /// <summary>
            /// Parecl Bundle mail container level
            /// </summary>
            ectr_PBMC = 27,

            /// <summary>
            /// Parcel ADC level
            /// </summary>
            ectr_PADC = 28,

            /// <summary>
            /// FSS_SP level
            /// </summary>
            ectr_FSS_SP = 29,

            /// <summary>
            /// FSS_FS level.
            /// </summary>
            ectr_FSS_FS = 30,

            /// <summary>
            /// AADCLocal
            /// </summary>
            ectr_AADCLocal = 31,
        }

        /// <summary>
        /// This enum defines the bundling levels codes in barcodes.
        /// </summary>
        public enum EBundleLevel_K : int
        {
            /// <summary>
            /// 5D G/3D Reduced Overflow
            /// </summary>
            ebdl_K_5DG_From_5DG_ReducedOverflow = 70,

            /// <summary>
            /// 5D G/SCF Reduced Overflow
            /// </summary>
            ebdl_K_5DG_From_3DG_ReducedOverflow = 80,

            /// <summary>
            /// 3D G/SCF Reduced Overflow
            /// </summary>
            ebdl_K_3DG_From_3DG_ReducedOverflow = 81,

            /// <summary>
            /// 5D G/ADC Reduced Overflow
            /// </summary>
            ebdl_K_5DG_From_ADC_ReducedOverflow = 90,

            /// <summary>
            /// 3D G/ADC Reduced Overflow
            /// </summary>
            ebdl_K_3DG_From_ADC_ReducedOverflow = 91,

            /// <summary>
            /// ADC/ADC Reduced Overflow
            /// </summary>
            ebdl_K_ADC_From_ADC_ReducedOverflow = 92,

            /// <summary>
            /// Unknown bundle level.
            /// </summary>
            ebdl_K_Unknown = 100,

            /// <summary>
            /// FIRM level
            /// </summary>
            ebdl_K_FIRM = 110,

            /// <summary>
            /// First-Class CR or Carrier Route sorts
            /// </summary>
            ebdl_K_CR = 120,

            /// <summary>
            /// Non-auto eligible letter/Flat CR 5-Dig
            /// </summary>
            ebdl_K_FSSSch_Auto = 127,

            /// <summary>
            /// Non-auto eligible letter/Flat CR 5-Dig from 5D
            /// </summary>
            ebdl_K_FSSSch_NonAuto = 128,

            /// <summary>
            /// CR Schemes sorts
            /// </summary>
            ebdl_K_5DGSch = 130,

            /// <summary>
            /// CR AFSM Schemes sorts
            /// </summary>
            ebdl_K_5DGSch_AFSM = 140,

            /// <summary>
            /// CR UFSM Schemes sorts
            /// </summary>
            ebdl_K_5DGSch_UFSM = 150,

            /// <summary>
            /// Auto Level
            /// </summary>
            ebdl_K_5DG_Auto = 160,

            /// <summary>
            /// AFSM
            /// </summary>
            ebdl_K_5DG_Auto_AFSM = 170,

            /// <summary>
            /// UFSM
            /// </summary>
            ebdl_K_5DG_Auto_UFSM = 180,

            /// <summary>
            /// Non-Auto Level
            /// </summary>
            ebdl_K_5DG_NonAuto = 190,

            /// <summary>
            /// 5D Merged
            /// </summary>
            ebdl_K_5DGSch_Merged = 200,

            /// <summary>
            /// 5-Digit Merged
            /// </summary>
            ebdl_K_5DG_Merged = 210,

            /// <summary>
            /// 3-Digit Schemes
            /// </summary>
            ebdl_K_3DGSch = 220,

            /// <summary>
            /// AFSM Schemes
            /// </summary>
            ebdl_K_3DGSch_AFSM = 230,

            /// <summary>
            /// UFSM Schemes
            /// </summary>
            ebdl_K_3DGSch_UFSM = 240,

            /// <summary>
            /// 3-Digit Local Groups
            /// </summary>
            ebdl_K_3GDSch_Group_Obsolete = 245,

            /// <summary>
            /// 3-Digit Local Schemes
            /// </summary>
            ebdl_K_3DGSch_Local = 247,

            /// <summary>
            /// 3-Digit Auto levels
            /// </summary>
            ebdl_K_3DG_Auto = 250,

            /// <summary>
            /// AFSM
            /// </summary>
            ebdl_K_3DG_Auto_AFSM = 260,

            /// <summary>
            /// UFSM
            /// </summary>
            ebdl_K_3DG_Auto_UFSM = 270,

            /// <summary>
            /// 3-Digit Groups/Full Service Obsolete.
            /// </summary>
            ebdl_K_3DG_Group_Obsolete = 280,

            /// <summary>
            /// 3-Digit Non-Auto Level
            /// </summary>
            ebdl_K_3DG_NonAuto = 290,

            /// <summary>
            /// 3-Digit Local Auto levels
            /// </summary>
            ebdl_K_3DGLocal_Auto = 300,

            /// <summary>
            /// AFSM
            /// </summary>
            ebdl_K_3DGLocal_Auto_AFSM = 310,

            /// <summary>
            /// UFSM
            /// </summary>
            ebdl_K_3DGLocal_Auto_UFSM = 320,

            /// <summary>
            /// 3-Digit Merged 5-Digit
            /// </summary>
            ebdl_K_3DGLocal_NonAuto = 330,

            /// <summary>
            /// 3-Digit Merged 5-Digit Schemes
            /// </summary>
            ebdl_K_3DGSch_Group = 333,

            /// <summary>
            /// 3-Digit Merged 5-Digit
            /// </summary>
            ebdl_K_3DG_Group = 337,

            /// <summary>
            /// SCF
            /// </summary>
            ebdl_K_SCF = 340,

            /// <summary>
            /// ADC Auto levels
            /// </summary>
            ebdl_K_ADC_Auto = 350,

            /// <summary>
            /// AFSM
            /// </summary>
            ebdl_K_ADC_Auto_AFSM = 360,

            /// <summary>
            /// UFSM
            /// </summary>
            ebdl_K_ADC_Auto_UFSM = 370,

            /// <summary>
            /// ADC Groups
            /// </summary>
            ebdl_K_ADC_Group = 390,

            /// <summary>
            /// ADC Non-Auto Level
            /// </summary>
            ebdl_K_ADC_NonAuto = 400,

            /// <summary>
            /// AADC Reduced Overflow
            /// </summary>
            ebdl_K_AADC_ReducedOverflow = 409,

            /// <summary>
            /// AADC
            /// </summary>
            ebdl_K_AADC = 410,

            /// <summary>
            /// OFSM Auto
            /// </summary>
            ebdl_K_OMX_Auto_AFSM = 420,

            /// <summary>
            /// OFSM UFSM
            /// </summary>
            ebdl_K_OMX_Auto_UFSM = 430,

            /// <summary>
            /// OFSM Non Auto
            /// </summary>
            ebdl_K_OMX_NonAuto = 440,

            /// <summary>
            /// MADC Auto
            /// </summary>
            ebdl_K_MADC_Auto = 450,

            /// <summary>
            /// MADC AFSM
            /// </summary>
            ebdl_K_MADC_Auto_AFSM = 460,

            /// <summary>
            /// MADC UFSM
            /// </summary>
            ebdl_K_MADC_Auto_UFSM = 470,

            /// <summary>
            /// MADC Non Auto
            /// </summary>
            ebdl_K_MADC_NonAuto = 480,

            /// <summary>
            /// MAAD
            /// </summary>
            ebdl_K_MAAD = 490,

            /// <summary>
            /// Single
            /// </summary>
            ebdl_K_Single = 500,

            /// <summary>
            /// Exclude
            /// </summary>
            ebdl_K_Exclude = 510
        }

        /// <summary>
        /// This enum defines the types of move updates defined by USPS.
        /// </summary>
        public enum MoveUpdateType : int
        {
            /// <summary>
            /// Services the ancillary endoresement only.
            /// </summary>
            AncillaryEndorsement,

            /// <summary>
            /// Services the IEWK specification.
            /// </summary>
            FASTForward,

            /// <summary>
            /// Move update is based on predefined NCOA Link file matching.
            /// </summary>
            NCOALink,

            /// <summary>
            /// Move update is based on the ACS return service.
            /// </summary>
            ACS,

            /// <summary>
            /// Move update via CASS using Alt-Mt lookups.
            /// </summary>
            AlternativeMethod,

            /// <summary>
            /// Move update via a combiantion of the previously defined methods.
            /// </summary>
            Multiple
        }

        /// <summary>
        /// This enum defines the presort methods.
        /// </summary>
        public enum PresortSize : int
        {
            /// <summary>
            /// Postcard presorting
            /// </summary>
            Postcard,

            /// <summary>
            /// Letter presorting
            /// </summary>
            Letter,

            /// <summary>
            /// Flat presorting
            /// </summary>
            Flat,

            /// <summary>
            /// Letter and Flat presorting
            /// </summary>
            LetterAndFlat,
        }

        public enum ChangeConfirmServiceType
        {
            /// <summary>
            /// No change confirm service
            /// </summary>
            None,

            /// <summary>
            /// 1CODE ACS Service
            /// </summary>
            OneCodeACS,

            /// <summary>
            /// 1CODE Change Of Address Service
            /// </summary>
            OneCodeConfirm,

            /// <summary>
            /// 1 Code with ACS Service
            /// </summary>
            OneCodeACS_withConfirm,

            /// <summary>
            /// Traditional ACS
            /// </summary>
            TraditionalACS,

            /// <summary>
            /// Traditional with Confirm
            /// </summary>
            TraditionalACS_withConfirm
        }
    }
}

namespace USPSMailing
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.SerializableAttribute()]
    public enum BRMFeeType {
    
        /// <remarks/>
        A,
        
        /// <remarks/>
        AM,
        
        /// <remarks/>
        MW,
        
        /// <remarks/>
        Q,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.SerializableAttribute()]
    public enum BRMType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ContainerManifestCreate_262CompletedEventHandler(object sender, ContainerManifestCreate_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ContainerManifestUpdate_262CompletedEventHandler(object sender, ContainerManifestUpdate_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.SerializableAttribute()]
    public enum DMLTypeType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.SerializableAttribute()]
    public enum IDType {
        
        /// <remarks/>
        DriversLicense,
        
        /// <remarks/>
        EmployeeID,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void EndCombinedMailing_262CompletedEventHandler(object sender, EndCombinedMailing_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void BundleDetailCancel_262CompletedEventHandler(object sender, BundleDetailCancel_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void BundleDetailCreate_262CompletedEventHandler(object sender, BundleDetailCreate_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void BeginCombinedMailing_262CompletedEventHandler(object sender, BeginCombinedMailing_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ConsolidatedPeriodicalStatementCreate_262CompletedEventHandler(object sender, ConsolidatedPeriodicalStatementCreate_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void CloseMailingGroup_262CompletedEventHandler(object sender, CloseMailingGroup_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ContainerUpdate_262CompletedEventHandler(object sender, ContainerUpdate_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ContainerManifestCancel_262CompletedEventHandler(object sender, ContainerManifestCancel_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ContainerBundleReportQuery_262CompletedEventHandler(object sender, ContainerBundleReportQuery_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ContainerBundleReportCreate_262CompletedEventHandler(object sender, ContainerBundleReportCreate_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void ContainerBundleReportCancel_262CompletedEventHandler(object sender, ContainerBundleReportCancel_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void CustomerMailReportCreate_262CompletedEventHandler(object sender, CustomerMailReportCreate_262CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType {
        
        /// <remarks/>
        IMcb,
        
        /// <remarks/>
        IMpb,
        
        /// <remarks/>
        IMtb,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        IMcb,
        
        /// <remarks/>
        IMpb,
        
        /// <remarks/>
        IMtb,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType3 {
        
        /// <remarks/>
        IMcb,
        
        /// <remarks/>
        IMpb,
        
        /// <remarks/>
        IMtb,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        MID6,
        
        /// <remarks/>
        MID9,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType4 {
        
        /// <remarks/>
        MailOwnerMID6,
        
        /// <remarks/>
        MailOwnerMID9,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType5 {
        
        /// <remarks/>
        MailerID6,
        
        /// <remarks/>
        MailerID9,
    }
}
