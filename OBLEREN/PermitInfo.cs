/*
 * Plain data holder for a mailing permit: its type, number, ZIP+4, payment account and holder
 * identifiers.
 */
namespace OBLEREN
{
    public class PermitInfo
    {
        public USPSMailing.permitTypeType PermitType;
        public string PermitNumber;
        public string PermitZipP4;
        public string PaymentAccountNumber;
        public string PermitHolderName;
        public string PermitHolderCRID;
        public string PermitHolderMailerID;

    }
}
