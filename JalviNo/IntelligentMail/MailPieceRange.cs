namespace JalviNo.IntelligentMail {
    /// <summary>
    /// One serial-number range of the mail pieces' Intelligent Mail barcodes (IMb), a row of the IMData MailPieceRanges table.
    /// </summary>
    public class MailPieceRange : GenericRange {
    }
}
