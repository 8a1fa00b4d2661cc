/*
 * Tests Form1's menus end to end: starting Main and leaving by File/Exit, opening and saving
 * images, demo images, both normalize modes, and BarrelDistortion's size and format rules. Ui
 * answers each dialog and reads the picture box and status bar, and Ui.Grid supplies a 120 by 90
 * black-on-white grid as the photo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FishEyeNormalizer.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void MainOpensTheMainWindowAndFileExitClosesIt()
        {
            string title = null;
            bool exited = false;
            // This Timer ticks through the message loop, which runs only once Main calls
            // Application.Run, so the handler sees the main form after it is shown.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form1 main = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                    if (main != null)
                    {
                        // Stopping first keeps later ticks from clicking Exit on the same form
                        // again.
                        timer.Stop();
                        title = main.Text;
                        Ui.Click(main, "File/Exit");
                        exited = main.IsDisposed;
                        // Dispose ends Application.Run even if Exit left the form open, so Invoke
                        // returns instead of blocking the test.
                        main.Dispose();
                    }
                };
                timer.Start();
                // Main is static and takes no parameters, so both arguments are null; the call
                // blocks until the main form closes.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            }
            Assert.Equal("Fish Eye Normalizer", title);
            Assert.True(exited);
        }

        [Fact]
        public void FileOpenShowsTheImageWithItsSizeAndName()
        {
            string path = Ui.Photo(Ui.Folder(), "photo.png");
            using (var form = new Form1())
            {
                form.Show();
                Ui.Click(form, "File/Open", Ui.Choose(path));
                // The grid is 120 by 90, so the pixel count reads 120 × 90 = 10800.
                Assert.Equal(new Size(120, 90), Ui.Picture(form).Size);
                Assert.Equal("120", Ui.Status(form, "widthLabel"));
                Assert.Equal("90", Ui.Status(form, "heightLabel"));
                Assert.Equal("10800", Ui.Status(form, "pixelCount"));
                Assert.Equal(path, Ui.Status(form, "fileLabel"));

                // Opening another image releases the one it replaces
                Image first = Ui.Picture(form);
                Ui.Click(form, "File/Open", Ui.Choose(path));
                // A disposed GDI+ image throws ArgumentException on Width, which is how the
                // release is observed.
                Assert.Throws<ArgumentException>(() => first.Width);
            }
        }

        [Fact]
        public void FileSaveWritesTheFormatItsExtensionNames()
        {
            string folder = Ui.Folder();
            Directory.CreateDirectory(folder);
            var messages = new List<string>();
            using (var form = new Form1())
            {
                form.Show();
                // With nothing loaded no save dialog opens, so the only answer is the message box.
                Ui.Click(form, "File/Save", Ui.Note(messages));
                Assert.Equal(new[] { "No image currently loaded to save." }, messages);

                Ui.Click(form, "Image/Demo Image/Grid");
                Ui.Click(form, "File/Save", Ui.Choose(Path.Combine(folder, "grid.png")));
                using (Image saved = Image.FromFile(Path.Combine(folder, "grid.png")))
                {
                    // Comparing format GUIDs checks the encoding written, chosen by the .png
                    // extension, not just the file name.
                    Assert.Equal(ImageFormat.Png.Guid, saved.RawFormat.Guid);
                    Assert.Equal(Ui.Picture(form).Size, saved.Size);
                }

                // Cancelling the next save writes nothing, not even to the last file name
                File.Delete(Path.Combine(folder, "grid.png"));
                // Cancel is pressed in the save dialog itself, so Answering's answer count still
                // matches.
                Ui.Click(form, "File/Save", dialog => Ui.Button(dialog, "Cancel").PerformClick());
                Assert.False(File.Exists(Path.Combine(folder, "grid.png")));

                messages.Clear();
                // An unknown extension raises two message boxes in turn, each read by its own
                // Note, and leaves no file.
                Ui.Click(form, "File/Save", Ui.Choose(Path.Combine(folder, "grid.xyz")), Ui.Note(messages), Ui.Note(messages));
                Assert.Equal(new[] { "Error: File extention not supported.", "Error: Failed to save image." }, messages);
                Assert.False(File.Exists(Path.Combine(folder, "grid.xyz")));
            }
        }

        [Fact]
        public void DemoImagesShowGridAndPolar()
        {
            using (var form = new Form1())
            {
                form.Show();
                Ui.Click(form, "Image/Demo Image/Grid");
                // The file label names the demo resource instead of a path.
                Assert.Equal("Demo File: grid", Ui.Status(form, "fileLabel"));
                Assert.Equal(Ui.Picture(form).Width.ToString(), Ui.Status(form, "widthLabel"));
                Ui.Click(form, "Image/Demo Image/Polar");
                Assert.Equal("Demo File: polar", Ui.Status(form, "fileLabel"));
                Assert.Equal(Ui.Picture(form).Height.ToString(), Ui.Status(form, "heightLabel"));
            }
        }

        [Fact]
        public void RoughNormalizesTheShownImage()
        {
            var messages = new List<string>();
            using (var form = new Form1())
            {
                form.Show();
                Ui.Click(form, "Image/Normalize/Rough (No Crop)", Ui.Note(messages));
                // Normalizing before any image is loaded only shows this message.
                Assert.Equal(new[] { "No image, Open image first." }, messages);

                Ui.Click(form, "File/Open", Ui.Choose(Ui.Photo(Ui.Folder(), "photo.png")));
                Ui.Click(form, "Image/Normalize/Rough (No Crop)");
                var result = (Bitmap)Ui.Picture(form);
                Assert.Equal(new Size(120, 90), result.Size);
                // The middle of the top edge was the grid's black line; the edge now bends in, over the background
                Assert.Equal(Color.LightGray.ToArgb(), result.GetPixel(60, 1).ToArgb());
            }
        }

        [Fact]
        public void AutoCropCropsTheNormalizedImageAndShowsItsSize()
        {
            using (var form = new Form1())
            {
                form.Show();
                Ui.Click(form, "File/Open", Ui.Choose(Ui.Photo(Ui.Folder(), "photo.png")));
                Ui.Click(form, "Image/Normalize/Auto Crop");
                Image result = Ui.Picture(form);
                Assert.Equal(result.Width.ToString(), Ui.Status(form, "widthLabel"));
                Assert.Equal(result.Height.ToString(), Ui.Status(form, "heightLabel"));
                Assert.Equal((result.Width * result.Height).ToString(), Ui.Status(form, "pixelCount"));
                // A no-crop normalization of the same grid at the saved level must differ, sampled
                // every third pixel, showing the crop changed the result.
                Assert.True(Ui.Differs(result, Form1.BarrelDistortion(new Bitmap(Ui.Grid()), Settings1.Default.fixValue, false, Color.LightGray)));
            }
        }

        [Fact]
        public void BarrelDistortionKeepsTheSizeBothWaysAndRefusesOtherFormats()
        {
            Bitmap source = Ui.Grid();
            // Positive and negative levels both keep the 120 by 90 size.
            Assert.Equal(source.Size, Form1.BarrelDistortion(source, 50).Size);
            Assert.Equal(source.Size, Form1.BarrelDistortion(source, -50).Size);
            // A 16 bpp RGB565 bitmap is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => Form1.BarrelDistortion(new Bitmap(10, 10, PixelFormat.Format16bppRgb565), 50));
        }
    }
}
