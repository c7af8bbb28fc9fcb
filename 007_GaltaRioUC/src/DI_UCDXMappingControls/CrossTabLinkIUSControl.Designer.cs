namespace GaltaRio.UC.DI_UCDXMappingControls
{
    partial class CrossTabLinkIUSControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            this.PnlMain = new System.Windows.Forms.Panel();
            this.lblDimensions = new System.Windows.Forms.Label();
            this.PnlDimensionValues = new System.Windows.Forms.Panel();
            this.lblSubGroup = new System.Windows.Forms.Label();
            this.cmbSubgroup = new System.Windows.Forms.ComboBox();
            this.ckboxSubgroup = new System.Windows.Forms.CheckBox();
            this.btnLinkSubgroup = new System.Windows.Forms.Button();
            this.btnLinkUnit = new System.Windows.Forms.Button();
            this.btnLinkIndicator = new System.Windows.Forms.Button();
            this.ckboxUnit = new System.Windows.Forms.CheckBox();
            this.ckboxIndicator = new System.Windows.Forms.CheckBox();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.cmbIndicator = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblIndicator = new System.Windows.Forms.Label();
            this.lstDimensionValues = new GaltaRio.UC.DI_UCRTLControl.RTLListView();
            this.Dimensions = new System.Windows.Forms.ColumnHeader();
            this.Type = new System.Windows.Forms.ColumnHeader();
            this.rtlSplitter1 = new GaltaRio.UC.DI_UCRTLControl.RTLSplitter();
            this.PnlMain.SuspendLayout();
            this.PnlDimensionValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlMain
            // 
            this.PnlMain.BackColor = System.Drawing.Color.White;
            this.PnlMain.Controls.Add(this.lblDimensions);
            this.PnlMain.Controls.Add(this.PnlDimensionValues);
            this.PnlMain.Controls.Add(this.lblSubGroup);
            this.PnlMain.Controls.Add(this.cmbSubgroup);
            this.PnlMain.Controls.Add(this.ckboxSubgroup);
            this.PnlMain.Controls.Add(this.btnLinkSubgroup);
            this.PnlMain.Controls.Add(this.btnLinkUnit);
            this.PnlMain.Controls.Add(this.btnLinkIndicator);
            this.PnlMain.Controls.Add(this.ckboxUnit);
            this.PnlMain.Controls.Add(this.ckboxIndicator);
            this.PnlMain.Controls.Add(this.cmbUnit);
            this.PnlMain.Controls.Add(this.cmbIndicator);
            this.PnlMain.Controls.Add(this.lblUnit);
            this.PnlMain.Controls.Add(this.lblIndicator);
            this.PnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlMain.Location = new System.Drawing.Point(0, 0);
            this.PnlMain.Name = "PnlMain";
            this.PnlMain.Size = new System.Drawing.Size(467, 265);
            this.PnlMain.TabIndex = 2;
            // 
            // lblDimensions
            // 
            this.lblDimensions.AutoSize = true;
            this.lblDimensions.Location = new System.Drawing.Point(10, 127);
            this.lblDimensions.Name = "lblDimensions";
            this.lblDimensions.Size = new System.Drawing.Size(139, 13);
            this.lblDimensions.TabIndex = 21;
            this.lblDimensions.Text = "Subgroup Dimension values";
            // 
            // PnlDimensionValues
            // 
            this.PnlDimensionValues.Controls.Add(this.lstDimensionValues);
            this.PnlDimensionValues.Controls.Add(this.rtlSplitter1);
            this.PnlDimensionValues.Location = new System.Drawing.Point(7, 145);
            this.PnlDimensionValues.Name = "PnlDimensionValues";
            this.PnlDimensionValues.Size = new System.Drawing.Size(379, 113);
            this.PnlDimensionValues.TabIndex = 12;
            // 
            // lblSubGroup
            // 
            this.lblSubGroup.AutoSize = true;
            this.lblSubGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubGroup.Location = new System.Drawing.Point(7, 85);
            this.lblSubGroup.Name = "lblSubGroup";
            this.lblSubGroup.Size = new System.Drawing.Size(60, 13);
            this.lblSubGroup.TabIndex = 17;
            this.lblSubGroup.Text = "#Subgroup";
            // 
            // cmbSubgroup
            // 
            this.cmbSubgroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubgroup.BackColor = System.Drawing.Color.White;
            this.cmbSubgroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSubgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubgroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbSubgroup.Location = new System.Drawing.Point(7, 101);
            this.cmbSubgroup.Name = "cmbSubgroup";
            this.cmbSubgroup.Size = new System.Drawing.Size(379, 21);
            this.cmbSubgroup.Sorted = true;
            this.cmbSubgroup.TabIndex = 20;
            this.cmbSubgroup.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbSubgroup_DrawItem);
            this.cmbSubgroup.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.MeasureComboItem);
            this.cmbSubgroup.SelectedValueChanged += new System.EventHandler(this.cmbSubgroup_SelectedValueChanged);
            // 
            // ckboxSubgroup
            // 
            this.ckboxSubgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckboxSubgroup.AutoSize = true;
            this.ckboxSubgroup.Location = new System.Drawing.Point(441, 104);
            this.ckboxSubgroup.Name = "ckboxSubgroup";
            this.ckboxSubgroup.Size = new System.Drawing.Size(15, 14);
            this.ckboxSubgroup.TabIndex = 19;
            this.ckboxSubgroup.UseVisualStyleBackColor = true;
            this.ckboxSubgroup.CheckedChanged += new System.EventHandler(this.ckboxSubgroup_CheckedChanged);
            // 
            // btnLinkSubgroup
            // 
            this.btnLinkSubgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkSubgroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLinkSubgroup.Location = new System.Drawing.Point(396, 101);
            this.btnLinkSubgroup.Name = "btnLinkSubgroup";
            this.btnLinkSubgroup.Size = new System.Drawing.Size(26, 19);
            this.btnLinkSubgroup.TabIndex = 18;
            this.btnLinkSubgroup.Text = "...";
            this.btnLinkSubgroup.UseVisualStyleBackColor = true;
            this.btnLinkSubgroup.Click += new System.EventHandler(this.btnLinkSubgroup_Click_1);
            // 
            // btnLinkUnit
            // 
            this.btnLinkUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLinkUnit.Location = new System.Drawing.Point(396, 60);
            this.btnLinkUnit.Name = "btnLinkUnit";
            this.btnLinkUnit.Size = new System.Drawing.Size(26, 19);
            this.btnLinkUnit.TabIndex = 5;
            this.btnLinkUnit.Text = "...";
            this.btnLinkUnit.UseVisualStyleBackColor = true;
            this.btnLinkUnit.Click += new System.EventHandler(this.btnLinkUnit_Click);
            // 
            // btnLinkIndicator
            // 
            this.btnLinkIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkIndicator.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLinkIndicator.Location = new System.Drawing.Point(396, 22);
            this.btnLinkIndicator.Name = "btnLinkIndicator";
            this.btnLinkIndicator.Size = new System.Drawing.Size(26, 19);
            this.btnLinkIndicator.TabIndex = 4;
            this.btnLinkIndicator.Text = "...";
            this.btnLinkIndicator.UseVisualStyleBackColor = true;
            this.btnLinkIndicator.Click += new System.EventHandler(this.btnLinkIndicator_Click);
            // 
            // ckboxUnit
            // 
            this.ckboxUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckboxUnit.AutoSize = true;
            this.ckboxUnit.Location = new System.Drawing.Point(441, 63);
            this.ckboxUnit.Name = "ckboxUnit";
            this.ckboxUnit.Size = new System.Drawing.Size(15, 14);
            this.ckboxUnit.TabIndex = 13;
            this.ckboxUnit.UseVisualStyleBackColor = true;
            this.ckboxUnit.CheckedChanged += new System.EventHandler(this.ckboxUnit_CheckedChanged);
            // 
            // ckboxIndicator
            // 
            this.ckboxIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckboxIndicator.AutoSize = true;
            this.ckboxIndicator.Location = new System.Drawing.Point(441, 23);
            this.ckboxIndicator.Name = "ckboxIndicator";
            this.ckboxIndicator.Size = new System.Drawing.Size(15, 14);
            this.ckboxIndicator.TabIndex = 12;
            this.ckboxIndicator.UseVisualStyleBackColor = true;
            this.ckboxIndicator.CheckedChanged += new System.EventHandler(this.ckboxIndicator_CheckedChanged);
            // 
            // cmbUnit
            // 
            this.cmbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUnit.BackColor = System.Drawing.Color.White;
            this.cmbUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbUnit.Location = new System.Drawing.Point(7, 60);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(379, 21);
            this.cmbUnit.Sorted = true;
            this.cmbUnit.TabIndex = 15;
            this.cmbUnit.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbUnit_DrawItem);
            this.cmbUnit.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.MeasureComboItem);
            this.cmbUnit.SelectedValueChanged += new System.EventHandler(this.cmbUnit_SelectedValueChanged);
            // 
            // cmbIndicator
            // 
            this.cmbIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndicator.BackColor = System.Drawing.Color.White;
            this.cmbIndicator.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicator.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbIndicator.ForeColor = System.Drawing.Color.Black;
            this.cmbIndicator.Location = new System.Drawing.Point(7, 20);
            this.cmbIndicator.Name = "cmbIndicator";
            this.cmbIndicator.Size = new System.Drawing.Size(379, 21);
            this.cmbIndicator.Sorted = true;
            this.cmbIndicator.TabIndex = 14;
            this.cmbIndicator.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbIndicator_DrawItem);
            this.cmbIndicator.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.MeasureComboItem);
            this.cmbIndicator.SelectedValueChanged += new System.EventHandler(this.cmbIndicator_SelectedValueChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.Location = new System.Drawing.Point(7, 45);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(33, 13);
            this.lblUnit.TabIndex = 3;
            this.lblUnit.Text = "#Unit";
            // 
            // lblIndicator
            // 
            this.lblIndicator.AutoSize = true;
            this.lblIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndicator.Location = new System.Drawing.Point(7, 4);
            this.lblIndicator.Name = "lblIndicator";
            this.lblIndicator.Size = new System.Drawing.Size(55, 13);
            this.lblIndicator.TabIndex = 2;
            this.lblIndicator.Text = "#Indicator";
            // 
            // lstDimensionValues
            // 
            this.lstDimensionValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDimensionValues.CheckBoxes = true;
            this.lstDimensionValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Dimensions,
            this.Type});
            this.lstDimensionValues.FullRowSelect = true;
            listViewItem1.StateImageIndex = 0;
            this.lstDimensionValues.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lstDimensionValues.Location = new System.Drawing.Point(1, 0);
            this.lstDimensionValues.Name = "lstDimensionValues";
            this.lstDimensionValues.Size = new System.Drawing.Size(376, 113);
            this.lstDimensionValues.TabIndex = 1;
            this.lstDimensionValues.UseCompatibleStateImageBehavior = false;
            this.lstDimensionValues.View = System.Windows.Forms.View.Details;
            this.lstDimensionValues.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstDimensionValues_ItemChecked);
            // 
            // Dimensions
            // 
            this.Dimensions.Text = "Dimensions";
            this.Dimensions.Width = 170;
            // 
            // Type
            // 
            this.Type.Text = "Type";
            this.Type.Width = 182;
            // 
            // rtlSplitter1
            // 
            this.rtlSplitter1.Location = new System.Drawing.Point(0, 0);
            this.rtlSplitter1.Name = "rtlSplitter1";
            this.rtlSplitter1.Size = new System.Drawing.Size(1, 113);
            this.rtlSplitter1.TabIndex = 0;
            this.rtlSplitter1.TabStop = false;
            // 
            // CrossTabLinkIUSControl
            // 
            this.Controls.Add(this.PnlMain);
            this.Name = "CrossTabLinkIUSControl";
            this.Size = new System.Drawing.Size(467, 265);
            this.PnlMain.ResumeLayout(false);
            this.PnlMain.PerformLayout();
            this.PnlDimensionValues.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PnlMain;
        private System.Windows.Forms.Label lblSubGroup;
        public System.Windows.Forms.ComboBox cmbSubgroup;
        private System.Windows.Forms.CheckBox ckboxSubgroup;
        private System.Windows.Forms.Button btnLinkSubgroup;
        private System.Windows.Forms.Button btnLinkUnit;
        private System.Windows.Forms.Button btnLinkIndicator;
        private System.Windows.Forms.CheckBox ckboxUnit;
        private System.Windows.Forms.CheckBox ckboxIndicator;
        public System.Windows.Forms.ComboBox cmbUnit;
        public System.Windows.Forms.ComboBox cmbIndicator;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblIndicator;
        private System.Windows.Forms.Panel PnlDimensionValues;
        private GaltaRio.UC.DI_UCRTLControl.RTLListView lstDimensionValues;
        internal System.Windows.Forms.ColumnHeader Dimensions;
        private System.Windows.Forms.ColumnHeader Type;
        private GaltaRio.UC.DI_UCRTLControl.RTLSplitter rtlSplitter1;
        private System.Windows.Forms.Label lblDimensions;
    }
}
