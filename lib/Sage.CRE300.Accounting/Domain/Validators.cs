/*
 * Checks that the fields identifying each kind of compliance record are filled in before it is
 * saved. Each subclass yields its required fields as name and value pairs from RequiredFields, in
 * the order they should be reported. GetFirstError walks them and stops at the first empty one,
 * and IsValid is true only when that walk finds none. Field trims each value, so a value made only
 * of blanks counts as missing.
 */
using System.Collections.Generic;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// The checks a compliance record passes before it is saved: the fields that identify it must be
    /// entered. <see cref="GetFirstError"/> tells the first one missing.
    /// </summary>
    public abstract class ComplianceValidator<T>
    {
        public bool IsValid(T record)
        {
            return GetFirstError(record) == null;
        }

        public string GetFirstError(T record)
        {
            // RequiredFields is an iterator, so fields after the first empty one are never built;
            // a lien waiver with neither vendor nor job reports only the vendor.
            foreach (KeyValuePair<string, string> field in RequiredFields(record))
            {
                if (string.IsNullOrEmpty(field.Value))
                {
                    return string.Format("{0} is required.", field.Key);
                }
            }
            return null;
        }

        protected abstract IEnumerable<KeyValuePair<string, string>> RequiredFields(T record);

        protected static KeyValuePair<string, string> Field(string name, string value)
        {
            // A null value stays null rather than being trimmed, so null, empty and blank text all
            // fail the IsNullOrEmpty test in GetFirstError.
            return new KeyValuePair<string, string>(name, value == null ? null : value.Trim());
        }
    }

    public class VendorInsuranceValidator : ComplianceValidator<VendorInsurance>
    {
        protected override IEnumerable<KeyValuePair<string, string>> RequiredFields(VendorInsurance record)
        {
            yield return Field("Vendor", record.Vendor);
        }
    }

    public class CommitmentInsuranceValidator : ComplianceValidator<CommitmentInsurance>
    {
        protected override IEnumerable<KeyValuePair<string, string>> RequiredFields(CommitmentInsurance record)
        {
            yield return Field("Vendor", record.Vendor);
            // The label in the message is the text RepTermCodeWrapper.ReplaceCustomDescriptions
            // makes of the term code, not a fixed word.
            yield return Field(RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]"), record.Commitment);
        }
    }

    public class LienWaiverValidator : ComplianceValidator<LienWaiverCompliance>
    {
        protected override IEnumerable<KeyValuePair<string, string>> RequiredFields(LienWaiverCompliance record)
        {
            yield return Field("Vendor", record.PrimaryVendor);
            yield return Field(RepTermCodeWrapper.ReplaceCustomDescriptions("[16I]"), record.Job);
            yield return Field(RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]"), record.Commitment);
        }
    }

    public class CertifiedReportValidator : ComplianceValidator<CertifiedReport>
    {
        protected override IEnumerable<KeyValuePair<string, string>> RequiredFields(CertifiedReport record)
        {
            yield return Field("Vendor", record.PrimaryVendor);
            yield return Field(RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]"), record.Commitment);
            // A null date becomes a null value, which GetFirstError reports as required; any other
            // date is checked as its ToString text.
            yield return Field("Week ending date", record.WeekEndingDate == null ? null : record.WeekEndingDate.ToString());
        }
    }

    public class JobMiscValidator : ComplianceValidator<JobMisc>
    {
        protected override IEnumerable<KeyValuePair<string, string>> RequiredFields(JobMisc record)
        {
            yield return Field("Vendor", record.Vendor);
            yield return Field("Compliance type", record.ComplianceType);
        }
    }
}
