namespace INLINE_6_Data_Link_Trace_Viewer {
    partial class ChannelSelection {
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
            this.groupBoxCANChannel = new System.Windows.Forms.GroupBox();
            this.radioButtonCAN1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCAN2 = new System.Windows.Forms.RadioButton();
            this.checkBoxLogDataAsCAN1 = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxCANChannel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCANChannel
            // 
            this.groupBoxCANChannel.Controls.Add(this.radioButtonCAN1);
            this.groupBoxCANChannel.Controls.Add(this.radioButtonCAN2);
            this.groupBoxCANChannel.Location = new System.Drawing.Point(12, 12);
            this.groupBoxCANChannel.Name = "groupBoxCANChannel";
            this.groupBoxCANChannel.Size = new System.Drawing.Size(230, 70);
            this.groupBoxCANChannel.TabIndex = 0;
            this.groupBoxCANChannel.TabStop = false;
            this.groupBoxCANChannel.Text = "CAN Channel";
            // 
            // radioButtonCAN1
            // 
            this.radioButtonCAN1.AutoSize = true;
            this.radioButtonCAN1.Location = new System.Drawing.Point(15, 20);
            this.radioButtonCAN1.Name = "radioButtonCAN1";
            this.radioButtonCAN1.Size = new System.Drawing.Size(56, 17);
            this.radioButtonCAN1.TabIndex = 0;
            this.radioButtonCAN1.Text = "CAN 1";
            this.radioButtonCAN1.UseVisualStyleBackColor = true;
            // 
            // radioButtonCAN2
            // 
            this.radioButtonCAN2.AutoSize = true;
            this.radioButtonCAN2.Location = new System.Drawing.Point(15, 43);
            this.radioButtonCAN2.Name = "radioButtonCAN2";
            this.radioButtonCAN2.Size = new System.Drawing.Size(56, 17);
            this.radioButtonCAN2.TabIndex = 1;
            this.radioButtonCAN2.Text = "CAN 2";
            this.radioButtonCAN2.UseVisualStyleBackColor = true;
            // 
            // checkBoxLogDataAsCAN1
            // 
            this.checkBoxLogDataAsCAN1.AutoSize = true;
            this.checkBoxLogDataAsCAN1.Checked = true;
            this.checkBoxLogDataAsCAN1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLogDataAsCAN1.Location = new System.Drawing.Point(12, 92);
            this.checkBoxLogDataAsCAN1.Name = "checkBoxLogDataAsCAN1";
            this.checkBoxLogDataAsCAN1.Size = new System.Drawing.Size(160, 17);
            this.checkBoxLogDataAsCAN1.TabIndex = 1;
            this.checkBoxLogDataAsCAN1.Text = "Log CAN 2 data as CAN1";
            this.checkBoxLogDataAsCAN1.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(86, 122);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(167, 122);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ChannelSelection
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(254, 157);
            this.Controls.Add(this.groupBoxCANChannel);
            this.Controls.Add(this.checkBoxLogDataAsCAN1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChannelSelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select CAN Channel";
            this.groupBoxCANChannel.ResumeLayout(false);
            this.groupBoxCANChannel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCANChannel;
        private System.Windows.Forms.RadioButton radioButtonCAN1;
        private System.Windows.Forms.RadioButton radioButtonCAN2;
        private System.Windows.Forms.CheckBox checkBoxLogDataAsCAN1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
