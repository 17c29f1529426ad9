/*
 * Holds one pallet row read from the database and formats pallet container IDs; the empty
 * constructor leaves PalletID null, the other strings empty.
 */
using System;
using System.Data;

namespace FendaVia.Presort.Data
{
    public class PalletInfo
    {
        public string PalletID;
        public string SerialNbr = string.Empty;
        public double Weight;
        public int TrayCount;
        public string DestinationZip = string.Empty;
        public string PalletLevel = string.Empty;
        public string ContainerSize = string.Empty;

        public PalletInfo()
        { }

        /// <summary>
        /// Column names must match the aliases in the PresortInfo SELECT list, or the indexer
        /// throws.
        /// </summary>
        public PalletInfo(IDataReader dr)
        {
            this.PalletID = dr["PalletID"].ToString();
            this.SerialNbr = dr["IMSerialNumber"].ToString();
            this.Weight = Convert.ToDouble(dr["PalletWeight"]);
            this.TrayCount = Convert.ToInt32(dr["TrayCount"]);
            this.DestinationZip = dr["DestinationZip"].ToString();
            this.PalletLevel = dr["PalletLevel"].ToString();
            this.ContainerSize = dr["ContainerSize"].ToString();
        }

        /// <summary>
        /// Pads to five digits and prefixes "P": "42" gives "P00042"; longer IDs stay unpadded,
        /// "123456" gives "P123456".
        /// </summary>
        public static string GetPalletContainerId(string palletID)
        {
            return "P" + palletID.PadLeft(5, '0');
        }
    }
}
