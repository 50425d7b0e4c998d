namespace Aktywator
{
    partial class Activate_dlg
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
            this.close_btn = new System.Windows.Forms.Button();
            this.AskForReqest_btn = new System.Windows.Forms.Button();
            this.getResponse_dlg = new System.Windows.Forms.OpenFileDialog();
            this.Activate_btn = new System.Windows.Forms.Button();
            this.Code_edit = new System.Windows.Forms.TextBox();
            this.code_lab = new System.Windows.Forms.Label();
            this.Tabs = new System.Windows.Forms.TabControl();
            this.Online_tab = new System.Windows.Forms.TabPage();
            this.offline_tab = new System.Windows.Forms.TabPage();
            this.offline_Code_edit = new System.Windows.Forms.TextBox();
            this.offline_code_lab = new System.Windows.Forms.Label();
            this.lab_3 = new System.Windows.Forms.Label();
            this.lab_2 = new System.Windows.Forms.Label();
            this.lab_1 = new System.Windows.Forms.Label();
            this.Offline_activate_btn = new System.Windows.Forms.Button();
            this.AskForResponse_btn = new System.Windows.Forms.Button();
            this.response_edit = new System.Windows.Forms.TextBox();
            this.saveRequest_dlg = new System.Windows.Forms.SaveFileDialog();
            this.Tabs.SuspendLayout();
            this.Online_tab.SuspendLayout();
            this.offline_tab.SuspendLayout();
            this.SuspendLayout();
            // 
            // close_btn
            // 
            this.close_btn.Location = new System.Drawing.Point(343, 202);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(75, 23);
            this.close_btn.TabIndex = 3;
            this.close_btn.Text = "_close";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
            // 
            // AskForReqest_btn
            // 
            this.AskForReqest_btn.Location = new System.Drawing.Point(46, 71);
            this.AskForReqest_btn.Name = "AskForReqest_btn";
            this.AskForReqest_btn.Size = new System.Drawing.Size(114, 23);
            this.AskForReqest_btn.TabIndex = 4;
            this.AskForReqest_btn.Text = "_createRequest";
            this.AskForReqest_btn.UseVisualStyleBackColor = true;
            this.AskForReqest_btn.Click += new System.EventHandler(this.AskForReqest_btn_Click);
            // 
            // getResponse_dlg
            // 
            this.getResponse_dlg.DefaultExt = "xml";
            this.getResponse_dlg.FileName = "Response";
            this.getResponse_dlg.Filter = "License (*.xml)|*.xml";
            // 
            // Activate_btn
            // 
            this.Activate_btn.Location = new System.Drawing.Point(45, 62);
            this.Activate_btn.Name = "Activate_btn";
            this.Activate_btn.Size = new System.Drawing.Size(75, 23);
            this.Activate_btn.TabIndex = 2;
            this.Activate_btn.Text = "_activate";
            this.Activate_btn.UseVisualStyleBackColor = true;
            this.Activate_btn.Click += new System.EventHandler(this.Activate_btn_Click);
            // 
            // Code_edit
            // 
            this.Code_edit.Location = new System.Drawing.Point(46, 35);
            this.Code_edit.Name = "Code_edit";
            this.Code_edit.Size = new System.Drawing.Size(222, 20);
            this.Code_edit.TabIndex = 0;
            // 
            // code_lab
            // 
            this.code_lab.AutoSize = true;
            this.code_lab.Location = new System.Drawing.Point(43, 14);
            this.code_lab.Name = "code_lab";
            this.code_lab.Size = new System.Drawing.Size(37, 13);
            this.code_lab.TabIndex = 1;
            this.code_lab.Text = "_code";
            // 
            // Tabs
            // 
            this.Tabs.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.Tabs.Controls.Add(this.Online_tab);
            this.Tabs.Controls.Add(this.offline_tab);
            this.Tabs.Location = new System.Drawing.Point(12, 12);
            this.Tabs.Multiline = true;
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedIndex = 0;
            this.Tabs.Size = new System.Drawing.Size(410, 184);
            this.Tabs.TabIndex = 5;
            // 
            // Online_tab
            // 
            this.Online_tab.BackColor = System.Drawing.Color.Transparent;
            this.Online_tab.Controls.Add(this.Activate_btn);
            this.Online_tab.Controls.Add(this.Code_edit);
            this.Online_tab.Controls.Add(this.code_lab);
            this.Online_tab.Cursor = System.Windows.Forms.Cursors.Default;
            this.Online_tab.Location = new System.Drawing.Point(4, 25);
            this.Online_tab.Name = "Online_tab";
            this.Online_tab.Padding = new System.Windows.Forms.Padding(3);
            this.Online_tab.Size = new System.Drawing.Size(402, 155);
            this.Online_tab.TabIndex = 0;
            this.Online_tab.Text = "Online";
            // 
            // offline_tab
            // 
            this.offline_tab.BackColor = System.Drawing.Color.Transparent;
            this.offline_tab.Controls.Add(this.offline_Code_edit);
            this.offline_tab.Controls.Add(this.offline_code_lab);
            this.offline_tab.Controls.Add(this.lab_3);
            this.offline_tab.Controls.Add(this.lab_2);
            this.offline_tab.Controls.Add(this.lab_1);
            this.offline_tab.Controls.Add(this.Offline_activate_btn);
            this.offline_tab.Controls.Add(this.AskForResponse_btn);
            this.offline_tab.Controls.Add(this.response_edit);
            this.offline_tab.Controls.Add(this.AskForReqest_btn);
            this.offline_tab.Location = new System.Drawing.Point(4, 25);
            this.offline_tab.Name = "offline_tab";
            this.offline_tab.Padding = new System.Windows.Forms.Padding(3);
            this.offline_tab.Size = new System.Drawing.Size(402, 155);
            this.offline_tab.TabIndex = 1;
            this.offline_tab.Text = "Offline";
            // 
            // offline_Code_edit
            // 
            this.offline_Code_edit.Location = new System.Drawing.Point(46, 35);
            this.offline_Code_edit.Name = "offline_Code_edit";
            this.offline_Code_edit.Size = new System.Drawing.Size(222, 20);
            this.offline_Code_edit.TabIndex = 11;
            // 
            // offline_code_lab
            // 
            this.offline_code_lab.AutoSize = true;
            this.offline_code_lab.Location = new System.Drawing.Point(43, 14);
            this.offline_code_lab.Name = "offline_code_lab";
            this.offline_code_lab.Size = new System.Drawing.Size(37, 13);
            this.offline_code_lab.TabIndex = 12;
            this.offline_code_lab.Text = "_code";
            // 
            // lab_3
            // 
            this.lab_3.AutoSize = true;
            this.lab_3.Location = new System.Drawing.Point(4, 131);
            this.lab_3.Name = "lab_3";
            this.lab_3.Size = new System.Drawing.Size(16, 13);
            this.lab_3.TabIndex = 10;
            this.lab_3.Text = "3:";
            // 
            // lab_2
            // 
            this.lab_2.AutoSize = true;
            this.lab_2.Location = new System.Drawing.Point(4, 103);
            this.lab_2.Name = "lab_2";
            this.lab_2.Size = new System.Drawing.Size(16, 13);
            this.lab_2.TabIndex = 9;
            this.lab_2.Text = "2:";
            // 
            // lab_1
            // 
            this.lab_1.AutoSize = true;
            this.lab_1.Location = new System.Drawing.Point(4, 76);
            this.lab_1.Name = "lab_1";
            this.lab_1.Size = new System.Drawing.Size(16, 13);
            this.lab_1.TabIndex = 8;
            this.lab_1.Text = "1:";
            // 
            // Offline_activate_btn
            // 
            this.Offline_activate_btn.Location = new System.Drawing.Point(46, 126);
            this.Offline_activate_btn.Name = "Offline_activate_btn";
            this.Offline_activate_btn.Size = new System.Drawing.Size(75, 23);
            this.Offline_activate_btn.TabIndex = 7;
            this.Offline_activate_btn.Text = "_activate";
            this.Offline_activate_btn.UseVisualStyleBackColor = true;
            this.Offline_activate_btn.Click += new System.EventHandler(this.Offline_activate_btn_Click);
            // 
            // AskForResponse_btn
            // 
            this.AskForResponse_btn.Location = new System.Drawing.Point(356, 98);
            this.AskForResponse_btn.Name = "AskForResponse_btn";
            this.AskForResponse_btn.Size = new System.Drawing.Size(25, 23);
            this.AskForResponse_btn.TabIndex = 6;
            this.AskForResponse_btn.Text = "...";
            this.AskForResponse_btn.UseVisualStyleBackColor = true;
            this.AskForResponse_btn.Click += new System.EventHandler(this.AskForResponse_btn_Click);
            // 
            // response_edit
            // 
            this.response_edit.Location = new System.Drawing.Point(46, 100);
            this.response_edit.Name = "response_edit";
            this.response_edit.Size = new System.Drawing.Size(310, 20);
            this.response_edit.TabIndex = 5;
            // 
            // saveRequest_dlg
            // 
            this.saveRequest_dlg.DefaultExt = "xml";
            // 
            // Activate_dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 237);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.close_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Activate_dlg";
            this.Text = "_activate";
            this.Load += new System.EventHandler(this.Activate_dlg_Load);
            this.Tabs.ResumeLayout(false);
            this.Online_tab.ResumeLayout(false);
            this.Online_tab.PerformLayout();
            this.offline_tab.ResumeLayout(false);
            this.offline_tab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button close_btn;
        private System.Windows.Forms.Button AskForReqest_btn;
        private System.Windows.Forms.OpenFileDialog getResponse_dlg;
        private System.Windows.Forms.Button Activate_btn;
        private System.Windows.Forms.TextBox Code_edit;
        private System.Windows.Forms.Label code_lab;
        private System.Windows.Forms.TabControl Tabs;
        private System.Windows.Forms.TabPage Online_tab;
        private System.Windows.Forms.TabPage offline_tab;
        private System.Windows.Forms.Button Offline_activate_btn;
        private System.Windows.Forms.Button AskForResponse_btn;
        private System.Windows.Forms.TextBox response_edit;
        private System.Windows.Forms.Label lab_3;
        private System.Windows.Forms.Label lab_2;
        private System.Windows.Forms.Label lab_1;
        private System.Windows.Forms.SaveFileDialog saveRequest_dlg;
        private System.Windows.Forms.TextBox offline_Code_edit;
        private System.Windows.Forms.Label offline_code_lab;

    }
}
