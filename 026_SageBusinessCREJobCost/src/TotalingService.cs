/*
 * Accumulates units and amounts per cost type, along with a grand total for each. Increases and
 * decreases update one cost-type slot and always the total slot. The getters return a sum as a
 * string, or an empty string when it is exactly zero, which gives blank output instead of 0.
 */
using System.Xml.XPath;

namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Totaling object for units and amounts by cost type.
    /// </summary>
    public class TotalingService
    {
        /// <summary>
        /// Slots 0 to 5 hold labor, materials, subcontract, equipment, overhead and other; slot 6
        /// is the grand total. The units array uses the same layout.
        /// </summary>
        double[] amounts = new double[7];
        double[] units = new double[7];

        public TotalingService()
        {
            // Zeroes all seven slots of both arrays.
            ClearAll();
        }

        #region ITotaling Members
        /// <summary>
        /// Gets the amount.
        /// </summary>
        /// <param name="ct">The ct.</param>
        /// <returns></returns>
        public string GetAmount(CostType ct)
        {
            // A zero sum and a cost type outside the six cases both return "". Non-zero values use
            // double.ToString(), so the format follows the current culture.
            switch (ct)
            {
                case CostType.ct_labor:
                    if (amounts[0] != 0)
                        return amounts[0].ToString();
                    break;
                case CostType.ct_materials:
                    if (amounts[1] != 0)
                        return amounts[1].ToString();
                    break;
                case CostType.ct_subcontract:
                    if (amounts[2] != 0)
                        return amounts[2].ToString();
                    break;
                case CostType.ct_equipment:
                    if (amounts[3] != 0)
                        return amounts[3].ToString();
                    break;
                case CostType.ct_overhead:
                    if (amounts[4] != 0)
                        return amounts[4].ToString();
                    break;
                case CostType.ct_other:
                    if (amounts[5] != 0)
                        return amounts[5].ToString();
                    break;
                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// Gets the units.
        /// </summary>
        /// <param name="ct">The ct.</param>
        /// <returns></returns>
        public string GetUnits(CostType ct)
        {
            // Same mapping and empty-string rule as GetAmount, applied to units.
            switch (ct)
            {
                case CostType.ct_labor:
                    if (units[0] != 0)
                        return units[0].ToString();
                    break;
                case CostType.ct_materials:
                    if (units[1] != 0)
                        return units[1].ToString();
                    break;
                case CostType.ct_subcontract:
                    if (units[2] != 0)
                        return units[2].ToString();
                    break;
                case CostType.ct_equipment:
                    if (units[3] != 0)
                        return units[3].ToString();
                    break;
                case CostType.ct_overhead:
                    if (units[4] != 0)
                        return units[4].ToString();
                    break;
                case CostType.ct_other:
                    if (units[5] != 0)
                        return units[5].ToString();
                    break;
                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// Gets the total units.
        /// </summary>
        /// <returns></returns>
        public string GetTotalUnits()
        {
            // Zero gives "", so a total that nets to zero shows blank.
            if (units[6] != 0)
                return units[6].ToString();
            else
                return "";
        }

        /// <summary>
        /// Gets the total amount.
        /// </summary>
        /// <returns></returns>
        public string GetTotalAmount()
        {
            if (amounts[6] != 0)
                return amounts[6].ToString();
            else
                return "";
        }

        /// <summary>
        /// Increases the amount.
        /// </summary>
        /// <param name="ct">The ct.</param>
        /// <param name="nUnits">The n units.</param>
        /// <param name="amount">The amount.</param>
        public void IncreaseAmount(CostType ct, double nUnits, double amount)
        {
            // The total slot is updated after the switch even for a cost type with no case. Adding
            // labor (2, 100) and then an unmapped type (1, 50) leaves labor at 2 and 100 but the
            // total at 3 and 150.
            switch (ct)
            {
                case CostType.ct_labor:
                    units[0] = units[0] + nUnits;
                    amounts[0] = amounts[0] + amount;
                    break;
                case CostType.ct_materials:
                    units[1] = units[1] + nUnits;
                    amounts[1] = amounts[1] + amount;
                    break;
                case CostType.ct_subcontract:
                    units[2] = units[2] + nUnits;
                    amounts[2] = amounts[2] + amount;
                    break;
                case CostType.ct_equipment:
                    units[3] = units[3] + nUnits;
                    amounts[3] = amounts[3] + amount;
                    break;
                case CostType.ct_overhead:
                    units[4] = units[4] + nUnits;
                    amounts[4] = amounts[4] + amount;
                    break;
                case CostType.ct_other:
                    units[5] = units[5] + nUnits;
                    amounts[5] = amounts[5] + amount;
                    break;
                default:
                    break;
            }
            units[6] = units[6] + nUnits;
            amounts[6] = amounts[6] + amount;
        }

        /// <summary>
        /// Decreases the amount.
        /// </summary>
        /// <param name="ct">The ct.</param>
        /// <param name="nUnits">The n units.</param>
        /// <param name="amount">The amount.</param>
        public void DecreaseAmount(CostType ct, double nUnits, double amount)
        {
            // Mirrors IncreaseAmount, and nothing stops a sum from going negative. Floating-point
            // sums may not return to exactly zero: adding 0.1 and 0.2 and then subtracting 0.3
            // leaves about 5.55E-17, so GetAmount returns that tiny number instead of "".
            switch (ct)
            {
                case CostType.ct_labor:
                    units[0] = units[0] - nUnits;
                    amounts[0] = amounts[0] - amount;
                    break;
                case CostType.ct_materials:
                    units[1] = units[1] - nUnits;
                    amounts[1] = amounts[1] - amount;
                    break;
                case CostType.ct_subcontract:
                    units[2] = units[2] - nUnits;
                    amounts[2] = amounts[2] - amount;
                    break;
                case CostType.ct_equipment:
                    units[3] = units[3] - nUnits;
                    amounts[3] = amounts[3] - amount;
                    break;
                case CostType.ct_overhead:
                    units[4] = units[4] - nUnits;
                    amounts[4] = amounts[4] - amount;
                    break;
                case CostType.ct_other:
                    units[5] = units[5] - nUnits;
                    amounts[5] = amounts[5] - amount;
                    break;
                default:
                    break;
            }
            units[6] = units[6] - nUnits;
            amounts[6] = amounts[6] - amount;
        }

        /// <summary>
        /// Clears the units.
        /// </summary>
        /// <param name="ct">The ct.</param>
        public void ClearUnits(CostType ct)
        {
            // Clears one category only and leaves slot 6 alone, so the grand total still includes
            // the cleared units. Labor units 2 with total 2 becomes labor 0 with total 2.
            switch (ct)
            {
                case CostType.ct_labor:
                    units[0] = 0;
                    break;
                case CostType.ct_materials:
                    units[1] = 0;
                    break;
                case CostType.ct_subcontract:
                    units[2] = 0;
                    break;
                case CostType.ct_equipment:
                    units[3] = 0;
                    break;
                case CostType.ct_overhead:
                    units[4] = 0;
                    break;
                case CostType.ct_other:
                    units[5] = 0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the amount.
        /// </summary>
        /// <param name="ct">The ct.</param>
        public void ClearAmount(CostType ct)
        {
            // Like ClearUnits: slot 6 keeps the cleared amount, so the total no longer equals the
            // sum of the categories.
            switch (ct)
            {
                case CostType.ct_labor:
                    amounts[0] = 0;
                    break;
                case CostType.ct_materials:
                    amounts[1] = 0;
                    break;
                case CostType.ct_subcontract:
                    amounts[2] = 0;
                    break;
                case CostType.ct_equipment:
                    amounts[3] = 0;
                    break;
                case CostType.ct_overhead:
                    amounts[4] = 0;
                    break;
                case CostType.ct_other:
                    amounts[5] = 0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears all units.
        /// </summary>
        public void ClearAllUnits()
        {
            int i;
            // The bound is inclusive, so the grand-total slot 6 is cleared as well.
            for (i = 0; i <=6; ++i)
            {
                units[i] = 0;
            }
        }

        /// <summary>
        /// Clears all amounts.
        /// </summary>
        public void ClearAllAmounts()
        {
            int i;
            for (i = 0; i <= 6; ++i)
            {
                amounts[i] = 0;
            }
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void ClearAll()
        {
            // Resets both arrays, including both grand totals, in one pass.
            int i;
            for (i = 0; i <= 6; ++i)
            {
                amounts[i] = 0;
                units[i] = 0;
            }
        }
        #endregion

    }
}
