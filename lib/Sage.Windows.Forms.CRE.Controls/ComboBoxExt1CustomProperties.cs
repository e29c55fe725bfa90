namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>The options a grid column of the suite's combo cells carries in its Tag.</summary>
    public class ComboBoxExt1CustomProperties
    {
        public ComboBoxExt1CustomProperties(bool option1)
            : this(option1, false)
        {
        }

        public ComboBoxExt1CustomProperties(bool option1, bool option2)
        {
            Option1 = option1;
            Option2 = option2;
        }

        public bool Option1 { get; private set; }

        public bool Option2 { get; private set; }
    }
}
