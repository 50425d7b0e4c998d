namespace Aktywator
{
    partial class Apps_dlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Apps_dlg));
            this.close_btn = new System.Windows.Forms.Button();
            this.Activate_btn = new System.Windows.Forms.Button();
            this.learnMore_link = new System.Windows.Forms.LinkLabel();
            this.Return_btn = new System.Windows.Forms.Button();
            this.Licences_grid = new Aktywator.Apps_DataGrid();
            this.App = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Module = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lic_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lic_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lic_expiration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LicCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Licences_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // close_btn
            // 
            this.close_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_btn.Location = new System.Drawing.Point(704, 314);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(75, 23);
            this.close_btn.TabIndex = 1;
            this.close_btn.Text = "_zamknij";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Click += new System.EventHandler(this.close_Click);
            // 
            // Activate_btn
            // 
            this.Activate_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Activate_btn.Location = new System.Drawing.Point(440, 314);
            this.Activate_btn.Name = "Activate_btn";
            this.Activate_btn.Size = new System.Drawing.Size(126, 23);
            this.Activate_btn.TabIndex = 2;
            this.Activate_btn.Text = "_activate";
            this.Activate_btn.UseVisualStyleBackColor = true;
            this.Activate_btn.Click += new System.EventHandler(this.Activate_btn_Click);
            // 
            // learnMore_link
            // 
            this.learnMore_link.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.learnMore_link.AutoSize = true;
            this.learnMore_link.Location = new System.Drawing.Point(11, 319);
            this.learnMore_link.Name = "learnMore_link";
            this.learnMore_link.Size = new System.Drawing.Size(97, 13);
            this.learnMore_link.TabIndex = 3;
            this.learnMore_link.TabStop = true;
            this.learnMore_link.Text = "Dowiedz się więcej";
            this.learnMore_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.learnMore_link_LinkClicked);
            // 
            // Return_btn
            // 
            this.Return_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Return_btn.Location = new System.Drawing.Point(572, 314);
            this.Return_btn.Name = "Return_btn";
            this.Return_btn.Size = new System.Drawing.Size(126, 23);
            this.Return_btn.TabIndex = 4;
            this.Return_btn.Text = "_return";
            this.Return_btn.UseVisualStyleBackColor = true;
            this.Return_btn.Click += new System.EventHandler(this.Return_btn_Click);
            // 
            // Licences_grid
            // 
            this.Licences_grid.AllowUserToAddRows = false;
            this.Licences_grid.AllowUserToDeleteRows = false;
            this.Licences_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Licences_grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Licences_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Licences_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Licences_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.App,
            this.Module,
            this.Version,
            this.lic_type,
            this.Lic_state,
            this.Lic_expiration,
            this.LicCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Licences_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.Licences_grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Licences_grid.Location = new System.Drawing.Point(0, 0);
            this.Licences_grid.MultiSelect = false;
            this.Licences_grid.Name = "Licences_grid";
            this.Licences_grid.ReadOnly = true;
            this.Licences_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Licences_grid.Size = new System.Drawing.Size(779, 308);
            this.Licences_grid.TabIndex = 0;
            // 
            // App
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.App.DefaultCellStyle = dataGridViewCellStyle3;
            this.App.HeaderText = "_app";
            this.App.Name = "App";
            this.App.ReadOnly = true;
            this.App.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Module
            // 
            this.Module.HeaderText = "_module";
            this.Module.Name = "Module";
            this.Module.ReadOnly = true;
            this.Module.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Module.Width = 80;
            // 
            // Version
            // 
            this.Version.HeaderText = "_version";
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            this.Version.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Version.Width = 60;
            // 
            // lic_type
            // 
            this.lic_type.HeaderText = "_lictype";
            this.lic_type.Name = "lic_type";
            this.lic_type.ReadOnly = true;
            this.lic_type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.lic_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lic_type.Width = 120;
            // 
            // Lic_state
            // 
            this.Lic_state.HeaderText = "_licstate";
            this.Lic_state.Name = "Lic_state";
            this.Lic_state.ReadOnly = true;
            this.Lic_state.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Lic_state.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Lic_expiration
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Lic_expiration.DefaultCellStyle = dataGridViewCellStyle4;
            this.Lic_expiration.HeaderText = "_expiration";
            this.Lic_expiration.Name = "Lic_expiration";
            this.Lic_expiration.ReadOnly = true;
            this.Lic_expiration.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Lic_expiration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Lic_expiration.Width = 120;
            // 
            // LicCode
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LicCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.LicCode.HeaderText = "_code";
            this.LicCode.Name = "LicCode";
            this.LicCode.ReadOnly = true;
            this.LicCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LicCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LicCode.Width = 140;
            // 
            // Apps_dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 339);
            this.Controls.Add(this.Return_btn);
            this.Controls.Add(this.learnMore_link);
            this.Controls.Add(this.Activate_btn);
            this.Controls.Add(this.close_btn);
            this.Controls.Add(this.Licences_grid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Apps_dlg";
            this.Text = "Usługi informatyczne 'Kestrel' Zestawienie licencji nakładek";
            this.Load += new System.EventHandler(this.Apps_dlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Licences_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Apps_DataGrid Licences_grid;
        private System.Windows.Forms.Button close_btn;
        private System.Windows.Forms.Button Activate_btn;
        private System.Windows.Forms.LinkLabel learnMore_link;
        private System.Windows.Forms.DataGridViewTextBoxColumn App;
        private System.Windows.Forms.DataGridViewTextBoxColumn Module;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn lic_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lic_state;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lic_expiration;
        private System.Windows.Forms.DataGridViewTextBoxColumn LicCode;
        private System.Windows.Forms.Button Return_btn;
    }
}
