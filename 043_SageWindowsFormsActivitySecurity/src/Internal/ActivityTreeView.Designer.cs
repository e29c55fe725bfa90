namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Sage.Diagnostics;
    using Syncfusion.Windows.Forms.Tools;
    using Sage.Business.Security;
    using System.Data;
    using System.Globalization;
    using Sage.Windows.Forms.ActivitySecurity;
    using Sage.Windows.Forms.CompositeControls;
    
    /// <summary>
    /// Tree view of activity categories.
    /// </summary>
    internal class ActivityTreeView : UserControl, IDataList
    {
        #region Events

        public event CancelEventHandler SelectionChanging;
        public event SelectionEventHandler SelectionChanged;

        #endregion

        #region IDataList Members

        public DataRow SelectedRow 
        {
            get
            {
                TreeNodeAdv node = this.treeViewAdv.SelectedNode;

                if (node != null)
                {
                    return node.Tag as DataRow;
                }
                else
                {
                    return null;
                }
            }
        }

        public void SelectRow(DataRow row)
        {
            ArgumentValidator.ValidateNonNullReference(row, "row", this.GetType().ToString());

            foreach (TreeNodeAdv node in treeViewAdv.Nodes)
            {
                if (this.SelectNode(node, row))
                {
                    // if we found a matching node we stop recursion
                    return;
                }
            }
        }

        public long RowCount()
        {
            return _count;
        }

        #endregion

        #region Event trapping

        private void treeViewAdv_AfterSelect(object sender, EventArgs e)
        {
            if (this.SelectionChanged != null)
            {
                DataRow row = treeViewAdv.SelectedNode.Tag as DataRow;
                this.SelectionChanged(sender, new SelectionEventArgs(row));
            }
        }

        private void treeViewAdv_BeforeSelect(object sender, TreeViewAdvCancelableSelectionEventArgs args)
        {
            if (this.SelectionChanging != null)
            {
                CancelEventArgs e = new CancelEventArgs();

                // pass it on until someone cancels
                this.SelectionChanging(sender, e);
                args.Cancel = e.Cancel;
            }
        }

        private void treeViewAdv_BeforeExpand(object sender, TreeViewAdvCancelableNodeEventArgs e)
        {
            if (!e.Node.ExpandedOnce)
            {
                ActivityCategoryClass categoryClass = ActivityTreeView.GetActivityCategoryClass(e.Node);
                DataTable subCats = _categoryServices.GetDirectSubCategories(categoryClass.ActivityCategoryId);

                if (subCats != null)
                {
                    this.AddNodes(subCats, e.Node.Nodes);
                }
            }
        }

        #endregion
        
        public ActivityTreeView()
        {
            //
            // Required for Windows Forms designer support
            //
            InitializeComponent();
        }

        public void Initialize(string categoryId, ActivityCategoryServices categoryServices, ExtendSecurityAdmin extender)
        {
            ArgumentValidator.ValidateNonNullReference(categoryServices, "categoryServices", this.GetType().ToString());

            _categoryId = categoryId;
            _categoryServices = categoryServices;
            _extender = extender;

            this.InitializeTreeControl();
        }

        private void InitializeTreeControl()
        {
            treeViewAdv.Nodes.Clear();
            _count = 0;

            DataTable rows = _categoryServices.GetDirectSubCategories(_categoryId);

            this.AddNodes(rows, treeViewAdv.Nodes);
        }

        private void AddNodes(DataTable categories, TreeNodeAdvCollection nodes)
        {
            foreach (DataRow category in categories.Rows)
            {
                ActivityCategoryClass categoryClass = new ActivityCategoryClass();
                categoryClass.LoadValues(category);

                if (categoryClass.Displayed)
                {
                    TreeNodeAdv node = new TreeNodeAdv(_extender.Formatter.FormatString(categoryClass.DisplayName));
                    node.Tag = category;
                    nodes.Add(node);
                    _count++;
                }
            }
        }

        private bool SelectNode(TreeNodeAdv searchNode, DataRow row)
        {
            // build a category class with the passed row
            ActivityCategoryClass rowClass = new ActivityCategoryClass();
            rowClass.LoadValues(row);

            DataRow nodeRow = searchNode.Tag as DataRow;

            // see if this node matches
            if (nodeRow != null)
            {
                // build a category class with the row from the node
                ActivityCategoryClass nodeClass = new ActivityCategoryClass();
                nodeClass.LoadValues(nodeRow);

                if (string.Compare(nodeClass.ActivityCategoryId, rowClass.ActivityCategoryId, true, CultureInfo.CurrentCulture) == 0)
                {
                    // we match here so select this node and return
                    this.treeViewAdv.SelectedNode = searchNode;
                    return true;
                }
            }

            // otherwise go down a deeper level
            foreach (TreeNodeAdv childNode in searchNode.Nodes)
            {
                if (this.SelectNode(childNode, row))
                {
                    // if we found a matching node we stop recursion
                    return true;
                }
            }

            // no match found
            return false;
        }

        private static ActivityCategoryClass GetActivityCategoryClass(TreeNodeAdv node)
        {
            DataRow row = node.Tag as DataRow;
            ActivityCategoryClass categoryClass = new ActivityCategoryClass();
            categoryClass.LoadValues(row);

            return categoryClass;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeViewAdv = new TreeViewAdv();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewAdv)).BeginInit();
            this.SuspendLayout();
            // 
            // treeViewAdv
            // 
            this.treeViewAdv.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            TreeNodeAdvStyleInfo treeNodeAdvStyleInfo1 = new TreeNodeAdvStyleInfo();
            treeNodeAdvStyleInfo1.EnsureDefaultOptionedChild = true;
            treeNodeAdvStyleInfo1.ThemesEnabled = true;
            this.treeViewAdv.BaseStylePairs.AddRange(new Syncfusion.Windows.Forms.Tools.StyleNamePair[] {
            new Syncfusion.Windows.Forms.Tools.StyleNamePair("Standard", treeNodeAdvStyleInfo1)});
            this.treeViewAdv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAdv.HelpTextControl.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            this.treeViewAdv.HelpTextControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewAdv.HelpTextControl.Location = new System.Drawing.Point(0, 0);
            this.treeViewAdv.HelpTextControl.Name = "helpText";
            this.treeViewAdv.HelpTextControl.Size = new System.Drawing.Size(50, 17);
            this.treeViewAdv.HelpTextControl.TabIndex = 0;
            this.treeViewAdv.HelpTextControl.Text = "help text";
            this.treeViewAdv.HideSelection = false;
            this.treeViewAdv.LoadOnDemand = true;
            this.treeViewAdv.Location = new System.Drawing.Point(0, 0);
            this.treeViewAdv.Name = "treeViewAdv";
            this.treeViewAdv.Size = new System.Drawing.Size(411, 288);
            this.treeViewAdv.TabIndex = 0;
            this.treeViewAdv.Text = "treeViewAdv1";
            this.treeViewAdv.ThemesEnabled = true;
            this.treeViewAdv.ToolTipControl.BackColor = System.Drawing.SystemColors.Info;
            this.treeViewAdv.ToolTipControl.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            this.treeViewAdv.ToolTipControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewAdv.ToolTipControl.Location = new System.Drawing.Point(0, 0);
            this.treeViewAdv.ToolTipControl.Name = "toolTip";
            this.treeViewAdv.ToolTipControl.Size = new System.Drawing.Size(41, 17);
            this.treeViewAdv.ToolTipControl.TabIndex = 1;
            this.treeViewAdv.ToolTipControl.Text = "toolTip";
            this.treeViewAdv.AfterSelect += new System.EventHandler(this.treeViewAdv_AfterSelect);
            this.treeViewAdv.BeforeExpand += new Syncfusion.Windows.Forms.Tools.TreeViewAdvCancelableNodeEventHandler(this.treeViewAdv_BeforeExpand);
            this.treeViewAdv.BeforeSelect += new Syncfusion.Windows.Forms.Tools.TreeNodeAdvBeforeSelectEventHandler(this.treeViewAdv_BeforeSelect);
            // 
            // ActivityTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeViewAdv);
            this.Name = "ActivityTreeView";
            this.Size = new System.Drawing.Size(411, 288);
            ((System.ComponentModel.ISupportInitialize)(this.treeViewAdv)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        #region Members

        private string _categoryId;
        private ActivityCategoryServices _categoryServices;
        private Syncfusion.Windows.Forms.Tools.TreeViewAdv treeViewAdv;
        private int _count;
        private ExtendSecurityAdmin _extender;
        private System.ComponentModel.IContainer components;
      
        #endregion
    }
}
