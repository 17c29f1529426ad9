using System.Data.OleDb;

namespace JalviNo.IntelligentMail {
    /// <summary>
    /// The serial-number ranges of the mail pieces' Intelligent Mail barcodes (IMb) handed to a mailing, from the IMData MailPieceRanges table.
    /// Built empty, it holds ranges added by the caller (Mailing.GetRangesBasedOnUSPSMailerID).
    /// </summary>
    public class MailPieceRanges : GenericRanges {
        #region Constructor
        public MailPieceRanges()
            : base(RangeType.MailPiece, "MailPieceRanges") {
        }

        public MailPieceRanges(Mailing ParentMailing, ref OleDbConnection cn)
            : base(RangeType.MailPiece, "MailPieceRanges", ParentMailing, cn) {
        }
        #endregion

        #region Public Methods
        public void Add(MailPieceRange rng) {
            _Ranges.Add(rng);
        }
        #endregion
    }
}
