using System.Data.OleDb;

namespace JalviNo.IntelligentMail {
    /// <summary>
    /// The serial-number ranges of the IM pallet (container) barcodes handed to a mailing, from the IMData PalletRanges table.
    /// </summary>
    public class PalletRanges : GenericRanges {
        #region Constructor
        public PalletRanges(Mailing ParentMailing, ref OleDbConnection cn)
            : base(RangeType.Pallet, "PalletRanges", ParentMailing, cn) {
        }
        #endregion
    }
}
