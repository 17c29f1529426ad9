namespace JalviNo.IntelligentMail {
    /// <summary>
    /// One serial-number range of the IM pallet (container) barcodes, a row of the IMData PalletRanges table.
    /// </summary>
    public class PalletRange : GenericRange {
    }
}
