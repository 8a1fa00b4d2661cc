namespace FishEyeNormalizer
{
    partial class Form3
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
            this.fileListBox = new System.Windows.Forms.ListBox();
            this.addFilesButton = new System.Windows.Forms.Button();
            this.autoCropCheckBox = new System.Windows.Forms.CheckBox();
            this.startButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // fileListBox
            // 
            this.fileListBox.HorizontalScrollbar = true;
            this.fileListBox.Location = new System.Drawing.Point(12, 12);
            this.fileListBox.Name = "fileListBox";
            this.fileListBox.Size = new System.Drawing.Size(360, 173);
            this.fileListBox.TabIndex = 0;
            // 
            // addFilesButton
            // 
            this.addFilesButton.Location = new System.Drawing.Point(12, 195);
            this.addFilesButton.Name = "addFilesButton";
            this.addFilesButton.Size = new System.Drawing.Size(90, 23);
            this.addFilesButton.TabIndex = 1;
            this.addFilesButton.Text = "Add Files...";
            this.addFilesButton.Click += new System.EventHandler(this.addFilesButton_Click);
            // 
            // autoCropCheckBox
            // 
            this.autoCropCheckBox.AutoSize = true;
            this.autoCropCheckBox.Location = new System.Drawing.Point(120, 199);
            this.autoCropCheckBox.Name = "autoCropCheckBox";
            this.autoCropCheckBox.Size = new System.Drawing.Size(73, 17);
            this.autoCropCheckBox.TabIndex = 2;
            this.autoCropCheckBox.Text = "Auto Crop";
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(297, 195);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 3;
            this.startButton.Text = "Start";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 228);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 20);
            this.progressBar1.TabIndex = 4;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "JPG Image (*.jpg)|*.jpg|GIF Image (*.gif)|*.gif|PNG Image (*.png)|*.png|BMP Image (" +
                "*.bmp)|*.bmp|TIF Image (*.tiff)|*.tiff|WMF Image (*.wmf)|*.wmf";
            this.openFileDialog.Multiselect = true;
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 260);
            this.Controls.Add(this.fileListBox);
            this.Controls.Add(this.addFilesButton);
            this.Controls.Add(this.autoCropCheckBox);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.Text = "Batch Mode";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox fileListBox;
        private System.Windows.Forms.Button addFilesButton;
        private System.Windows.Forms.CheckBox autoCropCheckBox;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
