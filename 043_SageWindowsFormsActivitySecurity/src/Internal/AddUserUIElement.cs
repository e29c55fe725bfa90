using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Sage.Windows.Forms.Controls;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// Summary description for AddUserUIElement.
	/// </summary>
	internal class AddUserUIElement : UIElementsBase
	{
		#region Constructors

		public AddUserUIElement(object workingSet)
			: base( workingSet )
		{
			InitializeComponent();

			usersListBuilder.AddColumn( UserClass.UserNameColumnName, Strings.ColumnHeading_UserName );
			usersListBuilder.AddColumn( UserClass.UserDescriptionColumnName, Strings.ColumnHeading_Description );

			usersListBuilder.AddItem += new CancelEventHandler(usersListBuilder_AddItem);
			usersListBuilder.RemoveItem += new EventHandler<SimpleListBuilderCancelEventArgs>(usersListBuilder_RemoveItem);
		}
        #endregion

        #region Public Interface 

        /// <summary>
		/// This method will get called once before this UI Element gets activated for the very first time.
		/// This is a good spot to initialize your UI Element for use in a wizard
		/// </summary>
		public override bool OnOneTimePreActivate()
		{
			ArrayList extensionDataCollection = WorkingSetReference().GetValue( "AddUserUIElementExtensionData" ) as ArrayList;

            //Cast the termination or extension data into the class that we are expecting
            _extensionData = extensionDataCollection[0] as AddUserUIElementExtensionData;

            //Remove it so that it can't cause an error elsewhere in the application. IMPORTANT!
            extensionDataCollection.Remove(_extensionData);

            _roleName = _extensionData.RoleName;
            _roleDisplayName = _extensionData.RoleDisplayName;
            _existingUsersRoleName = _extensionData.ExistingUsersRoleName;
            roleDescriptionLabel.Text = _extensionData.RoleDescription;

            string roleDisplayName = _roleDisplayName.ToLower(CultureInfo.CurrentCulture);
            roleDisplayName = Sage.Formatting.StringFormatHelper.Pluralize(roleDisplayName);
            addLabel.Text = string.Format(CultureInfo.CurrentCulture, Strings.AddUserUIElement_AddLabel, roleDisplayName);
			
			return base.OnOneTimePreActivate();
		}

		public override bool OnElementDeactivate(ElementDeactivationDirection eDirection)
		{
			bool valid = this.IsPageValid();

			if (ElementDeactivationDirection.Forward == eDirection)
			{
				if (false == valid)
				{
					TaskMessageBox.Show(string.Format(CultureInfo.CurrentCulture, Strings.AddUserUIElement_MustAddAUser_Instruction, _roleDisplayName.ToLower(CultureInfo.CurrentCulture)), Strings.SetupWizard, MessageBoxButtons.OK, MessageBoxIcon.Warning, new TaskMessageBoxOptions(), Strings.AddUserUIElement_MustAddAUser_Details);
					return false;
				}
			}
			else if (ElementDeactivationDirection.Backward == eDirection)
			{
				if (false == valid)
				{
					if (DeactivateNextLink != null)
					{
						DeactivateNextLink(this, new EventArgs());
					}
				}
			}

			return base.OnElementDeactivate(eDirection);
		}
		#endregion

		#region private methods
		private bool IsPageValid()
		{
			bool isValid = false;

			// make sure there is at least one user in our list for the UI element
			if (WorkingSetReference().Contains("NewUsers"))
			{
				foreach (var userService in WorkingSetReference().GetValue("NewUsers") as ArrayList)
				{
                    if (((UserServices)userService).UserRolesRelations.AssociationExistsByName(_roleName))
					{
						isValid = true;
						break;
					}
				}
			}
			else
			{
				throw new ApplicationException(Strings.Exception_WorkingSetIsMissingData);
			}

			return isValid;
		}

		private void usersListBuilder_RemoveItem(object sender, SimpleListBuilderCancelEventArgs e)
		{
			if (WorkingSetReference().Contains("NewUsers"))
			{
				ArrayList newUsersList = WorkingSetReference().GetValue("NewUsers") as ArrayList;

				UserClass selectedUserClass = new UserClass();
				selectedUserClass.LoadValues(e.Row);

                foreach (UserServices userService in newUsersList)
				{
					if (userService.CachedUserClass.UserName == selectedUserClass.UserName)
					{
						// only remove user if they are not part of this role (are still added)
						if (false == string.IsNullOrEmpty(_existingUsersRoleName))
						{
                            IRelationsServices userRolesRelations = userService.UserRolesRelations;
							if (userRolesRelations.AssociationExistsByName(_existingUsersRoleName))
							{
								userRolesRelations.RemoveAssociationByName(_roleName);
								break;
							}
						}

						// since we are not part of existing users, we can just remove them from working set
						newUsersList.Remove(userService);
						break;
					}
				}

				this.ReInitializeList();
			}
			else
			{
				throw new ApplicationException(Strings.Exception_WorkingSetIsMissingData);
			}
		}

		private void usersListBuilder_AddItem(object sender, CancelEventArgs e)
		{
			if (WorkingSetReference().Contains("ISession") &&
				WorkingSetReference().Contains("NewUsers"))
			{
                UserQuickAdd userQuickAdd = new UserQuickAdd();
                userQuickAdd.OnUserAdded += _extensionData.OnUserAdded;

				ISession session = WorkingSetReference().GetValue("ISession") as ISession;
				ArrayList newUsersList = WorkingSetReference().GetValue("NewUsers") as ArrayList;
				userQuickAdd.Initialize(session, _roleName, _roleDisplayName, newUsersList);

				// display existing users who have been added
				if (false == string.IsNullOrEmpty(_existingUsersRoleName))
				{
					DataTable existingUsers = GetUsers(_existingUsersRoleName);
					if (existingUsers.Rows.Count > 0)
					{
						userQuickAdd.DisplayExistingUsers(existingUsers, UserClass.UserNameColumnName);
					}
				}

				// Set the owner of the selected control
				IWin32Window owner = this;
				if (WorkingSetReference().Contains("Owner"))
					owner = WorkingSetReference().GetValue("Owner") as IWin32Window;

				// This will display the User Quick Add form and wait for the user to close it.  
				// If the user didn't close with the OK button then cancel this AddItem event.
				if (userQuickAdd.ShowDialog(owner) == DialogResult.OK)
				{
					this.ReInitializeList();
				}
				else
				{
					e.Cancel = true;
				}

				userQuickAdd.Dispose();
			}
			else
			{
				throw new ApplicationException(Strings.Exception_WorkingSetIsMissingData);
			}
		}

		private void ReInitializeList()
		{
			// Get the full list of users to send to the SimpleListView
			DataTable users = GetUsers(_roleName);
			usersListBuilder.InitializeList(users);
		}
        #endregion

        #region Helper Methods

        private DataTable GetUsers(string role)
		{
			DataTable newUsers = null;

			if( WorkingSetReference().Contains("ISession") &&
				WorkingSetReference().Contains("NewUsers")
			)
			{
                // declare vars
				ISession          session             = WorkingSetReference().GetValue("ISession") as ISession;
				ArrayList         newUsersList        = WorkingSetReference().GetValue("NewUsers") as ArrayList;

                newUsers = UserServices.GetUsers( EntityServiceFactory.Create(session) );
				newUsers.Clear();

                foreach (UserServices newUser in newUsersList)
				{
                    if (newUser.UserRolesRelations.AssociationExistsByName(role))
					{
						// Create a data row with the new user values
						DataRow newUserRow = newUsers.NewRow();
                        newUser.CachedUserClass.CachedUserClass.SaveValues(newUserRow);
						newUsers.Rows.Add(newUserRow);
					}
				}
			}
			else
			{
				throw new ApplicationException(Strings.Exception_WorkingSetIsMissingData);
			}

			return newUsers;
		}
		#endregion

		#region IDisposable Members
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region events
		public event EventHandler DeactivateNextLink;
		#endregion

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (AddUserUIElement));
			this.addLabel = new System.Windows.Forms.Label();
			this.roleDescriptionLabel = new System.Windows.Forms.Label();
			this.usersListBuilder = new SimpleListBuilder();
			this.SuspendLayout();
			// 
			// addLabel
			// 
			resources.ApplyResources(this.addLabel, "addLabel");
			this.addLabel.Name = "addLabel";
			// 
			// roleDescriptionLabel
			// 
			resources.ApplyResources(this.roleDescriptionLabel, "roleDescriptionLabel");
			this.roleDescriptionLabel.Name = "roleDescriptionLabel";
			// 
			// usersListBuilder
			// 
			resources.ApplyResources(this.usersListBuilder, "usersListBuilder");
			this.usersListBuilder.Name = "usersListBuilder";
			this.usersListBuilder.SelectedRowIndex = -1;
			// 
			// AddUserUIElement
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.usersListBuilder);
			this.Controls.Add(this.roleDescriptionLabel);
			this.Controls.Add(this.addLabel);
			this.Name = "AddUserUIElement";
			this.ResumeLayout(false);

		}
		#endregion

		#region Member Variables
		private string _roleName;
		private string _roleDisplayName;
		private string _existingUsersRoleName;
        private AddUserUIElementExtensionData _extensionData;
		private IContainer components;
		private Label addLabel;
		private Label roleDescriptionLabel;
		private SimpleListBuilder usersListBuilder;
		#endregion
	}
}
