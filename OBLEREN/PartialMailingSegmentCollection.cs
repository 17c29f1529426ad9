/*
 * Keeps the segments of one batch as a list loaded from the PartialMailingSegments table in the
 * batch's PSData.mdb. Load reads each row into a SegmentData and keeps those whose own
 * LoadFromEverywhere succeeds. If the table exists but nothing was kept, ResetSegments rewrites
 * the table as one segment covering every tray, and Load reads it again. Static helpers check for
 * the table, rebuild it and test for reduced overflow pieces, using either a batch path or an
 * already open connection. Failures are rethrown, wrapped with a message naming the step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using OBLEREN.Data;

namespace OBLEREN
{
	/// <summary>
	/// Contains a collection of SegmentData and includes the methods needed tocollect the information.
	/// </summary>
	public class PartialMailingSegmentCollection : List<SegmentData>
	{
		/// <summary>
		/// Password passed to every Access connection opened in this class.
		/// </summary>
		const string dbPassword = "<db-password>";

		#region "Load"

		/// <summary>
		/// Loads all available segments for a given batch
		/// </summary>
		/// <param name="ParentBatch"></param>
		/// <returns>Returns TRUE if any segments were found and loaded</returns>
		public bool Load(BatchData ParentBatch)
		{
			DateTime startTimer = DateTime.Now;

			try
			{
				// A false result here means the PartialMailingSegments table is missing, so Load
				// returns false without resetting anything.
				if (LoadSegmentsFromEverywhere(ParentBatch))
				{
					//If no segments were found in the above methods, update the segments using the generic method which 
					//calculates segments algorithmically as opposed to based on reports or a config database.
					if (Count == 0)
					{
						// The reset only runs when the mailing is not letter-and-flat or has no
						// flat trays. A letter-and-flat mailing with flat trays is not collapsed
						// into one all-tray segment; it throws instead.
						if (ParentBatch.MailingSize != Common.FendaVia.Enums.PresortSize.LetterAndFlat || !HaveFlatContainers(ParentBatch))
						{
							dllLog.LogVerbose("Resetting Segments", "Load");
							ResetSegments(ParentBatch.BatchPath);
							// The result of this second load is not checked, so Load returns true
							// even if the list is still empty.
							LoadSegmentsFromEverywhere(ParentBatch);
						}
						else
						{
							dllLog.LogVerbose("Mailing Size: " + ParentBatch.MailingSize.ToString() + " and has flat containers", "Load");
							throw new Exception("Unable to load Letter & Flat segments from: " + ParentBatch.BatchPath);
						}

					}
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				// On any failure the list is emptied so callers are not left with a partial load.
				// Failures from LoadSegmentsFromEverywhere arrive already wrapped, so their
				// message gains a second prefix.
				this.Clear();
				throw (new Exception("Error loading Partial Mailing segments(Batch Path)." + Environment.NewLine + ex.Message, ex));
			}
			finally
			{
				TimeSpan elapsed = DateTime.Now.Subtract(startTimer);
				dllLog.LogVerbose("Segments.Load :\t" + elapsed.Milliseconds.ToString(), "PERFORMANCE");
			}
		}


		/// <summary>
		/// Checks whether the batch contains any flat trays
		/// </summary>
		/// <param name="ParentBatch"></param>
		/// <returns></returns>
		private bool HaveFlatContainers(BatchData ParentBatch)
		{
			string BatchDBAccessPath = Path.Combine(ParentBatch.BatchPath, "PSData.mdb");

			bool bRetVal = true;
			// Counts trays with TraySize 3. The result is true only when the count is above zero,
			// and false when it is zero or the query returns null.
			string SQL = "SELECT COUNT(TrayNo) FROM TrayTagOutput WHERE TraySize = 3";
			object val = null;

			using (OleDbConnection conBatchData = DBUtilities.ConnectAccessDB(BatchDBAccessPath, dbPassword))
			{
				DBUtilities.OpenConnection(conBatchData, 10);

				using (OleDbCommand cmd = new OleDbCommand(SQL, conBatchData))
				{
					val = cmd.ExecuteScalar();

					if (val != null)
					{
						if (int.Parse(val.ToString()) > 0)
							{bRetVal = true;}
						else
						{
							dllLog.LogVerbose("Flat Container Count is 0. return false", "HaveFlatContainers");
							bRetVal = false;
						}
					}
					else
					{
						dllLog.LogVerbose("Flat Container Count is null. return false", "HaveFlatContainers");
						bRetVal = false;
					}
				}
			}
			return bRetVal;
		}

		/// <summary>
		/// Returns false and leaves the list untouched when the table is missing. Otherwise it
		/// replaces the list with the segments read in SegmentID order, and returns true even if
		/// none were kept.
		/// </summary>
		private bool LoadSegmentsFromEverywhere(BatchData ParentBatch)
		{
			DateTime startTimer = DateTime.Now;

			try
			{
				if (PartialMailingSegmentsTableExists(ParentBatch.BatchPath))
				{
					string BatchDBAccessPath = Path.Combine(ParentBatch.BatchPath, "PSData.mdb");
					using (OleDbConnection conBatchData = DBUtilities.ConnectAccessDB(BatchDBAccessPath, dbPassword))
					{
						DBUtilities.OpenConnection(conBatchData, 10);

						using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM PartialMailingSegments ORDER BY SegmentID ASC", conBatchData))
						{
							using (OleDbDataReader rdr = cmd.ExecuteReader())
							{
								// Cleared here so each call replaces the current segments instead
								// of appending to them.
								this.Clear();
								while (rdr.Read())
								{
									// Direct unboxing to int needs these columns to hold 32-bit
									// integers; any other stored type, or a NULL, throws
									// InvalidCastException.
									int segmentId = (int)rdr["SegmentID"];
									int startCont = (int)rdr["StartContainerID"];
									int endCont = (int)rdr["EndContainerID"];

									SegmentData sd = new SegmentData(ParentBatch, segmentId);
									sd.SegmentID = segmentId;
									sd.ContainerStart = startCont;
									sd.ContainerEnd = endCont;
									// A NULL date becomes a null DateTime? instead of failing on
									// the cast.
									sd.eDocsProcessedDate = rdr["eDocsProcessedDate"].GetType() == typeof(DBNull) ? (DateTime?)null: (DateTime?)rdr["eDocsProcessedDate"];

									// The same open connection is passed on, and a segment whose
									// own load fails is skipped without stopping the loop.
									if (sd.LoadFromEverywhere(conBatchData))
									{
										this.Add(sd);
									}

								}
							}
						}
					}
					return true;
				}
				else
				{
					return false;
				}
				
			}
			catch (Exception ex)
			{
				this.Clear();
				throw (new Exception("Error loading Partial Mailing segments(Batch Path)." + Environment.NewLine + ex.Message, ex));
			}
			finally
			{
				TimeSpan elapsed = DateTime.Now.Subtract(startTimer);
				dllLog.LogVerbose("LoadSegmentsFromEverywhere :\t" + elapsed.Milliseconds.ToString(), "PERFORMANCE");
			}
		}

		#endregion 

		/// <summary>
		/// Finds a specific SegmentData object by its SegmentId
		/// </summary>
		/// <param name="segmentID"></param>
		/// <returns></returns>
		public SegmentData FindBySegmentID(int segmentID)
		{
			// Linear search that returns the first segment with this ID, or null when none
			// matches.
			foreach (SegmentData sd in this)
			{
				if (sd.SegmentID == segmentID)
					{ return sd; }
			}
			return null;
		}

		public SegmentData FindBySegmentID(string segmentID)
		{
			// Text that is not a whole number returns null, the same as an ID that is not found.
			if (int.TryParse(segmentID, out int result)) // Safely parse the int
			{
				return FindBySegmentID(result);
			}
			return null; // Handle invalid input gracefully
		}

		#region "ResetSegments"

		/// <summary>
		/// Drops and recreates the PartialMailingSegments, technically "resetting" it to defaults
		/// </summary>
		/// <param name="batchPath"></param>
		/// <returns></returns>
		public static bool ResetSegments(string batchPath)
		{
			// Opens its own connection to the batch's PSData.mdb, which is disposed once the reset
			// finishes.
			string BatchDBAccessPath = Path.Combine(batchPath, "PSData.mdb");
			using (OleDbConnection cnBatchData = DBUtilities.ConnectAccessDB(BatchDBAccessPath, dbPassword))
			{
				DBUtilities.OpenConnection(cnBatchData, 10);
				return ResetSegments(cnBatchData);
			}
		}

		/// <summary>
		/// Drops and recreates the PartialMailingSegments, technically "resetting" it to defaults
		/// </summary>
		/// <param name="cnBatchData"></param>
		/// <returns></returns>
		public static bool ResetSegments(OleDbConnection cnBatchData)
		{
			//see if the table exists
			if (!PartialMailingSegmentsTableExists(cnBatchData))
			{
				// A missing table is reported as false without touching any data.
				return false;
			}

			try
			{

				int trayCount = 0;
				int startTray = 0;
				int endTray = 32000;


				//Create the variables
				string tableName = "PartialMailingSegments";
				string deleteSQL = string.Format(@"DELETE FROM {0}", tableName);
				string insertSQL = @"INSERT INTO 
										{0} 
										(SegmentID, StartContainerID, EndContainerID, ReportsPrintedDate, eDocsProcessedDate, HasReducedOverflowPieces)
										VALUES
										({1}, {2}, {3}, {4}, {5}, {6})";

				//Get containerCount, first container and last container
				using (OleDbCommand cmd = new OleDbCommand(@"SELECT * FROM TrayTagOutput WHERE TrayLevel <> '24' ORDER BY TrayNo ASC ", cnBatchData))
				{
					using (OleDbDataReader rdr = cmd.ExecuteReader())
					{
						if (rdr.HasRows)
						{
							rdr.Read();
							// TrayNo is unboxed as short, so the column must hold 16-bit integers.
							startTray = (short)rdr["TrayNo"];
							endTray = startTray;
							trayCount++;

							while (rdr.Read())
							{
								endTray = (short)rdr["TrayNo"];
								trayCount++;
							}
						}
					}

					//	Execute the commands
					cmd.CommandText = deleteSQL;
					// All existing segment rows are deleted before the tray count is checked, so
					// with no trays the table is left empty when the exception below is thrown.
					cmd.ExecuteNonQuery();

					if (trayCount > 0)
					{
						// Writes a single segment, ID 1, spanning the first to the last tray, with
						// both dates NULL and the reduced-overflow flag set to YES or NO.
						cmd.CommandText = string.Format(insertSQL, tableName, 1, startTray, endTray, "NULL", "NULL", BatchHasReducedOverflowPieces(cnBatchData) ? "YES": "NO");

						cmd.ExecuteNonQuery();
					}
					else
					{
						throw (new Exception("Error: No containers in TrayTagOutput for mailing." + Environment.NewLine + cnBatchData.DataSource));
					}

				}
				return true;
			}
			catch (Exception ex)
			{
				throw (new Exception("Error resetting Partial Mailing segments." + Environment.NewLine + ex.Message, ex));
			}
		}

		public static bool BatchHasReducedOverflowPieces(OleDbConnection cnBatchData)
		{

			// Counts address rows whose bundle level and tray level fall in either of the two
			// listed combinations; any match makes the method return true.
			string _hasROSQL =
				"SELECT   COUNT(*) FROM    AddressOutput WHERE    (BundleLevel IN (130, 140, 150, 160, 170, 180, 190, 200, 210) \t  AND    TrayLevel IN ('6', '10', '11', '12', '13')) \t  OR    (BundleLevel IN (220, 230, 240, 245, 247, 250, 260, 270, 280, 290, 300, 310, 320, 330) \t  AND    TrayLevel NOT IN ('2', '3', '4', '6', '7', '8', '9', '6', '10', '11', '12', '13')) "; 
			try
			{
				using (OleDbCommand cmdPieceMove = new OleDbCommand(_hasROSQL, cnBatchData))
				{
					// The ExecuteScalar result is unboxed directly to int, which matches the
					// integer that COUNT(*) returns here.
					return (int)cmdPieceMove.ExecuteScalar() > 0;
				}
			}
			catch (Exception ex)
			{
				throw (new Exception("Error determining mailing contains pieces relocated due to reduced overflow trays." + Environment.NewLine + ex.Message));
			}
		}

		#endregion

		public bool BatchHasSegmentsinIMData(string IMDBPath, string JalviNoMailingID)
		{
			try
			{
				using (OleDbConnection conIMData = DBUtilities.ConnectIMData_AccessDB(IMDBPath, dbPassword))
				{
					DBUtilities.OpenConnection(conIMData, 10);

					// OleDb binds parameters by their position at the ? marker; the name given
					// when adding the parameter is not used for matching.
					using (OleDbCommand cmdSegment = new OleDbCommand("SELECT COUNT(*) FROM [SEGMENTS] WHERE JalviNoMailingID = ?", conIMData))
					{
						cmdSegment.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID;
						return ((int)cmdSegment.ExecuteScalar() > 0);
					}
				}
			}
			catch (OleDbException ex) 
			{
				throw (new Exception("Error checking for Segments in IMData." + Environment.NewLine + ex.Message, ex));
			}
		}

		#region "PartialMailingSegmentsTableExists"

		public static bool PartialMailingSegmentsTableExists(OleDbConnection cnBatchData)
		{
			// The four restriction slots are catalog, schema, table name and table type. Only the
			// name is set, so exactly one matching row means the table exists.
			string[] restrictions = new string[4];
			restrictions[2] = "PartialMailingSegments";
			using (DataTable dtTable = cnBatchData.GetSchema("Tables", restrictions))
			{
				return (dtTable.Rows.Count == 1);
			}
		}

		public static bool PartialMailingSegmentsTableExists(string batchPath)
		{
			try
			{
				bool TableExists = false;

				dllLog.LogVerbose("PartialMailingTable Check", "PartialMailingSegmentsTableExists");
				string[] restrictions = new string[4];
				restrictions[2] = "PartialMailingSegments";
				// Opens and closes its own connection, so callers need no open connection; the
				// wrapped exception keeps the original as its inner exception.
				using (OleDbConnection cnBatchData = DBUtilities.ConnectAccessDB(Path.Combine(batchPath, "PSData.mdb"), dbPassword))
				{
					DBUtilities.OpenConnection(cnBatchData, 10);
					
					dllLog.LogVerbose("PartialMailingTable Check Connection Open", "PartialMailingSegmentsTableExists");
					using (DataTable dtTable = cnBatchData.GetSchema("Tables", restrictions))
					{
						dllLog.LogVerbose("PartialMailingTable Check GetSchema Complete", "PartialMailingSegmentsTableExists");
						TableExists =(dtTable.Rows.Count == 1);
						dllLog.LogVerbose("PartialMailingTable Check TableExists Complete", "PartialMailingSegmentsTableExists");
					}
					cnBatchData.Close();
					dllLog.LogVerbose("PartialMailingTable Check Connection Close", "PartialMailingSegmentsTableExists");
				}
				return TableExists;
			}
			catch (Exception ex)
			{
				throw (new Exception("Error checking for the existance of PartialMailingSegments table." + Environment.NewLine + ex.Message, ex));
			}
		}

		#endregion
	}
}
