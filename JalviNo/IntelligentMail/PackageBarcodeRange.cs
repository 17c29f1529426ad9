namespace JalviNo.IntelligentMail {
    /// <summary>
    /// One serial-number range of the IM package barcodes, a row of the IMData PackageBarcodeRanges table.
    /// </summary>
    public class PackageBarcodeRange : GenericRange {
    }
}
