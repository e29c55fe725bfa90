/*
 * Builds a checkable tree of activity categories for a security role and saves the role's category
 * associations from it. Initialize must run first: it builds the nodes depth-first from the root
 * categories, and each node's Tag holds a NodeData with its row and original check state.
 * SetSelectedActivities then sets every node's state from the role's associations and records that
 * state as the original. While the user checks boxes, AfterCheck pushes the change down to all
 * descendants and recomputes the ancestors. UpdateAssociations compares each node with its
 * original state and sends only the differences in one bulk call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.Windows.Forms.Controls;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	internal class ActivityControl : UserControl
	{
		/// <summary>
		/// While true, AfterCheck returns at once, so state changes made by code neither cascade
		/// again nor raise DataChanged.
		/// </summary>
		private bool _initializationInProgress = false;
		private ISession _session;
		private RoleServices _roleServices;
		private IRelationsServices _activityRelations;
		private ActivityCategoryServices _categoryServices = new ActivityCategoryServices();
		private ExtendSecurityAdmin _extender;
		private bool _readonly;
		/// <summary>
		/// Filled only when the user may edit associations; SetNodeEnableButtons uses these two
		/// fields to decide which check boxes are enabled.
		/// </summary>
		private bool _allActivitiesAreAccessible;
		private string[] _accessibleActivities;
		private LaunchedFrom _launchedFrom;

		public ActivityControl()
		{
			InitializeComponent();
			// Links in the details HTML that use the activity scheme are routed to
			// activity_OnNavigate, which reads the target from the URL's authority.
			activityDetailsBrowser.AddCustomNavigationEvent("activity", activity_OnNavigate);
			activityDetailsBrowser.ClearBodyHtml();
			activityDetailsBrowser.AppendHtmlInBody(Strings.RoleSetupInitialActivityDetailText);

			// In read-only mode the accessibility lookup is skipped, so
			// _allActivitiesAreAccessible stays false and _accessibleActivities stays null, which
			// disables every node's check box.
			_readonly = !SecurityServices.AccessAllowed(RoleServices.AddRemoveActivityAssociationActivityName);
			if (!_readonly)
			{
				_allActivitiesAreAccessible = ActivitySecurityHelper.AreAllActivitiesAccessible(out _accessibleActivities);
			}
		}

		/// <summary>
		/// Builds the tree; at this point _activityRelations is normally still null, so
		/// SetNodeCheckState leaves the states alone until SetSelectedActivities runs.
		/// </summary>
		public void Initialize(ISession session, ExtendSecurityAdmin extender, LaunchedFrom launchedFrom)
		{
			_session = session;
			_categoryServices.SessionInfo = _session;
			_extender = extender;
			_launchedFrom = launchedFrom;
			// The label text is a format string with a {0} placeholder; after this call the
			// placeholder is gone, so a second call would leave the text unchanged.
			activityInstructionsLabel.Text = string.Format(CultureInfo.CurrentCulture,
				activityInstructionsLabel.Text, extender.ActivityDescription.ToLower(CultureInfo.CurrentCulture));

			InitializeTreeView();
		}

		/// <summary>
		/// Replaces the association source and re-derives every node's state and original state, so
		/// changes made before this call count as the baseline.
		/// </summary>
		public void SetSelectedActivities(RoleServices roleServices)
		{
			_roleServices = roleServices;
			_activityRelations = roleServices.RoleActivityCategoriesRelations;
			InitializeCheckboxes();
		}

		public event EventHandler DataChanged;

		public void DisplayAsReadOnly()
		{
			_readonly = true;
			_allActivitiesAreAccessible = false;
			_accessibleActivities = null;
			DisableNodeButtons(activityTreeViewAdv.Nodes);
		}

		private void DisableNodeButtons(TreeNodeAdvCollection nodes)
		{
			foreach (TreeNodeAdv node in nodes)
			{
				node.EnabledButtons = false;
				DisableNodeButtons(node.Nodes);
			}
		}

		private void InitializeTreeView()
		{
			activityTreeViewAdv.Nodes.Clear();
			DataTable categories = _categoryServices.GetAllRootCategories();
			AddNodes(categories, activityTreeViewAdv.Nodes);
		}

		/// <summary>
		/// Recurses depth-first; a row whose Displayed is false is skipped together with its whole
		/// subtree, because the recursion only runs for added nodes.
		/// </summary>
		private void AddNodes(DataTable categories, TreeNodeAdvCollection nodes)
		{
			foreach (DataRow row in categories.Rows)
			{
				ActivityCategoryClass category = new ActivityCategoryClass();
				category.LoadValues(row);

				if (!category.Displayed)
					continue;

				TreeNodeAdv node = new TreeNodeAdv(_extender.Formatter.FormatString(category.DisplayName));
				node.Tag = new NodeData(row);
				SetNodeCheckState(category, node);
				SetNodeEnableButtons(category, node);

				// The category that the activity setup dialog was opened for gets a disabled check
				// box; PopulateActivityDetails shows the matching notice.
				if (_launchedFrom != null && _launchedFrom.IsDialogTypeInChain(DialogType.ActivitySetup) && _launchedFrom.ItemId == category.ActivityCategoryId)
				{
					node.EnabledButtons = false;
				}

				nodes.Add(node);

				DataTable subCategories = _categoryServices.GetDirectSubCategories(category.ActivityCategoryId);
				if (subCategories != null)
					AddNodes(subCategories, node.Nodes);
			}
		}

		/// <summary>
		/// The state is Checked when the category itself is associated, Indeterminate when only
		/// some subcategory is associated, and Unchecked otherwise.
		/// </summary>
		private void SetNodeCheckState(ActivityCategoryClass category, TreeNodeAdv node)
		{
			if (_activityRelations == null)
			{
				return;
			}

			if (_activityRelations.AssociationExistsById(category.ActivityCategoryId))
				node.CheckState = CheckState.Checked;
			else if (IsNodeIndeterminate(node))
				node.CheckState = CheckState.Indeterminate;
			else
				node.CheckState = CheckState.Unchecked;

			if (node.Tag != null)
			{
				(node.Tag as NodeData).OriginalCheckState = node.CheckState;
			}
		}

		/// <summary>
		/// Check boxes start disabled. A node is enabled only when all activities are accessible or
		/// its name matches an accessible name exactly with ==, which is case-sensitive. A null or
		/// empty list leaves the node disabled.
		/// </summary>
		void SetNodeEnableButtons(ActivityCategoryClass category, TreeNodeAdv node)
		{
			node.EnabledButtons = false;

			if (_allActivitiesAreAccessible)
			{
				node.EnabledButtons = true;
				return;
			}

			if (_accessibleActivities != null)
			{
				foreach (string name in _accessibleActivities)
				{
					if (category.ActivityCategoryName == name)
					{
						node.EnabledButtons = true;
						return;
					}
				}
			}
		}

		/// <summary>
		/// The order is required: the second pass only turns nodes that the first pass left
		/// Unchecked into Indeterminate.
		/// </summary>
		private void InitializeCheckboxes()
		{
			_initializationInProgress = true;
			CheckSelectedActivities(activityTreeViewAdv.Nodes);
			CheckIndeterminateNodes(activityTreeViewAdv.Nodes);
			_initializationInProgress = false;
		}

		private void CheckSelectedActivities(TreeNodeAdvCollection nodes)
		{
			foreach (TreeNodeAdv node in nodes)
			{
				ActivityCategoryClass category = GetActivityCategoryClass(node);

				if (_activityRelations.AssociationExistsById(category.ActivityCategoryId))
					node.CheckState = CheckState.Checked;
				else
					node.CheckState = CheckState.Unchecked;

				if (node.Tag != null)
				{
					(node.Tag as NodeData).OriginalCheckState = node.CheckState;
				}

				TreeNodeAdvCollection children = node.Nodes;
				if (children != null)
					CheckSelectedActivities(children);
			}
		}

		/// <summary>
		/// Runs post-order, children before their parent. A parent's result depends on the stored
		/// associations rather than on its children's states.
		/// </summary>
		private void CheckIndeterminateNodes(TreeNodeAdvCollection nodes)
		{
			foreach (TreeNodeAdv node in nodes)
			{
				TreeNodeAdvCollection children = node.Nodes;
				if (children.Count > 0)
				{
					CheckIndeterminateNodes(children);
				}

				if (node.CheckState == CheckState.Unchecked && IsNodeIndeterminate(node))
				{
					node.CheckState = CheckState.Indeterminate;

					if (node.Tag != null)
					{
						(node.Tag as NodeData).OriginalCheckState = node.CheckState;
					}
				}
			}
		}

		/// <summary>
		/// Returns true as soon as any row from GetAllSubCategories has an association. For
		/// example, with three rows where the second is associated, it stops after two lookups.
		/// </summary>
		private bool IsNodeIndeterminate(TreeNodeAdv node)
		{
			bool allSubNodesUnchecked = true;

			ActivityCategoryClass category = GetActivityCategoryClass(node);
			DataTable subCategories = _categoryServices.GetAllSubCategories(category.ActivityCategoryId);
			foreach (DataRow row in subCategories.Rows)
			{
				ActivityCategoryClass subCategory = new ActivityCategoryClass();
				subCategory.LoadValues(row);
				if (_activityRelations.AssociationExistsById(subCategory.ActivityCategoryId))
				{
					allSubNodesUnchecked = false;
					break;
				}
			}
			return !allSubNodesUnchecked;
		}

		/// <summary>
		/// Builds a new category object from the node's row on every call; every node's Tag must be
		/// a NodeData.
		/// </summary>
		private ActivityCategoryClass GetActivityCategoryClass(TreeNodeAdv node)
		{
			NodeData data = node.Tag as NodeData;
			ActivityCategoryClass category = new ActivityCategoryClass();
			category.LoadValues(data.Row);

			return category;
		}

		public void UpdateAssociations()
		{
			HashSet<string> categoriesToAdd = new HashSet<string>();
			HashSet<string> categoriesToRemove = new HashSet<string>();
			UpdateAssociations(activityTreeViewAdv.Nodes, ref categoriesToAdd, ref categoriesToRemove);

			// The bulk update runs only when the relations object is a RelationsServices; the
			// HashSets mean each id is sent at most once.
			RelationsServices relations = _activityRelations as RelationsServices;
			if (relations != null)
			{
				relations.UpdateAssociationsInBulk(categoriesToAdd, categoriesToRemove);
			}
		}

		/// <summary>
		/// Unchecked or Indeterminate to Checked adds the category, and Checked to Unchecked or
		/// Indeterminate removes it. A change between Unchecked and Indeterminate changes nothing,
		/// because in neither state is the category itself associated.
		/// </summary>
		private void UpdateAssociations(TreeNodeAdvCollection nodes, ref HashSet<string> categoriesToAdd, ref HashSet<string> categoriesToRemove)
		{
			foreach (TreeNodeAdv node in nodes)
			{
				if (node.Tag == null)
					continue;

				NodeData data = node.Tag as NodeData;
				if (data == null)
					continue;

				if (data.OriginalCheckState != node.CheckState)
				{
					if (data.OriginalCheckState == CheckState.Unchecked || data.OriginalCheckState == CheckState.Indeterminate)
					{
						if (node.CheckState == CheckState.Checked)
						{
							ActivityCategoryClass category = GetActivityCategoryClass(node);
							categoriesToAdd.Add(category.ActivityCategoryId);
						}
					}
					else if (data.OriginalCheckState == CheckState.Checked)
					{
						if (node.CheckState == CheckState.Unchecked || node.CheckState == CheckState.Indeterminate)
						{
							ActivityCategoryClass category = GetActivityCategoryClass(node);
							categoriesToRemove.Add(category.ActivityCategoryId);
						}
					}
				}

				UpdateAssociations(node.Nodes, ref categoriesToAdd, ref categoriesToRemove);
			}
		}

		/// <summary>
		/// The category counts as a parent when any activity setup extender's category id is
		/// related to it through IsParentChild. The details become a link only when no activity
		/// setup dialog is already in the launch chain.
		/// </summary>
		private void PopulateActivityDetails(TreeNodeAdv node)
		{
			ActivityCategoryClass category = GetActivityCategoryClass(node);
			VerboseTrace.WriteLine(this, string.Format("PopulateActivityDetails {0}", category.ActivityCategoryName));

			bool isParent = false;
			foreach (var entry in _extender.ActivitySetupExtenders)
			{
				string id = ActivityCategoryClass.GetIdFromName(_categoryServices.EntityService, entry.Key);
				if (_categoryServices.IsParentChild(id, category.ActivityCategoryId))
				{
					isParent = true;
					break;
				}
			}

			activityDetailsBrowser.ClearBodyHtml();

			if (isParent)
			{
				// It is only a link if we did NOT launch from Activity Setup with the corresponding activity category
				if (_launchedFrom == null || !_launchedFrom.IsDialogTypeInChain(DialogType.ActivitySetup))
				{
					// It is a link to take us to the next Activity Setup dialog
					activityDetailsBrowser.AppendHtmlInBody(string.Format(CultureInfo.CurrentCulture, Strings.ActivityControlHTML_ActivityLink,
						category.ActivityCategoryId, _extender.Formatter.FormatString(category.DisplayName), _extender.Formatter.FormatString(category.Description)));
				}
				else
				{
					activityDetailsBrowser.AppendHtmlInBody(string.Format(CultureInfo.CurrentCulture, Strings.ActivityControlHTML_ActivityDetails,
						_extender.Formatter.FormatString(category.DisplayName), _extender.Formatter.FormatString(category.Description)));
				}
			}
			else
			{
				// It is just informational (no link)
				activityDetailsBrowser.AppendHtmlInBody(string.Format(CultureInfo.CurrentCulture, Strings.ActivityControlHTML_ActivityDetails,
					_extender.Formatter.FormatString(category.DisplayName), _extender.Formatter.FormatString(category.Description)));
			}

			if (_launchedFrom != null && _launchedFrom.IsDialogTypeInChain(DialogType.ActivitySetup) && _launchedFrom.ItemId == category.ActivityCategoryId)
			{
				// The dialog name is built from the activity description with its trailing 's'
				// characters removed, then used in the cannot-edit notice.
				string activityReferenced = string.Format(CultureInfo.CurrentCulture, Strings.RoleSetup_ActivityControl_DialogName, _extender.ActivityDescription.TrimEnd(new char[] { 's' }));

				activityDetailsBrowser.AppendHtmlInBody(string.Format(CultureInfo.CurrentCulture,
					Strings.ActivityControl_YouCannotEditThisAssociation, category.DisplayName, activityReferenced, _roleServices.CachedRole.RoleName));
			}
		}

		private void activityTreeViewAdv_BeforeExpand(object sender, TreeViewAdvCancelableNodeEventArgs e)
		{
		}

		private void activityTreeViewAdv_BeforeNodePaint(object sender, TreeNodeAdvPaintEventArgs e)
		{
		}

		/// <summary>
		/// User checks cascade to all descendants and then to the ancestors, with the guard flag
		/// set so these changes are not handled again. An Indeterminate state, or an event raised
		/// by expanding, skips the cascade but still raises DataChanged.
		/// </summary>
		private void activityTreeViewAdv_AfterCheck(object sender, TreeNodeAdvEventArgs e)
		{
			if (_initializationInProgress)
				return;

			Cursor.Current = Cursors.WaitCursor;

			// The node's state was manually changed to Indeterminate in CheckIndeterminateNodes()
			bool nodeHasIndeterminateState = e.Node.CheckState == CheckState.Indeterminate;
			bool isFireEvent = e.Action != TreeViewAdvAction.Expand;

			// Check/Uncheck the node and all of its children
			if (!nodeHasIndeterminateState && isFireEvent)
			{
				_initializationInProgress = true;

				if (CheckState.Checked == e.Node.CheckState)
					CheckAllChildren(e.Node);
				else
					UncheckAllChildren(e.Node);
				UpdateParentCheckState(e.Node.Parent);

				_initializationInProgress = false;
			}

			if (DataChanged != null)
				DataChanged(this, new EventArgs());

			Cursor.Current = Cursors.Default;
		}

		private void CheckAllChildren(TreeNodeAdv node)
		{
			foreach (TreeNodeAdv child in node.Nodes)
			{
				child.CheckState = CheckState.Checked;
				CheckAllChildren(child);
			}
		}

		private void UncheckAllChildren(TreeNodeAdv node)
		{
			foreach (TreeNodeAdv child in node.Nodes)
			{
				child.CheckState = CheckState.Unchecked;
				UncheckAllChildren(child);
			}
		}

		/// <summary>
		/// Covers the whole subtree, because it recurses before looking at each child. For example,
		/// with children A checked and B unchecked: after A both flags say checked, after B
		/// allChildrenChecked is false, and the next child breaks out early.
		/// </summary>
		private void GetChildrenCheckStatus(TreeNodeAdv node, ref bool allChildrenChecked, ref bool oneOrMoreChildrenChecked)
		{
			foreach (TreeNodeAdv child in node.Nodes)
			{
				GetChildrenCheckStatus(child, ref allChildrenChecked, ref oneOrMoreChildrenChecked);

				if (allChildrenChecked == false && oneOrMoreChildrenChecked)
					break;

				if (allChildrenChecked && child.CheckState != CheckState.Checked)
					allChildrenChecked = false;
				if (child.CheckState == CheckState.Checked)
					oneOrMoreChildrenChecked = true;
			}
		}

		/// <summary>
		/// Recomputes each ancestor's state, stopping at a null node or a node with no parent.
		/// </summary>
		private void UpdateParentCheckState(TreeNodeAdv node)
		{
			if (node == null || node.Parent == null)
				return;

			bool allChildrenChecked = true;
			bool oneOrMoreChildrenChecked = false;
			GetChildrenCheckStatus(node, ref allChildrenChecked, ref oneOrMoreChildrenChecked);

			bool isLeaf = false;

			ActivityCategoryClass category = GetActivityCategoryClass(node);

			ActivityServices activityServices = new ActivityServices();
			activityServices.SessionInfo = _session;
			// A category with its own activities is treated as a leaf here, and for it one checked
			// descendant is enough to make it Checked.
			var activities = activityServices.GetActivitiesByCategory(category.ActivityCategoryId);
			if (activities.Count > 0)
				isLeaf = true;

			// The current node has subcategories and activities
			if (isLeaf && oneOrMoreChildrenChecked)
			{
				node.CheckState = CheckState.Checked;
			}
			else if (allChildrenChecked)
				node.CheckState = CheckState.Checked;
			else if (oneOrMoreChildrenChecked)
				node.CheckState = CheckState.Indeterminate;
			else if (isLeaf == false || node.CheckState != CheckState.Checked)
				node.CheckState = CheckState.Unchecked;

			// Continues with the grandparent so the change reaches the top of the tree.
			UpdateParentCheckState(node.Parent);
		}

		private void activityTreeViewAdv_AfterSelect(object sender, EventArgs e)
		{
			TreeNodeAdv selectedNode = activityTreeViewAdv.SelectedNode;
			PopulateActivityDetails(selectedNode);
		}

		/// <summary>
		/// Ignores links with an empty authority; the upper-cased authority is the gallery id
		/// passed to activity setup.
		/// </summary>
		public void activity_OnNavigate(object sender, NavigationEventArgs e)
		{
			if (String.IsNullOrEmpty(e.Url.Authority))
				return;

			string galleryId = e.Url.Authority.ToUpper();

			LaunchedFrom launchedFrom;
			if (_launchedFrom == null)
			{
				launchedFrom = new LaunchedFrom(DialogType.RoleSetup, _roleServices.CachedRole.SecurityRoleId);
			}
			else
			{
				// Reuses and changes the shared _launchedFrom object in place, adding role setup
				// to its chain and pointing its item id at this role.
				launchedFrom = _launchedFrom;
				launchedFrom.AddDialogTypeToChain(DialogType.RoleSetup);
				launchedFrom.ItemId = _roleServices.CachedRole.SecurityRoleId;
			}

			// Show the selected activity
			DialogResult dialogResult = ActivitySetup.ShowDialogWithActivity(_session, this, _extender, galleryId, launchedFrom);
			// Only after OK are the tree refreshed and the details rebuilt, so they reflect any
			// changes made in activity setup.
			if (dialogResult == DialogResult.OK)
			{
				activityTreeViewAdv.Refresh();
				TreeNodeAdv selectedNode = activityTreeViewAdv.SelectedNode;
				PopulateActivityDetails(selectedNode);
			}
		}

		private void activityTreeViewAdv_MouseClick(object sender, MouseEventArgs e)
		{
		}

		// Effect: Set the mouse cursor to the hand icon when over a node's click zone
		private void activityTreeViewAdv_MouseMove(object sender, MouseEventArgs e)
		{
			// Resets the cursor first, so the hand shows only while the pointer is inside the
			// hovered node's click zone; this requires every node's Tag to be a NodeData.
			Cursor = Cursors.Default;
			TreeNodeAdv node = activityTreeViewAdv.GetNodeAtPoint(e.X, e.Y);
			if (node != null)
			{
				NodeData nodeData = node.Tag as NodeData;
				if (e.X >= nodeData.ClickZoneLeftX && e.X <= nodeData.ClickZoneRightX)
				{
					Cursor = Cursors.Hand;
				}
			}
		}

		#region Designer Generated Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo styleInfo2 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo();
			this.activityInstructionsLabel = new System.Windows.Forms.Label();
			this.activityDetailsBrowser = new Sage.Windows.Forms.Controls.DetailsBrowser();
			this.activityTreeViewAdv = new Syncfusion.Windows.Forms.Tools.TreeViewAdv();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.detailsLabelPanel = new System.Windows.Forms.Panel();
			this.detailsSeparatorLine = new Sage.Windows.Forms.Controls.SeparatorLine();
			this.detailsLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.activityTreeViewAdv)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.detailsLabelPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// activityInstructionsLabel
			// 
			this.activityInstructionsLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.activityInstructionsLabel.Location = new System.Drawing.Point(0, 0);
			this.activityInstructionsLabel.Name = "activityInstructionsLabel";
			this.activityInstructionsLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 8);
			this.activityInstructionsLabel.Size = new System.Drawing.Size(552, 24);
			this.activityInstructionsLabel.TabIndex = 0;
			this.activityInstructionsLabel.Text = "Select the {0} associated with this role.";
			// 
			// activityDetailsBrowser
			// 
			this.activityDetailsBrowser.BackgroundColor = Sage.Windows.Forms.Controls.DetailsBrowser.WebPageBackgroundColor.Default;
			this.activityDetailsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.activityDetailsBrowser.Location = new System.Drawing.Point(0, 16);
			this.activityDetailsBrowser.Name = "activityDetailsBrowser";
			this.activityDetailsBrowser.Size = new System.Drawing.Size(248, 205);
			this.activityDetailsBrowser.TabIndex = 6;
			// 
			// activityTreeViewAdv
			// 
			this.activityTreeViewAdv.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
			styleInfo2.EnsureDefaultOptionedChild = true;
			styleInfo2.ShowCheckBox = true;
			styleInfo2.ThemesEnabled = true;
			this.activityTreeViewAdv.BaseStylePairs.AddRange(new Syncfusion.Windows.Forms.Tools.StyleNamePair[] {
            new Syncfusion.Windows.Forms.Tools.StyleNamePair("Standard", styleInfo2)});
			this.activityTreeViewAdv.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// 
			// 
			this.activityTreeViewAdv.HelpTextControl.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
			this.activityTreeViewAdv.HelpTextControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.activityTreeViewAdv.HelpTextControl.Location = new System.Drawing.Point(0, 0);
			this.activityTreeViewAdv.HelpTextControl.Name = "helpText";
			this.activityTreeViewAdv.HelpTextControl.Size = new System.Drawing.Size(50, 17);
			this.activityTreeViewAdv.HelpTextControl.TabIndex = 0;
			this.activityTreeViewAdv.HelpTextControl.Text = "help text";
			this.activityTreeViewAdv.HideSelection = false;
			this.activityTreeViewAdv.LoadOnDemand = true;
			this.activityTreeViewAdv.Location = new System.Drawing.Point(0, 0);
			this.activityTreeViewAdv.Name = "activityTreeViewAdv";
			this.activityTreeViewAdv.OwnerDrawNodes = true;
			this.activityTreeViewAdv.ShowCheckBoxes = true;
			this.activityTreeViewAdv.Size = new System.Drawing.Size(300, 221);
			this.activityTreeViewAdv.TabIndex = 4;
			this.activityTreeViewAdv.ThemesEnabled = true;
			// 
			// 
			// 
			this.activityTreeViewAdv.ToolTipControl.BackColor = System.Drawing.SystemColors.Info;
			this.activityTreeViewAdv.ToolTipControl.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
			this.activityTreeViewAdv.ToolTipControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.activityTreeViewAdv.ToolTipControl.Location = new System.Drawing.Point(0, 0);
			this.activityTreeViewAdv.ToolTipControl.Name = "toolTip";
			this.activityTreeViewAdv.ToolTipControl.Size = new System.Drawing.Size(41, 17);
			this.activityTreeViewAdv.ToolTipControl.TabIndex = 1;
			this.activityTreeViewAdv.ToolTipControl.Text = "toolTip";
			this.activityTreeViewAdv.AfterSelect += new System.EventHandler(this.activityTreeViewAdv_AfterSelect);
			this.activityTreeViewAdv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.activityTreeViewAdv_MouseClick);
			this.activityTreeViewAdv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.activityTreeViewAdv_MouseMove);
			this.activityTreeViewAdv.BeforeNodePaint += new Syncfusion.Windows.Forms.Tools.TreeNodeAdvPaintEventHandler(this.activityTreeViewAdv_BeforeNodePaint);
			this.activityTreeViewAdv.AfterCheck += new Syncfusion.Windows.Forms.Tools.TreeNodeAdvEventHandler(this.activityTreeViewAdv_AfterCheck);
			this.activityTreeViewAdv.BeforeExpand += new Syncfusion.Windows.Forms.Tools.TreeViewAdvCancelableNodeEventHandler(this.activityTreeViewAdv_BeforeExpand);
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 24);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.activityTreeViewAdv);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.activityDetailsBrowser);
			this.splitContainer.Panel2.Controls.Add(this.detailsLabelPanel);
			this.splitContainer.Size = new System.Drawing.Size(552, 221);
			this.splitContainer.SplitterDistance = 300;
			this.splitContainer.TabIndex = 7;
			this.splitContainer.TabStop = false;
			// 
			// detailsLabelPanel
			// 
			this.detailsLabelPanel.Controls.Add(this.detailsSeparatorLine);
			this.detailsLabelPanel.Controls.Add(this.detailsLabel);
			this.detailsLabelPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.detailsLabelPanel.Location = new System.Drawing.Point(0, 0);
			this.detailsLabelPanel.Name = "detailsLabelPanel";
			this.detailsLabelPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.detailsLabelPanel.Size = new System.Drawing.Size(248, 16);
			this.detailsLabelPanel.TabIndex = 8;
			// 
			// detailsSeparatorLine
			// 
			this.detailsSeparatorLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.detailsSeparatorLine.Location = new System.Drawing.Point(39, 0);
			this.detailsSeparatorLine.Name = "detailsSeparatorLine";
			this.detailsSeparatorLine.Size = new System.Drawing.Size(209, 13);
			this.detailsSeparatorLine.TabIndex = 8;
			this.detailsSeparatorLine.TabStop = false;
			// 
			// detailsLabel
			// 
			this.detailsLabel.AutoSize = true;
			this.detailsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.detailsLabel.Location = new System.Drawing.Point(0, 0);
			this.detailsLabel.Name = "detailsLabel";
			this.detailsLabel.Size = new System.Drawing.Size(39, 13);
			this.detailsLabel.TabIndex = 7;
			this.detailsLabel.Text = "Details";
			// 
			// ActivityControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.activityInstructionsLabel);
			this.Name = "ActivityControl";
			this.Size = new System.Drawing.Size(552, 245);
			((System.ComponentModel.ISupportInitialize)(this.activityTreeViewAdv)).EndInit();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.detailsLabelPanel.ResumeLayout(false);
			this.detailsLabelPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Label activityInstructionsLabel;
		private System.ComponentModel.IContainer components;
		private Sage.Windows.Forms.Controls.DetailsBrowser activityDetailsBrowser;
		private TreeViewAdv activityTreeViewAdv;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.Label detailsLabel;
		private System.Windows.Forms.Panel detailsLabelPanel;
		private SeparatorLine detailsSeparatorLine;
		#endregion
	}
}
