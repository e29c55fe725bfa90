/*
 * Provides design-time support for the organizer. Its designer offers three verbs: one opens the
 * agent configuration form, one opens MenuExtractor, and one reloads the designer. MenuExtractor
 * lets the user pick a BarManager and a category, then turns every target command of each pipeline
 * agent into a BarItem configured from the attributes on the command's method. New items are added
 * to the form's container under their ID and appended to the manager's items. Command icons go
 * into a per-component image list that is reused across runs.
 */
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Properties;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF.Design
{
    /// <summary>
    /// Summary description for GridAgentOrganizerDesigner.
    /// </summary>
    public class GridAgentOrganizerDesigner : ComponentDesigner
    {
        #region members
		#region constructors
        public GridAgentOrganizerDesigner() : base() {}
		#endregion
		#endregion

		#region ComponentDesigner overrides
		public override DesignerVerbCollection Verbs
		{
			get
			{
				// A new collection is built on every read, with each verb wired to one of the
				// handlers below.
				return new DesignerVerbCollection(new DesignerVerb[]
					{
						new DesignerVerb(Resources.ConfigureAgents, new EventHandler(this.ConfigureAgents)),
						new DesignerVerb(Resources.ScanForAgents, new EventHandler(this.ScanAgents)),
						new DesignerVerb(Resources.RegreshAgentList, new EventHandler(this.Refresh))
                    });
			}
		}
		#endregion // ComponentDesigner overrides

        #region event handlers
        protected void ConfigureAgents(object sender, EventArgs args)
        {
            using (AgentOrganizerForm aof = new AgentOrganizerForm(this.Component))
            {
                aof.ShowDialog();
            }
        }

		protected void ScanAgents(object sender, EventArgs args)
		{
			using (MenuExtractor menuExtractor = new MenuExtractor(this.Component))
			{
				menuExtractor.ShowDialog();
			}
		}

		protected void Refresh(object sender, EventArgs args)
		{
			// Asks the designer loader to reload, which rebuilds the design surface from its
			// serialized state.
			IDesignerLoaderService ds = (IDesignerLoaderService)this.Component.Site.GetService(typeof(IDesignerLoaderService));
			ds.Reload();
			
		}
		#endregion
	}

	public class MenuExtractor : Form
	{
		/// <summary>
		/// The constructor's cast requires the component under design to be a
		/// GridAgentOrganizerSyncfusion.
		/// </summary>
		GridAgentOrganizerSyncfusion _sourceComponent;
		private ComboBox MenuManagers;
		private ComboBox Categories;
		private Button OK_Button;
		private Button Cancel_Button;
		private Label InstructionsLabel;
		private Label CategoryInstructionsLabel;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Null until a manager is picked; OK does nothing while it is null.
		/// </summary>
		BarManager _selectedManager = null;
		/// <summary>
		/// Container name of the image list: the organizer's component name plus "_imageList", for
		/// example "gridAgentOrganizerSyncfusion1_imageList".
		/// </summary>
		string _imageListName = string.Empty;
		/// <summary>
		/// Null when the container holds no list under that name; ConfigureItem then creates and
		/// adds one when it meets the first icon.
		/// </summary>
		ImageList _theImageList = null;

		public MenuExtractor(IComponent component)
		{
            _sourceComponent = (GridAgentOrganizerSyncfusion)component;
			// dig up the image list associated with this component
			_imageListName = string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, "{0}_imageList", TypeDescriptor.GetComponentName(_sourceComponent));
			// The container's name indexer returns null when no component has that name.
			_theImageList = (ImageList)component.Site.Container.Components[_imageListName];
			
			InitializeComponent();
			
			// Only BarManager components are offered, listed by their site names so the selection
			// handler can look them up again.
			foreach (IComponent mc in this._sourceComponent.Site.Container.Components)
			{
				if (mc is BarManager)
				{
					MenuManagers.Items.Add(TypeDescriptor.GetComponentName(mc));
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.InstructionsLabel = new System.Windows.Forms.Label();
			this.MenuManagers = new System.Windows.Forms.ComboBox();
			this.CategoryInstructionsLabel = new System.Windows.Forms.Label();
			this.Categories = new System.Windows.Forms.ComboBox();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// InstructionsLabel
			// 
			this.InstructionsLabel.Location = new System.Drawing.Point(16, 8);
			this.InstructionsLabel.Name = "InstructionsLabel";
			this.InstructionsLabel.Size = new System.Drawing.Size(232, 24);
			this.InstructionsLabel.TabIndex = 0;
			this.InstructionsLabel.Text = "Choose a Syncfusion Menu Manager";
			// 
			// MenuManagers
			// 
			this.MenuManagers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MenuManagers.Location = new System.Drawing.Point(16, 40);
			this.MenuManagers.Name = "MenuManagers";
			this.MenuManagers.Size = new System.Drawing.Size(232, 21);
			this.MenuManagers.TabIndex = 1;
			this.MenuManagers.SelectedIndexChanged += new System.EventHandler(this.MenuManagers_SelectedIndexChanged);
			// 
			// CategoryInstructionsLabel
			// 
			this.CategoryInstructionsLabel.Location = new System.Drawing.Point(16, 72);
			this.CategoryInstructionsLabel.Name = "CategoryInstructionsLabel";
			this.CategoryInstructionsLabel.Size = new System.Drawing.Size(232, 32);
			this.CategoryInstructionsLabel.TabIndex = 2;
			this.CategoryInstructionsLabel.Text = "In which category do you want the agent menu items?";
			// 
			// Categories
			// 
			this.Categories.Location = new System.Drawing.Point(16, 112);
			this.Categories.Name = "Categories";
			this.Categories.Size = new System.Drawing.Size(232, 21);
			this.Categories.TabIndex = 3;
			// 
			// OK_Button
			// 
			this.OK_Button.Location = new System.Drawing.Point(88, 144);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.TabIndex = 4;
			this.OK_Button.Text = "OK";
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Location = new System.Drawing.Point(174, 144);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.TabIndex = 5;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// MenuExtractor
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(258, 176);
			this.Controls.Add(this.Cancel_Button);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Categories);
			this.Controls.Add(this.CategoryInstructionsLabel);
			this.Controls.Add(this.MenuManagers);
			this.Controls.Add(this.InstructionsLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MenuExtractor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Menu Extractor";
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// returns true if the command is unique, else returns false
		/// </summary>
		private bool TestItem(ArrayList commandList, BarItem item)
		{
			// Items count as duplicates by ID alone, and ConfigureItem builds that ID from the
			// agent name and the command.
			foreach (BarItem bi in commandList)
			{
				if (bi.ID == item.ID)
				{
					return false;
				}
			}

			return true;
		}
	
		/// <summary>
		/// Test an agent for the presence of an UpdateUI method indicated by an agent verb.
		/// </summary>
		/// <returns>true if it has one, else false</returns>
		private bool HasUpdateUI(string methodName, IComponent agent)
		{
			bool result = false;
			// Searches every instance method, public or not, for a CommandStateAttribute naming
			// the command; the first match ends both loops.
			MethodInfo[] methods = agent.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			foreach (MethodInfo method in methods)
			{
				// get all attributes for each method
				object[] attrs = method.GetCustomAttributes(typeof(CommandStateAttribute), true);
				if (attrs.Length > 0)
				{
					foreach (CommandStateAttribute attr in attrs)
					{
						if (attr.CommandState == methodName)
						{
							result = true;
							break;
						}
					}
				}

				if (result)
				{
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Configures a BarItem automatically using attributes of the target method
		/// </summary>
		/// <param name="command">the command to be examined</param>
		/// <param name="item">the BarItem to be configured</param>
		private bool ConfigureItem(BarItem item, IComponent agent, String command, int categoryIndex)
		{
			bool result = true;
			
			// set some defaults
			item.ID = String.Join("_", new String[] {TypeDescriptor.GetComponentName(agent), command});
			// The ID set above joins the agent's component name and the command with an
			// underscore, for example "gridRowCommandsAgent1_AddNewRow". It is also used as the
			// item's site name in the container.
			if (_sourceComponent.Site.Container.Components[item.ID] != null)
			{
				return false;
			}
			item.Text = command;
			item.CategoryIndex = categoryIndex;

			// see if there's an implementing method
			MethodInfo methodInfo = agent.GetType().GetMethod(command, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// When the agent has no method with the command's name, the item keeps these defaults
			// and is still accepted.
			if (methodInfo != null)
			{
				foreach (object attribute in methodInfo.GetCustomAttributes(true))
				{
					if (attribute is CommandIconAttribute)
					{
						if (_theImageList == null)
						{
							_theImageList = new ImageList();
							_sourceComponent.Container.Add(_theImageList, _imageListName);
						}
						// Each icon is appended to the list, so ImageIndex points to the new last
						// position: a list holding two images gets the third at index 2.
						using (System.IO.Stream iconStream = agent.GetType().Assembly.GetManifestResourceStream(((CommandIconAttribute)attribute).IconResourcePath))
						{
							_theImageList.Images.Add(new Icon(iconStream));
						}
						item.ImageList = _theImageList;
						item.ImageIndex = _theImageList.Images.Count - 1;
					}
					else if (attribute is CommandToolTipAttribute)
					{
						item.Tooltip = ((CommandToolTipAttribute)attribute).ToolTip;
					}
					else if (attribute is CommandTextAttribute)
					{
						item.Text = ((CommandTextAttribute)attribute).CommandText;
					}
					else if (attribute is CommandShortcutAttribute)
					{
						item.Shortcut = ((CommandShortcutAttribute)attribute).Shortcut;
					}
					else if (attribute is CommandStateAttribute)
					{
						// A command method that itself carries CommandStateAttribute makes this
						// method return false, so OK_Button_Click drops the item; attributes after
						// it are not applied.
						result = false;
						break;
					}
				}

				// Items that have a matching state method are updated by the bar manager when the
				// application is idle.
				if (HasUpdateUI(methodInfo.Name, agent))
				{
					item.UpdateUIOnAppIdle = true;
				}
			}

			return result;
		}

		private void MenuManagers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Looks the manager up by the site name shown in the list.
			_selectedManager = (BarManager)_sourceComponent.Site.Container.Components[((ComboBox)sender).Text];
			if (_selectedManager != null)
			{
				Categories.Items.Clear();
				foreach (String category in _selectedManager.Categories)
					Categories.Items.Add(category);
			}
		}

		private void OK_Button_Click(object sender, System.EventArgs e)
		{
			if (_selectedManager == null) 
				return;

			// check for existing category with this name and use/create it
			string categoryName = Categories.Text;
			// Categories is an editable box, so a typed name that is not yet a category is added
			// and then used.
			if (!_selectedManager.Categories.Contains(categoryName)) 
			{ 
				_selectedManager.Categories.Add(categoryName); 
			}
			int categoryIndex = _selectedManager.Categories.IndexOf(categoryName);
			ArrayList existingItems;

			// check for allowed commands of various types upon each type specified
			ArrayList newItems = new ArrayList();
			foreach (IComponent agent in this._sourceComponent.ActivationPipeline)
			{
				if (agent is Agent)
				{
					// Only Agent instances with exactly one AgentTargetsAttribute contribute; each
					// listed target becomes one candidate item.
					object[] attributes = agent.GetType().GetCustomAttributes(typeof(AgentTargetsAttribute), true);
					if (attributes != null && attributes.Length == 1)
					{
						foreach (string targetAttr in ((AgentTargetsAttribute)attributes[0]).TargetList)
						{
							// add unique commands to the return list
							BarItem newItem = new BarItem();
							bool hasUpdateUI = ConfigureItem(newItem, agent, targetAttr, categoryIndex);
							bool uniqueItem = TestItem(newItems, newItem);
							// Keeps an item only if ConfigureItem accepted it and its ID is not
							// already among this run's new items.
							if (hasUpdateUI && uniqueItem)
							{
								newItems.Add(newItem);
							}
						}
					}
				}
			}
                 

			//add new items to the designer container.
			foreach (IComponent newItem in newItems)
			{
				// An item already added under the same ID, for example by an earlier run, is not
				// added to the container again.
				IComponent existing = _sourceComponent.Site.Container.Components[((BarItem)newItem).ID];
				if (existing == null)
				{
					_sourceComponent.Site.Container.Add(newItem, ((BarItem)newItem).ID);
				}
			}

			// clean up the collection
			existingItems = new ArrayList();
			// The manager's items are copied, the new ones are appended, and the list is rebuilt
			// in that order.
			foreach (Object manItem in (ArrayList)_selectedManager.Items)
			{
				existingItems.Add(manItem);
			}

			existingItems.AddRange(newItems);

			((ArrayList)_selectedManager.Items).Clear();
			((ArrayList)_selectedManager.Items).AddRange(existingItems);
			Close();
		}

		private void Cancel_Button_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
