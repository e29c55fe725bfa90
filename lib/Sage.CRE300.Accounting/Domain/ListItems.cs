namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>A vendor in a pick list (APM_MASTER_VENDOR): its ID, name and whether it is inactive.</summary>
    public interface IVendorComboItem
    {
        string Vendor { get; }
        string Name { get; }
        bool Inactive { get; }
    }

    public class VendorComboItem : IVendorComboItem
    {
        public string Vendor { get; set; }
        public string Name { get; set; }
        public bool Inactive { get; set; }

        /// <summary>"ID - name", what the compliance window's vendor filter shows (as a job's JobDisplayMember).</summary>
        public string VendorDisplayMember
        {
            get { return string.IsNullOrEmpty(Name) ? Vendor : Vendor + " - " + Name; }
        }
    }

    /// <summary>A commitment in a pick list: its ID, description and vendor.</summary>
    public interface ICommitmentComboItem
    {
        string Commitment { get; }
        string Description { get; }
        string Vendor { get; }
    }

    public class CommitmentComboItem : ICommitmentComboItem
    {
        public string Commitment { get; set; }
        public string Description { get; set; }
        public string Vendor { get; set; }
    }

    /// <summary>A credit card in a pick list (APM_MASTER_CREDIT_CARD): number, ID, name and issuer vendor.</summary>
    public interface ICreditCardListItem
    {
        double CreditCardID { get; }
        string CreditCard { get; }
        string Name { get; }
        string Vendor { get; }
    }

    public class CreditCardListItem : ICreditCardListItem
    {
        public double CreditCardID { get; set; }
        public string CreditCard { get; set; }
        public string Name { get; set; }
        public string Vendor { get; set; }
    }

    /// <summary>A bank account in a pick list (CMM_MASTER_BANK_ACCOUNT).</summary>
    public interface IBankAccountListItem
    {
        string BankAccount { get; }
        string Description { get; }
    }

    public class BankAccountListItem : IBankAccountListItem
    {
        public string BankAccount { get; set; }
        public string Description { get; set; }
    }

    /// <summary>A company of the address book (ABM): its e-mail address.</summary>
    public class ABCompany
    {
        public string EmailAddress { get; set; }
    }
}
