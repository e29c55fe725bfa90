/*
 * Sets the text of labels, check boxes, radio buttons, group boxes and TabPageAdv pages. It uses
 * the field description when a field is given, or else the existing text. Raw descriptions in the
 * text are replaced, and the first character is then upper-cased.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using Sage.Data.MetaData;
using Sage.Windows.Forms.AOF.Internal;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Used for initializing label-like controls.
	/// </summary>
	internal class LabelInitializer 
        : IControlInitializer
	{
        public bool Initialize(object c, IDataField field, Sage.Formatting.IFormattingService services, IMetaDataLoader loader, object loaderInformation)
        {
            if (!(c is Label) && !(c is CheckBox) && !(c is RadioButton) && !(c is GroupBox) && !(c is TabPageAdv))
                return false;

            // Without a field, the control's current text is still processed below.
            if ( null != field )
                ((Control)c).Text = field.FieldDescription;

            ((Control)c).Text = services.ReplaceRawDescriptions(((Control)c).Text);
            // Empty text is skipped. Otherwise, for example, "customer name" becomes "Customer
            // name", with ToUpper using the current culture.
            if (((Control)c).Text.Length > 0)
            {
                ((Control)c).Text = String.Format(Thread.CurrentThread.CurrentUICulture, "{0}{1}", ((Control)c).Text.Substring(0, 1).ToUpper(),
                                            ((Control)c).Text.Substring(1));
            }
            return true;
        }
	}
}
