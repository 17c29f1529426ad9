namespace JalviNo.IntelligentMail {
    /// <summary>
    /// One serial-number range of the IM tray barcodes, a row of the IMData TrayRanges table.
    /// </summary>
    public class TrayRange : GenericRange {
    }
}
