/*
 * Batch dialog that collects image paths, then on Start runs each through Form1.BarrelDistortion
 * with the saved fix level and the Auto Crop choice, writes the result beside its source, and
 * reports how many files succeeded. The progress bar advances once per file whatever the outcome.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FishEyeNormalizer
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        private void addFilesButton_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // AddRange appends, so a file chosen twice is listed and processed twice, the
                // second run overwriting the same output.
                fileListBox.Items.AddRange(openFileDialog.FileNames);
            }
        }

        /// <summary>
        /// Normalizes every listed file and saves it beside the original as name_normalized.ext
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            if (fileListBox.Items.Count == 0)
            {
                MessageBox.Show("No images, Add files first.");
                return;
            }
            int done = 0;
            // One step per listed file: with three files the bar goes 0, 1, 2, 3 and ends full
            // even if some fail.
            progressBar1.Maximum = fileListBox.Items.Count;
            progressBar1.Value = 0;
            // Use the wait cursor for the entire application.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                foreach (string name in fileListBox.Items)
                {
                    try
                    {
                        using (Image image = Image.FromFile(name))
                        using (Bitmap copy = new Bitmap(image))
                        using (Bitmap correctSize = Form1.BarrelDistortion(copy, Settings1.Default.fixValue, autoCropCheckBox.Checked, Color.LightGray))
                        {
                            string output = Path.Combine(Path.GetDirectoryName(name),
                                Path.GetFileNameWithoutExtension(name) + "_normalized" + Path.GetExtension(name));
                            // Saving in the source's decoded format keeps a PNG as PNG under its
                            // own extension.
                            correctSize.Save(output, image.RawFormat);
                        }
                        done++;
                    }
                    catch (Exception)
                    {
                        // A file that cannot be read or written is not done; go on with the next
                    }
                    progressBar1.Value++;
                }
            }
            finally
            {
                // Set Cursor back to default.
                this.Cursor = Cursors.Default;
            }
            // The total counts failed files too, e.g. "1 of 2 images normalized." when one file
            // cannot be read.
            MessageBox.Show(done + " of " + fileListBox.Items.Count + " images normalized.");
        }
    }
}
