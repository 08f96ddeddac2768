namespace DT_171H
{
    partial class MainForm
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
            this.lbl_state = new System.Windows.Forms.Label();
            this.btn_setting = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_state
            // 
            this.lbl_state.Location = new System.Drawing.Point(12, 15);
            this.lbl_state.Name = "lbl_state";
            this.lbl_state.Size = new System.Drawing.Size(260, 20);
            this.lbl_state.TabIndex = 0;
            // 
            // btn_setting
            // 
            this.btn_setting.Location = new System.Drawing.Point(12, 45);
            this.btn_setting.Name = "btn_setting";
            this.btn_setting.Size = new System.Drawing.Size(120, 28);
            this.btn_setting.TabIndex = 1;
            this.btn_setting.Text = "Settings...";
            this.btn_setting.UseVisualStyleBackColor = true;
            this.btn_setting.Click += new System.EventHandler(this.btn_setting_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 86);
            this.Controls.Add(this.btn_setting);
            this.Controls.Add(this.lbl_state);
            this.Name = "MainForm";
            this.Text = "Logger Setup";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_state;
        private System.Windows.Forms.Button btn_setting;
    }
}
