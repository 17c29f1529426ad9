using System.Data.OleDb;

namespace JalviNo.IntelligentMail {
    /// <summary>
    /// The serial-number ranges of the IM package barcodes handed to a mailing, from the IMData PackageBarcodeRanges table.
    /// </summary>
    public class PackageBarcodeRanges : GenericRanges {
        #region Constructor
        public PackageBarcodeRanges(Mailing ParentMailing, ref OleDbConnection cn)
            : base(RangeType.PackageBarcode, "PackageBarcodeRanges", ParentMailing, cn) {
        }
        #endregion
    }
}
