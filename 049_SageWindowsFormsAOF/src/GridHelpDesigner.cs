/*
 * Design-time designer that adds one verb to the component's menu; the verb opens
 * AddGridHelpDialog for the component being designed.
 */
using System.ComponentModel.Design;
using Sage.Windows.Forms.AOF.Internal;
using Sage.Windows.Forms.AOF.Properties;

namespace Sage.Windows.Forms.AOF
{
    public class GridHelpDesigner : System.ComponentModel.Design.ComponentDesigner
    {
        public override System.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                // A new verb collection is built on each read, with a single verb bound to
                // AddGridHelp.
                return new DesignerVerbCollection(new DesignerVerb[] { new DesignerVerb(Resources.AddGridHelp, new System.EventHandler(AddGridHelp)) });
            }
        }

        private void AddGridHelp(object sender, System.EventArgs args)
        {
            // The dialog is shown modally and disposed when it closes.
            using (AddGridHelpDialog gridHelpDefinitionsDialog = new AddGridHelpDialog(Component))
            {
                gridHelpDefinitionsDialog.ShowDialog();
            }
        }
    }
}
