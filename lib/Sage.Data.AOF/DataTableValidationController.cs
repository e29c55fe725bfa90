namespace Sage.Business.CRE
{
    /// <summary>
    /// Turns a screen's data-table validation (the validator agents watching its tables' column and row
    /// changes, <see cref="Sage.Data.AOF.MetaDataTableEventValidatorAgent"/>) off and on while the screen
    /// sets values itself. It lives beside the agents that read it; its namespace is the one the screens name.
    /// </summary>
    public class DataTableValidationController
    {
        public DataTableValidationController()
        {
            EnableColumnChangingValidation = true;
            EnableRowChangingValidation = true;
        }

        public bool EnableColumnChangingValidation { get; set; }

        public bool EnableRowChangingValidation { get; set; }
    }
}
