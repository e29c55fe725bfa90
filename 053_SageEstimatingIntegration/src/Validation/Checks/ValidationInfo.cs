/*
 * Gives the validation checks one view of an export row: BaseValidationInfo trims the cost fields,
 * turns null into an empty string and sets a change flag whenever a setter receives a different
 * value, while subclasses map the abstract Do* members onto the row. ItemValidationInfo reads and
 * writes the estimate detail's sort level, cost code, category, unit and amount.
 * ProductionUnitItemValidationInfo passes only the cost code and production unit quantity through;
 * its extra and category read as empty and ignore writes, and its amount is always 0.
 */
using System;
using Sage.JobCostIntegration;
using Sage.Business.CRE;

namespace Sage.EstimatingIntegration.Validation.Checks
{
    internal abstract class BaseValidationInfo
    {
        /// <summary>
        /// Same text type code that InvalidCostCodeFormatCheck formats against.
        /// </summary>
        private const int ScheduleValueJobCostPhaseTextType = 18;

        private FormattingService m_formattingSvc = new FormattingService();   
        /// <summary>
        /// Set by any setter that receives a changed value and stays true until ForceDidChange
        /// resets it.
        /// </summary>
        private bool m_didChange = false;

        public string JobCostExtra
        {
            get {
                var val = DoJobCostExtra;
                return String.IsNullOrEmpty(val) ? string.Empty : val.Trim();
            }
            set
            {
                // The comparison is against the raw untrimmed value and is case-sensitive, so
                // writing "A1" over a stored "A1 " or "a1" counts as a change.
                if (string.Compare(DoJobCostExtra, value, false, System.Globalization.CultureInfo.CurrentCulture) != 0)
                    m_didChange = true; 
                DoJobCostExtra = value;
            }
        }

        public string JobCostExtraDescription
        {
            get {
                var val = DoJobCostExtraDescription;
                return String.IsNullOrEmpty(val) ? string.Empty : val.Trim();
            }
            set
            {
                if (string.Compare(DoJobCostExtraDescription, value, false, System.Globalization.CultureInfo.CurrentCulture) != 0)
                    m_didChange = true;
                DoJobCostExtraDescription = value; 
            }
        }

        public string JobCostPhase
        {
            get
            {
                var val = DoJobCostPhase;
                if (!String.IsNullOrEmpty(val))
                {
                    val = val.Trim();
                    try {
                        // The formatted result is discarded, so the getter returns the trimmed
                        // stored text; a DataException from formatting is ignored, while other
                        // exceptions reach the caller.
                        m_formattingSvc.FormatText(ScheduleValueJobCostPhaseTextType, 0, val);
                    } catch (System.Data.DataException) {}
                    return val;
                }
                return "";
            }

            set {
                if (string.Compare(DoJobCostPhase, value, false, System.Globalization.CultureInfo.CurrentCulture) != 0)
                    m_didChange = true;
                DoJobCostPhase = value; 
            }
        }

        public string JobCostCategory
        {
            get {
                var val = DoJobCostCategory;
                return String.IsNullOrEmpty(val) ? "" : val.Trim(); 
            }
            set {
                if (string.Compare(DoJobCostCategory, value, false, System.Globalization.CultureInfo.CurrentCulture) != 0)
                    m_didChange = true;
                DoJobCostCategory = value; 
            }
        }

        public double CategoryAmount
        {
            get { return DoCategoryAmount; }
        }

        public double CategoryQuantity
        {
            get { return DoCategoryQuantity; }
        }

        public bool ExportToJce { get; set; }

        //--------------------------------------------------------
        public abstract string Description { get; }
        protected abstract string DoJobCostExtra { get; set; }
        protected abstract string DoJobCostExtraDescription { get; set; }
        protected abstract string DoJobCostPhase { get; set; }
        protected abstract string DoJobCostCategory { get; set; }
        protected abstract double DoCategoryAmount { get; }
        protected abstract double DoCategoryQuantity { get; }
        
        /// <summary>
        /// InvalidCostCodeCheck.DoValidate runs this many validation rounds per item; both
        /// subclasses here keep the default of 1.
        /// </summary>
        public virtual int JobCostIndexCount
        {
            get
            {
                return 1;
            }
        }

        public bool DidChange { get { return m_didChange; } }

        /// <summary>
        /// Sets or clears the change flag directly, regardless of what the setters recorded.
        /// </summary>
        internal void ForceDidChange(bool forceValue)
        {
            m_didChange = forceValue;
        }
    }

    //===================================================
    internal class ItemValidationInfo : BaseValidationInfo
    {
        /// <summary>
        /// Every Do* member reads or writes the wrapped estimate detail directly, so writes through
        /// the base setters change the row itself.
        /// </summary>
        private JobCostExportEstimateDetails m_estItem;

        public ItemValidationInfo(JobCostExportEstimateDetails estItem, bool exportToJce)
        {
            m_estItem = estItem;
            ExportToJce = exportToJce;
        }

        public JobCostExportEstimateDetails Item { get { return m_estItem; } }

        public override string Description
        {
            get { return Item.Description; }
        }

        protected override string DoJobCostExtra
        {
            get { return Item.SortLevelValue; }
            set { Item.SortLevelValue = value; }
        }

        protected override string DoJobCostExtraDescription
        {
            get { return Item.SortLevelDescription; }
            set { Item.SortLevelDescription = value; }
        }

        protected override string DoJobCostPhase
        {
            get { return Item.CostCode; }
            set { Item.CostCode = value; }
        }

        protected override string DoJobCostCategory
        {
            get { return Item.CategoryValue; }
            set { Item.CategoryValue = value; }
        }

        protected override double DoCategoryQuantity
        {
            get { return Item.Unit; }
        }

        protected override double DoCategoryAmount
        {
            get { return Item.Amount; }
        }
    }

    //===================================================
    internal class ProductionUnitItemValidationInfo : BaseValidationInfo
    {
        /// <summary>
        /// Only CostCode and ProductionUnit are passed through to the wrapped production unit
        /// detail.
        /// </summary>
        private JobCostExportProductionUnitDetail m_estItem;

        public ProductionUnitItemValidationInfo(JobCostExportProductionUnitDetail estItem, bool exportToJce)
        {
            m_estItem = estItem;
            ExportToJce = exportToJce;
        }

        public JobCostExportProductionUnitDetail Item { get { return m_estItem; } }

        public override string Description
        {
            get { return Item.Description; }
        }
        
        // Cost codes are stored at PC1 level and not allowed to be overridden
        protected override string DoJobCostExtra
        {
            get { return string.Empty; }
            set { }
        }

        // Cost codes are stored at PC1 level and not allowed to be overridden
        protected override string DoJobCostExtraDescription
        {
            get { return string.Empty; }
            set { }
        }

        protected override string DoJobCostPhase
        {
            get { return Item.CostCode; }
            set { Item.CostCode = value; }
        }
        
        // There is no category for a production unit
        protected override string DoJobCostCategory
        {
            get { return string.Empty; }
            set { }
        }
        
        /// <summary>
        /// The production unit count serves as the quantity, and with the amount fixed at 0, the
        /// zero-value skips in the checks depend on this value alone.
        /// </summary>
        protected override double DoCategoryQuantity
        {
            get { return Item.ProductionUnit; }
        }

        // There is no category for a production unit and thus no amount
        protected override double DoCategoryAmount
        {
            get { return 0; }
        }

    }
}
