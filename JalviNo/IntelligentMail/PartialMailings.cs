/*
 * Edits per-mailing segment rows in the eDocsTasks table of an Access database file reached
 * through DBUtilities. AdjusteEDocsSegments shifts segment numbers at or above a starting point by
 * an amount, and ClearEDocsSegments deletes all or chosen segments of a mailing. Both trim the
 * path and the mailing ID, throw if the file is missing, and return without changes if the table
 * is absent. Any error is rethrown as a new Exception whose message is prefixed and which keeps
 * the original as the inner exception.
 */
using System;
using System.Data.OleDb;
using System.IO;
using JalviNo.Data;

namespace JalviNo.IntelligentMail {
    using String = System.String;
    public class PartialMailings {
        #region Adjust Methods

        public static void AdjusteEDocsSegments(string IMDataPath, string jalvinoMailingID, int startingSegment, int amount) {
            try {
                IMDataPath = IMDataPath.Trim();
                if (!File.Exists(IMDataPath)) {
                    throw new FileNotFoundException("IMData database was not found at given path: \"" + IMDataPath + "\".");
                }
                using (OleDbConnection conn = DBUtilities.ConnectAccessDB(IMDataPath, "<db-password>")) {
                    DBUtilities.OpenConnection(conn);
                    // The OLE DB Tables restrictions are catalog, schema, table name and table
                    // type. Only the name is set, so any table called eDocsTasks counts, whatever
                    // its type.
                    String[] tblCriteria = { null, null, "eDocsTasks", null };
                    if (conn.GetSchema("Tables", tblCriteria).Rows.Count == 0) {
                        //If the table doesn't exist skip this step since it won't be used
                        return;
                    }
                    using (OleDbCommand cmd = new OleDbCommand()) {
                        cmd.Connection = conn;
                        // amount and startingSegment are ints written straight into the SQL text.
                        // Only the mailing ID is a parameter, bound by position to the ?, so its
                        // name is not used for matching. Example: amount 2 and startingSegment 5
                        // turn segments 5, 6 and 7 into 7, 8 and 9, while 1 to 4 stay as they are;
                        // a negative amount shifts them down.
                        string sql = "UPDATE eDocsTasks SET SegmentID = SegmentID + {0} WHERE JalviNoMailingID = ? AND SegmentID >= {1} ";
                        cmd.CommandText = String.Format(sql, amount, startingSegment);
                        cmd.Parameters.AddWithValue("@JalviNoMailingID", jalvinoMailingID.Trim());
                        cmd.ExecuteNonQuery();
                    }
                }
            } catch (Exception e) {
                throw new Exception("Error adjusting eDocs Partial Mailing segments: " + e.Message, e);
            }
        }

        #endregion

        #region Clear Methods

        public static void ClearEDocsSegments(string IMDataPath, string jalvinoMailingID) {
            // Passing null rather than an empty array selects the branch that deletes every
            // segment of the mailing.
            PartialMailings.ClearEDocsSegments(IMDataPath, jalvinoMailingID, null);
        }

        public static void ClearEDocsSegments(string IMDataPath, string jalvinoMailingID, int[] segmentIDs) {
            try {
                IMDataPath = IMDataPath.Trim();
                if (!File.Exists(IMDataPath)) {
                    throw new FileNotFoundException("IMData database was not found at given path: \"" + IMDataPath + "\".");
                }
                // A null segment list deletes every segment of the mailing. An empty one returns
                // before the database is opened, so nothing is deleted.
                string[] segments = null;
                if (segmentIDs != null && segmentIDs.Length>0) {
                    segments = new string[segmentIDs.Length];
                    for (int i = 0; i < segmentIDs.Length; i++) {
                        segments[i] = segmentIDs[i].ToString();
                    }
                } else if (segmentIDs != null) {
                    return;
                }
                using (OleDbConnection conn = DBUtilities.ConnectAccessDB(IMDataPath, "<db-password>")) {
                    DBUtilities.OpenConnection(conn);
                    String[] tblCriteria = { null, null, "eDocsTasks", null };
                    if (conn.GetSchema("Tables", tblCriteria).Rows.Count == 0) {
                        //If the table doesn't exist skip this step since it won't be used
                        return;
                    }
                    using (OleDbCommand cmd = new OleDbCommand()) {
                        cmd.Connection = conn;
                        String sql = "DELETE FROM eDocsTasks WHERE JalviNoMailingID = ? {0}";
                        // Example: segmentIDs {3, 7} gives "DELETE FROM eDocsTasks WHERE
                        // JalviNoMailingID = ?  AND SegmentID IN (3,7) ". With null segments the
                        // placeholder is empty, so every row of the mailing goes. Duplicate IDs
                        // only repeat inside the IN list.
                        cmd.CommandText = String.Format(sql, 
                            (segments == null)? String.Empty: String.Format(" AND SegmentID IN ({0}) ",String.Join(",",segments)));
                        cmd.Parameters.AddWithValue("@JalviNoMailingID", jalvinoMailingID.Trim());
                        cmd.ExecuteNonQuery();
                    }

                }
            } catch (Exception e) {
                throw new Exception("Error clearing eDocs segments: " + e.Message, e);
            }
        }

        #endregion
    }
}
