using System.Data.OleDb;

namespace JalviNo.IntelligentMail {
    /// <summary>
    /// The serial-number ranges of the IM tray barcodes handed to a mailing, from the IMData TrayRanges table.
    /// </summary>
    public class TrayRanges : GenericRanges {
        #region Constructor
        public TrayRanges(Mailing ParentMailing, ref OleDbConnection cn)
            : base(RangeType.Tray, "TrayRanges", ParentMailing, cn) {
        }
        #endregion
    }
}
