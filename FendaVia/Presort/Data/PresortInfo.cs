/*
 * Loads pallet rows from the TrayTagOutput table into PalletInfo objects and builds pallet IMcb
 * strings. The instance form uses the connection given to its constructor. Each query appends its
 * own FROM, WHERE and ORDER BY clauses to the shared column list, keeps only TraySize 5 rows in
 * TrayNo order, and rethrows any failure with a fixed message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace FendaVia.Presort.Data
{
    public class PresortInfo
    {
        private IDbConnection _dbConnection;

        /// <summary>
        /// Holds only the column list; its aliases are the column names that the PalletInfo reader
        /// constructor looks up.
        /// </summary>
        private const string SELECT_GetPalletsQuery =
            "SELECT TrayNo AS PalletID, SumOfWeight AS PalletWeight, CountOfTrayNo AS TrayCount, IMSerialNumber, " +
            "FirstOfZip AS DestinationZip, TrayLevel AS PalletLevel, TraySize AS ContainerSize";

        public PresortInfo(IDbConnection dbConnection)
        {
            this._dbConnection = dbConnection;
        }

        public List<PalletInfo> GetPallets()
        {
            return GetPallets(this._dbConnection);
        }

        /// <summary>
        /// Needs at least two elements, start at index 0 and end at index 1; a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static List<PalletInfo> GetPalletsFromTrayRange(IDbConnection dbConnection, int[] trayRange)
        {
            return GetPalletsFromTrayRange(dbConnection, trayRange[0], trayRange[1]);
        }

        /// <summary>
        /// The subquery collects PalletID values of in-pallet trays numbered within the inclusive
        /// range. The outer query returns the rows whose TrayNo equals one of those IDs. For a
        /// range of 100 to 200, a pallet row with TrayNo 250 is still returned if a tray in that
        /// range lists 250 as its PalletID.
        /// </summary>
        public static List<PalletInfo> GetPalletsFromTrayRange(IDbConnection dbConnection, int containerStartNbr, int containerEndNbr)
        {
            try
            {
                List<PalletInfo> pallets = new List<PalletInfo>();
                using (IDbCommand dbCommand = dbConnection.CreateCommand())
                {
                    dbCommand.CommandText = SELECT_GetPalletsQuery + 
                        $" FROM TrayTagOutput WHERE TrayNo in" +
                        $" (SELECT DISTINCT(PalletID) FROM TrayTagOutput WHERE InPallet = True AND TrayNo >= {containerStartNbr} AND TrayNo <= {containerEndNbr})" +
                        " AND TraySize = 5 ORDER BY TrayNo ASC";
                    // The reader and the command are both disposed before the list is returned.
                    using (IDataReader palletReader = dbCommand.ExecuteReader())
                    while (palletReader.Read())
                    {
                        pallets.Add(new PalletInfo(palletReader));
                    }
                }

                return pallets;
            }
            catch (Exception ex)
            {
                // Joins the fixed text and the inner message with a newline and keeps the original
                // exception as InnerException.
                throw new Exception($"Error querying database for pallet information." + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns every size-5 row, with no tray-range or in-pallet filter.
        /// </summary>
        public static List<PalletInfo> GetPallets(IDbConnection dbConnection)
        {
            try
            {
                List<PalletInfo> pallets = new List<PalletInfo>();
                using (IDbCommand dbCommand = dbConnection.CreateCommand())
                {
                    dbCommand.CommandText = SELECT_GetPalletsQuery +
                        $" FROM TrayTagOutput WHERE TraySize = 5 ORDER BY TrayNo ASC";
                    using (IDataReader palletReader = dbCommand.ExecuteReader())
                    while (palletReader.Read())
                    {
                        pallets.Add(new PalletInfo(palletReader));
                    }
                }

                return pallets;
            }
            catch (Exception ex)
            {
                throw new Exception($"Error querying database for pallet information." + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Concatenates "99M", the mid and the padded serial. The serial's width depends on the
        /// mid's length, so a 6-digit mid pads to 12 and a 9-digit mid pads to 9. For example, mid
        /// "123456" with serial "42" gives "99M123456000000000042". A longer serial is not
        /// truncated.
        /// </summary>
        public static string GetImcb(PalletInfo pallet, string mid)
        {
            string imcb = "99M" + mid;
            switch (mid.Length)
            {
                case 6:
                    imcb += pallet.SerialNbr.PadLeft(12, '0');
                    break;
                case 9:
                    imcb += pallet.SerialNbr.PadLeft(9, '0');
                    break;
                // Any other mid length, including empty, throws.
                default:
                    throw new Exception("Invalid USPS Mailer ID while calculating pallet IMcb.");
            }
            return imcb;
        }
    }
}
