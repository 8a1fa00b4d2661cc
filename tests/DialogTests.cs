/*
 * Drives the settings, batch and about dialogs through Form1's menus, answering each dialog with
 * Ui as it opens. The settings test checks that OK saves a fix level and Cancel discards an edit,
 * then restores the saved level; the batch test checks the empty-list message and two normalized
 * outputs; the about test reads the labels.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FishEyeNormalizer.Tests
{
    public class DialogTests
    {
        [Fact]
        public void SettingsOkKeepsTheFixLevelAndCancelLeavesIt()
        {
            // The fix level lives in the user's saved settings, shared across tests and runs, so
            // it is put back in finally even if an assert fails.
            int before = Settings1.Default.fixValue;
            try
            {
                using (var form = new Form1())
                {
                    form.Show();
                    Ui.Click(form, "File/Settings", settings =>
                    {
                        ((NumericUpDown)settings.Controls.Find("fixValueUpDown", true)[0]).Value = -20;
                        Ui.Button(settings, "OK").PerformClick();
                    });
                    // Reload rereads the stored values, so the assert proves Save wrote -20 and
                    // not only the in-memory property.
                    Settings1.Default.Reload();
                    Assert.Equal(-20, Settings1.Default.fixValue);

                    decimal shown = 0;
                    Ui.Click(form, "File/Settings", settings =>
                    {
                        var fixValue = (NumericUpDown)settings.Controls.Find("fixValueUpDown", true)[0];
                        shown = fixValue.Value;
                        fixValue.Value = 30;
                        Ui.Button(settings, "Cancel").PerformClick();
                    });
                    // shown proves the reopened dialog loaded the saved level; Cancel closes
                    // without okButton_Click, so 30 is never stored.
                    Assert.Equal(-20, shown);
                    Assert.Equal(-20, Settings1.Default.fixValue);
                }
            }
            finally
            {
                Settings1.Default.fixValue = before;
                Settings1.Default.Save();
            }
        }

        [Fact]
        public void BatchModeNormalizesEachFileBesideItsOriginal()
        {
            string folder = Ui.Folder();
            string[] originals = { Ui.Photo(folder, "a.png"), Ui.Photo(folder, "b.png") };
            var messages = new List<string>();
            int filesAfterEmptyStart = 0;
            using (var form = new Form1())
            {
                form.Show();
                // Answers go in order to the empty-Start message box, the two file dialogs and the
                // result message box.
                Ui.Click(form, "File/Batch Mode", batch =>
                {
                    Ui.Button(batch, "Start").PerformClick();
                    filesAfterEmptyStart = Directory.GetFiles(folder).Length;
                    Ui.Button(batch, "Add Files...").PerformClick();
                    Ui.Button(batch, "Add Files...").PerformClick();
                    Ui.Button(batch, "Start").PerformClick();
                    batch.Close();
                }, Ui.Note(messages), Ui.Choose(originals[0]), Ui.Choose(originals[1]), Ui.Note(messages));
            }
            // Only the two originals: Start on an empty list returns before writing anything.
            Assert.Equal(2, filesAfterEmptyStart);
            Assert.Equal(new[] { "No images, Add files first.", "2 of 2 images normalized." }, messages);
            foreach (string original in originals)
            {
                using (Image source = Image.FromFile(original))
                using (Image result = Image.FromFile(Path.Combine(folder, Path.GetFileNameWithoutExtension(original) + "_normalized.png")))
                {
                    // The Auto Crop box is left unchecked, so each output keeps its source's size
                    // but not its pixels.
                    Assert.Equal(source.Size, result.Size);
                    Assert.True(Ui.Differs(source, result));
                }
            }
        }

        [Fact]
        public void AboutShowsTheProductAndVersion()
        {
            string[] shown = null;
            using (var form = new Form1())
            {
                form.Show();
                Ui.Click(form, "Help/About", about =>
                {
                    shown = Ui.All(about).OfType<Label>().Select(l => l.Text).ToArray();
                    // The lookup uses the literal "&OK", ampersand included, as that is the
                    // button's Text.
                    Ui.Button(about, "&OK").PerformClick();
                });
            }
            Assert.Contains("Fish Eye Normalizer", shown);
            Assert.Contains("Version " + typeof(Form1).Assembly.GetName().Version, shown);
        }
    }
}
