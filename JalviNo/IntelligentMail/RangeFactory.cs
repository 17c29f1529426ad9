/*
 * Builds a new range object of the class that matches a RangeType value and returns it as a
 * GenericRange; each call makes a fresh instance.
 */
namespace JalviNo.IntelligentMail {
    public class RangeFactory {
        public static GenericRange CreateRange(RangeType TypeNeeded) {
            switch (TypeNeeded) {
                case RangeType.MailPiece:
                    return new MailPieceRange();
                case RangeType.PackageBarcode:
                    return new PackageBarcodeRange();
                case RangeType.Pallet:
                    return new PalletRange();
                case RangeType.Tray:
                    return new TrayRange();
                // Any value outside the four cases, such as a cast undefined integer, also yields
                // a MailPieceRange.
                default:
                    return new MailPieceRange();
            }
        }
    }
}
