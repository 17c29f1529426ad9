/*
 * Holds lightweight per-batch values: name, path, CASS and completion dates, IDs and a
 * missing-directory flag. It opens no database itself.
 */
using OBLEREN.Data;
using System;
using System.Data.OleDb;
using System.IO;

namespace OBLEREN
{
#pragma warning disable 8618
    public class BatchItem
    {
        public bool DirectoryNotFound;

        public string Name { get; set; }
        public string Path { get; set; }

        public DateTime CASSCodedDate { get; set; }
        public DateTime RunCompletedDate { get; set; }

        public bool CASSCodingExpired
        {
            get
            {
                // Same 90-day, date-only test as BatchData. An unset date always reads as expired.
                return DateTime.Now.Date >= CASSCodedDate.Date.AddDays(90);
            }
        }

        public string JalviNoMailingID { get; set; }


        public string VeracoreJobNumber { get; set; }
    }
#pragma warning restore
}
