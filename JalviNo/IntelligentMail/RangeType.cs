using JalviNo.IntelligentMail;

namespace JalviNo.IntelligentMail {

	#region Enums
	/// <summary>
	/// Describes the type of range object being created or queryed.
	/// </summary>
	public enum RangeType
	{
		/// <summary>
		/// These values are numbered explicitly, so do not change them; they should stay fixed.
		/// </summary>
		MailPiece =				0,
		PackageBarcode =	1,
		Tray =						2,
		Pallet =					3
	}
	#endregion
}
