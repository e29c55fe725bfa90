using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Defines the base interface for activity limitations.
    /// </summary>
    public interface IActivityLimitation
    {
        /// <summary>
        /// Initializes the base object with the given values
        /// </summary>
        /// <param name="limitationValue1">the first limitation value</param>
        /// <param name="limitationValue2">The second limitation value</param>
        void Initialize(string limitationValue1, string limitationValue2);


        /// <summary>
        /// Shows the form as a dialog, to collect limitation data.
        /// </summary>
        /// <param name="owner">The Win32 window that will own this dialog.</param>
        /// <returns>A winforms dialog result.</returns>
        DialogResult ShowDialog(IWin32Window owner);
        

        /// <summary>
        /// The first limitation value.
        /// </summary>
        string LimitationValue1 { get; }


        /// <summary>
        /// The second limitation value.
        /// </summary>
        string LimitationValue2 { get; }


        /// <summary>
        /// Gets the short description for this limitation.
        /// </summary>
        /// <remarks>
        /// Short description format: "Tax rate objects (Can view up to 30% discounts)"
        /// </remarks>
        string ShortLimitationDescription { get; }


        /// <summary>
        /// Gets the long description for this limitation.
        /// </summary>
        /// <remarks>
        /// Long description format: "Tax rate objects (Can create or modify up to 30%)"
        /// </remarks>
        string LongLimitationDescription { get; }
    }
}
