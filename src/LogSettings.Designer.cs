namespace INLINE_6_Data_Link_Trace_Viewer {
    partial class LogSettings {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelLogFileSize = new System.Windows.Forms.Label();
            this.numericUpDownLogFileSize = new System.Windows.Forms.NumericUpDown();
            this.checkBoxLogFileNameAutoIncrement = new System.Windows.Forms.CheckBox();
            this.labelLogFileNumber = new System.Windows.Forms.Label();
            this.numericUpDownLogFileNumber = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogFileSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogFileNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLogFileSize
            // 
            this.labelLogFileSize.AutoSize = true;
            this.labelLogFileSize.Location = new System.Drawing.Point(12, 16);
            this.labelLogFileSize.Name = "labelLogFileSize";
            this.labelLogFileSize.Size = new System.Drawing.Size(120, 13);
            this.labelLogFileSize.TabIndex = 0;
            this.labelLogFileSize.Text = "Log file size limit (MB) :";
            // 
            // numericUpDownLogFileSize
            // 
            this.numericUpDownLogFileSize.Location = new System.Drawing.Point(160, 14);
            this.numericUpDownLogFileSize.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownLogFileSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLogFileSize.Name = "numericUpDownLogFileSize";
            this.numericUpDownLogFileSize.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownLogFileSize.TabIndex = 1;
            this.numericUpDownLogFileSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxLogFileNameAutoIncrement
            // 
            this.checkBoxLogFileNameAutoIncrement.AutoSize = true;
            this.checkBoxLogFileNameAutoIncrement.Location = new System.Drawing.Point(15, 46);
            this.checkBoxLogFileNameAutoIncrement.Name = "checkBoxLogFileNameAutoIncrement";
            this.checkBoxLogFileNameAutoIncrement.Size = new System.Drawing.Size(130, 17);
            this.checkBoxLogFileNameAutoIncrement.TabIndex = 2;
            this.checkBoxLogFileNameAutoIncrement.Text = "Numbered log files";
            this.checkBoxLogFileNameAutoIncrement.UseVisualStyleBackColor = true;
            // 
            // labelLogFileNumber
            // 
            this.labelLogFileNumber.AutoSize = true;
            this.labelLogFileNumber.Location = new System.Drawing.Point(12, 76);
            this.labelLogFileNumber.Name = "labelLogFileNumber";
            this.labelLogFileNumber.Size = new System.Drawing.Size(100, 13);
            this.labelLogFileNumber.TabIndex = 3;
            this.labelLogFileNumber.Text = "Next file number :";
            // 
            // numericUpDownLogFileNumber
            // 
            this.numericUpDownLogFileNumber.Location = new System.Drawing.Point(160, 74);
            this.numericUpDownLogFileNumber.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownLogFileNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLogFileNumber.Name = "numericUpDownLogFileNumber";
            this.numericUpDownLogFileNumber.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownLogFileNumber.TabIndex = 4;
            this.numericUpDownLogFileNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(74, 110);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(155, 110);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // LogSettings
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(244, 145);
            this.Controls.Add(this.labelLogFileSize);
            this.Controls.Add(this.numericUpDownLogFileSize);
            this.Controls.Add(this.checkBoxLogFileNameAutoIncrement);
            this.Controls.Add(this.labelLogFileNumber);
            this.Controls.Add(this.numericUpDownLogFileNumber);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogFileSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogFileNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelLogFileSize;
        private System.Windows.Forms.NumericUpDown numericUpDownLogFileSize;
        private System.Windows.Forms.CheckBox checkBoxLogFileNameAutoIncrement;
        private System.Windows.Forms.Label labelLogFileNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownLogFileNumber;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
