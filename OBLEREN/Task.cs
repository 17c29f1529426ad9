/*
 * Builds an in-memory task record from one database row, either a DataTable row or the current
 * record of an open data reader, and saves it back through DBUtilities. Both loading constructors
 * read the same fifteen columns and skip any that hold DBNull. If IsCompressed came back true,
 * they then replace MessageContent with the result of UtilityMethods.GZipDecompressBase64ToString.
 * Save hands the object and a caller-supplied OleDbConnection to DBUtilities.SaveTask.
 */
using OBLEREN.Common.eDocs.Classes;
using OBLEREN.Common.eDocs.Enums;
using OBLEREN.Data;
using System;
using System.Data;
using System.Data.OleDb;

namespace OBLEREN
{
	public class Task
	{
		/// <summary>
		/// Leaves every property at its type default: null strings, zero numbers and enums,
		/// DateTime.MinValue and false.
		/// </summary>
		public Task()
		{
		}

		/// <summary>
		/// Every column named here must exist in the row's table, or the indexer throws. A DBNull
		/// column leaves its property at the default, so a null DateCompleted stays
		/// DateTime.MinValue. The casts unbox, so each column must hold exactly the cast type, such
		/// as Int32 for SegmentID and Boolean for IsCompressed, or an InvalidCastException is
		/// thrown.
		/// </summary>
		public Task(DataRow Row)
		{
			if (Row["JalviNoMailingID"] != System.DBNull.Value)
			{
				this.JalviNoMailingID = (string)Row["JalviNoMailingID"];
			}
			if (Row["SegmentID"] != System.DBNull.Value)
			{
				this.SegmentID = (int)Row["SegmentID"];
			}
			if (Row["TaskID"] != System.DBNull.Value)
			{
				this.TaskID = (int)Row["TaskID"];
			}
			if (Row["TaskDescription"] != System.DBNull.Value)
			{
				this.TaskDescription = (string)Row["TaskDescription"];
			}
			if (Row["MessageType"] != System.DBNull.Value)
			{
				// Unboxing to the enum works only when the stored value has the enum's underlying
				// type; a number with no matching member is kept as is.
				this.MessageType = (OBLEREN.Common.eDocs.Enums.TaskMessageType)Row["MessageType"];
			}
			if (Row["MessageContent"] != System.DBNull.Value)
			{
				this.MessageContent = (string)Row["MessageContent"];
			}
			if (Row["TaskStatus"] != System.DBNull.Value)
			{
				this.TaskStatus = (OBLEREN.Common.eDocs.Enums.TaskStatus)Row["TaskStatus"];
			}
			if (Row["USPSTrackingID"] != System.DBNull.Value)
			{
				this.USPSTrackingID = (string)Row["USPSTrackingID"];
			}
			if (Row["USPSTrackingIDRetries"] != System.DBNull.Value)
			{
				this.USPSTrackingIDRetries = (int)Row["USPSTrackingIDRetries"];
			}
			if (Row["ErrorCode"] != System.DBNull.Value)
			{
				this.ErrorCode = (string)Row["ErrorCode"];
			}
			if (Row["ErrorDescription"] != System.DBNull.Value)
			{
				this.ErrorDescription = (string)Row["ErrorDescription"];
			}
			if (Row["DateAdded"] != System.DBNull.Value)
			{
				this.DateAdded = (System.DateTime)Row["DateAdded"];
			}
			if (Row["DateModified"] != System.DBNull.Value)
			{
				this.DateModified = (System.DateTime)Row["DateModified"];
			}
			if (Row["DateCompleted"] != System.DBNull.Value)
			{
				this.DateCompleted = (System.DateTime)Row["DateCompleted"];
			}
			if (Row["IsCompressed"] != System.DBNull.Value)
			{
				this.IsCompressed = (bool)Row["IsCompressed"];
			}
			// Runs after every column is read, so both the flag and the text are set by now.
			// IsCompressed stays true afterwards even though MessageContent now holds the
			// decompressed text.
			if (this.IsCompressed)
			{
				this.MessageContent = UtilityMethods.GZipDecompressBase64ToString(this.MessageContent);
			}
		}

		/// <summary>
		/// Mirrors the DataRow constructor for the reader's current record, so the reader must
		/// already be positioned on a row; it is not advanced here.
		/// </summary>
		public Task(IDataReader Reader)
		{
			if (Reader["JalviNoMailingID"] != System.DBNull.Value)
			{
				this.JalviNoMailingID = (string)Reader["JalviNoMailingID"];
			}
			if (Reader["SegmentID"] != System.DBNull.Value)
			{
				this.SegmentID = (int)Reader["SegmentID"];
			}
			if (Reader["TaskID"] != System.DBNull.Value)
			{
				this.TaskID = (int)Reader["TaskID"];
			}
			if (Reader["TaskDescription"] != System.DBNull.Value)
			{
				this.TaskDescription = (string)Reader["TaskDescription"];
			}
			if (Reader["MessageType"] != System.DBNull.Value)
			{
				this.MessageType = (OBLEREN.Common.eDocs.Enums.TaskMessageType)Reader["MessageType"];
			}
			if (Reader["MessageContent"] != System.DBNull.Value)
			{
				this.MessageContent = (string)Reader["MessageContent"];
			}
			if (Reader["TaskStatus"] != System.DBNull.Value)
			{
				this.TaskStatus = (OBLEREN.Common.eDocs.Enums.TaskStatus)Reader["TaskStatus"];
			}
			if (Reader["USPSTrackingID"] != System.DBNull.Value)
			{
				this.USPSTrackingID = (string)Reader["USPSTrackingID"];
			}
			if (Reader["USPSTrackingIDRetries"] != System.DBNull.Value)
			{
				this.USPSTrackingIDRetries = (int)Reader["USPSTrackingIDRetries"];
			}
			if (Reader["ErrorCode"] != System.DBNull.Value)
			{
				this.ErrorCode = (string)Reader["ErrorCode"];
			}
			if (Reader["ErrorDescription"] != System.DBNull.Value)
			{
				this.ErrorDescription = (string)Reader["ErrorDescription"];
			}
			if (Reader["DateAdded"] != System.DBNull.Value)
			{
				this.DateAdded = (System.DateTime)Reader["DateAdded"];
			}
			if (Reader["DateModified"] != System.DBNull.Value)
			{
				this.DateModified = (System.DateTime)Reader["DateModified"];
			}
			if (Reader["DateCompleted"] != System.DBNull.Value)
			{
				this.DateCompleted = (System.DateTime)Reader["DateCompleted"];
			}
			if (Reader["IsCompressed"] != System.DBNull.Value)
			{
				this.IsCompressed = (bool)Reader["IsCompressed"];
			}
			// Same step as in the DataRow constructor; a change to the decompression rule must be
			// made in both.
			if (this.IsCompressed)
			{
				this.MessageContent = UtilityMethods.GZipDecompressBase64ToString(this.MessageContent);
			}
		}

		// Properties

		public string JalviNoMailingID { get; set; }
		public int SegmentID { get; set; }
		public int TaskID { get; set; }
		public string TaskDescription { get; set; }
		public TaskMessageType MessageType { get; set; }
		/// <summary>
		/// Gives the enum member's name, or the number as text, such as "7", for a value with no
		/// named member.
		/// </summary>
		public string MessageTypeText { get { return MessageType.ToString(); } }
		public string MessageContent { get; set; }
		public TaskStatus TaskStatus { get; set; }
		public string TaskStatusText { get { return TaskStatus.ToString(); } }
		public string USPSTrackingID { get; set; }
		public int USPSTrackingIDRetries { get; set; }
		public string ErrorCode { get; set; }
		public string ErrorDescription { get; set; }
		public System.DateTime DateAdded { get; set; }
		public System.DateTime DateModified { get; set; }
		public System.DateTime DateCompleted { get; set; }
		public bool IsCompressed { get; set; }

		// Methods

		/// <summary>
		/// Saves a task to the database.
		/// </summary>
		/// <param name="cn">A database connection.</param>
		/// <returns>TaskSaveResult</returns>
		public OBLEREN.Common.eDocs.Enums.TaskSaveResult Save(OleDbConnection cn)
		{
			// The connection is passed through untouched, and the result comes straight from
			// DBUtilities.SaveTask.
			return DBUtilities.SaveTask(cn, this);
		}
	}
}
