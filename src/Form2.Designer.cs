namespace FishEyeNormalizer
{
    partial class Form2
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
            this.fixValueLabel = new System.Windows.Forms.Label();
            this.fixValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.fixValueUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // fixValueLabel
            // 
            this.fixValueLabel.AutoSize = true;
            this.fixValueLabel.Location = new System.Drawing.Point(12, 16);
            this.fixValueLabel.Name = "fixValueLabel";
            this.fixValueLabel.Size = new System.Drawing.Size(51, 13);
            this.fixValueLabel.TabIndex = 0;
            this.fixValueLabel.Text = "Fix level:";
            // 
            // fixValueUpDown
            // 
            this.fixValueUpDown.Location = new System.Drawing.Point(80, 14);
            this.fixValueUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.fixValueUpDown.Name = "fixValueUpDown";
            this.fixValueUpDown.Size = new System.Drawing.Size(80, 20);
            this.fixValueUpDown.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(12, 48);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(97, 48);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Form2
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(184, 83);
            this.Controls.Add(this.fixValueLabel);
            this.Controls.Add(this.fixValueUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.fixValueUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label fixValueLabel;
        private System.Windows.Forms.NumericUpDown fixValueUpDown;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
