/*
 * Loads an image into a zoomed picture box, warps it with a sine-based pixel remap, shows its
 * width, height and pixel count in the status bar, and saves it in a format picked from the file
 * extension. The open, demo and normalize handlers all replace pictureBox1.Image, and that
 * displayed image is the state every later action reads. BarrelDistortion scales a working copy
 * up, pushes every pixel through newPoint into a buffer pre-filled with a background color, then
 * draws the result back at the input's size, optionally cropped to bounds it tracked while
 * mapping. The strength is fixLevel, read from Settings1 when the form is built and again after
 * the settings dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace FishEyeNormalizer
{
    public partial class Form1 : Form
    {
        // Current fix override
        private int fixLevel = Settings1.Default.fixValue;

        public Form1()
        {
            InitializeComponent();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Read from a copy in memory, so that the file is not kept locked
                Image img = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(openFileDialog.FileName)));
                // The old image is disposed only after the new Bitmap has been built, so if the
                // constructor throws, the old picture is still the one assigned. The MemoryStream
                // is left open because a Bitmap made from a stream reads from it for its whole
                // lifetime.
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = img;
                this.widthLabel.Text = pictureBox1.Image.Width.ToString();
                this.heightLabel.Text = pictureBox1.Image.Height.ToString();
                int pixels = pictureBox1.Image.Width * pictureBox1.Image.Height;
                this.pixelCount.Text = pixels.ToString();
                this.fileLabel.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Runs the remap without cropping on a copy of the displayed image, and fills pixels that
        /// no source pixel reaches with light gray. The labels are left alone because
        /// BarrelDistortion returns a bitmap the same size as its input.
        /// </summary>
        private void roughNoCropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                // Use the wait cursor for the entire application.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Works on a new Bitmap copy, so the remap never touches the bitmap being
                    // displayed.
                    Bitmap correctSize = new Bitmap(pictureBox1.Image);
                    correctSize = BarrelDistortion(correctSize, fixLevel, false, Color.LightGray);
                    pictureBox1.Image = correctSize;
                }
                finally
                {
                    // Set Cursor back to default.
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show("No image, Open image first.");
            }       
        }

        /// <summary>
        /// Same as the rough mode, but with autoCrop on, so the region inside the tracked bounds is
        /// stretched to fill the whole output.
        /// </summary>
        private void autoCropToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                // Use the wait cursor for the entire application.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    Bitmap correctSize = new Bitmap(pictureBox1.Image);
                    correctSize = BarrelDistortion(correctSize, fixLevel, true, Color.LightGray);
                    pictureBox1.Image = correctSize;
                    widthLabel.Text = pictureBox1.Image.Width.ToString();
                    heightLabel.Text = pictureBox1.Image.Height.ToString();
                    pixelCount.Text = Convert.ToString((pictureBox1.Image.Width) * (pictureBox1.Image.Height));
                }
                finally
                {
                    // Set Cursor back to default.
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show("No image, Open image first.");
            }
        }

        /// <summary>
        /// Performs the "barrel distortion" photo effect where the middle
        /// of the image is enlarged and it is distorted the further from
        /// the center.
        /// </summary>
        /// <param name="StartImage">Image to perform the effect on</param>
        /// <param name="factor">Intensity of effect to be performed on image
        /// (a value from 1 to 100)
        /// </param>
        /// <returns>Barrel distortion distorted image</returns>
        public static Bitmap BarrelDistortion(Bitmap StartImage, int factor) {
            // Crops automatically and uses Color.Transparent for gaps. Its RGB is white with alpha
            // 0, so gaps show white in 24 bpp output and transparent in 32 bpp output.
            return BarrelDistortion(StartImage, factor, true, Color.Transparent);
        }

        /// <summary>
        /// Remaps the pixels of sourceImage and returns a new bitmap with the source's width and
        /// height. The caller keeps ownership of sourceImage. The magnitude of factor/100 (clamped
        /// to 1) sets the strength, and a negative factor switches newPoint to its inverse form.
        /// autoCrop and backgroundColor control how the result is framed and what fills the gaps.
        /// </summary>
        public static Bitmap BarrelDistortion(Bitmap sourceImage, int factor, bool autoCrop, Color backgroundColor)
        {
            Bitmap originalB = null;
            BitmapData originalData = null;
            byte[] pixelBuffer = null;
            byte[] resultBuffer = null;
            Bitmap resultB = null;
            BitmapData resultData = null;
            int mapX;
            int mapY;
            int targetOffset;
            int offset;

            // Adjust factor
            double newFactor = factor / 100.0;

            try
            {
                // Get pixel size from parameter
                int pixelSize = Image.GetPixelFormatSize(sourceImage.PixelFormat);
                // Only 8, 24 and 32 bits per pixel go on to the remap. Every other depth falls
                // through to the throw in default.
                switch (pixelSize)
                {
                    case 8:
                    case 24:
                    case 32:
                        // Get bytes per pixel
                        int depth = pixelSize / 8;

                        // Get size of image to start with
                        var oldsize = new Size(sourceImage.Width, sourceImage.Height);
                        var maxSize = Math.Max(sourceImage.Width, sourceImage.Height);
                        // The working copy is upscaled so that its larger side is 3000. For
                        // example, 1500×1000 gives a ratio of 2 and a size of 3000×2000. Images
                        // whose larger side is already 3000 or more keep their size.
                        if (maxSize < 3000)
                        {
                            float ratio = (float)3000 / maxSize;
                            oldsize = new Size((int)(sourceImage.Width*ratio), (int)(sourceImage.Height*ratio));
                        }

                        // Create new image. We do not want to work directly
                        // on it in case it would not work and throw us an
                        // exception
                        originalB = new Bitmap(oldsize.Width, oldsize.Height,
                            sourceImage.PixelFormat);
                        // A source with no resolution is taken as 96 dpi, as Windows does
                        originalB.SetResolution(sourceImage.HorizontalResolution > 0 ? sourceImage.HorizontalResolution : 96,
                            sourceImage.VerticalResolution > 0 ? sourceImage.VerticalResolution : 96);
                        Graphics v = Graphics.FromImage(originalB);
                        v.SmoothingMode = SmoothingMode.AntiAlias;
                        v.InterpolationMode =
                            InterpolationMode.HighQualityBicubic;
                        v.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        // The destination rectangle starts one pixel above and left of the bitmap
                        // and is one pixel larger, so the scaled source covers every pixel of
                        // originalB.
                        v.DrawImage(sourceImage, new Rectangle(-1, -1, oldsize.Width + 1, oldsize.Height + 1),
                                    0, 0, sourceImage.Width,
                                    sourceImage.Height,
                                    GraphicsUnit.Pixel);
                        v.Dispose();

                        // Lock source bitmap data
                        originalData = originalB.LockBits(new Rectangle(
                            0, 0, originalB.Width, originalB.Height),
                            ImageLockMode.ReadOnly, originalB.PixelFormat);

                        // Create buffer for reading source image
                        pixelBuffer = new byte[originalB.Width * originalB.Height
                            * depth];

                        // Copy source image bytes to a buffer, a row at a time, as rows may be padded
                        for (int row = 0; row < originalB.Height; row++)
                        {
                            // The buffer is packed at Width*depth bytes per row, while Stride is
                            // rounded up to a multiple of 4. For example, width 3001 at 24 bpp
                            // gives 9003 packed bytes but a stride of 9004, so each row is copied
                            // from its own Scan0 offset.
                            Marshal.Copy(originalData.Scan0 + row * originalData.Stride, pixelBuffer,
                                row * originalB.Width * depth, originalB.Width * depth);
                        }

                        // Unlock source bitmap
                        originalB.UnlockBits(originalData);
                        originalData = null;

                        // Create destination buffer
                        resultBuffer = new byte[pixelBuffer.Length];
                        
                        // The fill starts at pixel index Width+1 (row 1, column 1), the same start
                        // as the mapping loop below. The whole first row and the first pixel of
                        // row 1 keep zero bytes, not the background color.
                        offset = (originalB.Width + 1) * depth;
                        do
                        {
                            // Each pass writes one pixel in GDI+ memory order (B, G, R, then A for
                            // 32 bpp). For 8 bpp only the color's blue byte is written.
                            if (pixelSize == 32)
                            {
                                resultBuffer[offset++] = backgroundColor.B;
                                resultBuffer[offset++] = backgroundColor.G;
                                resultBuffer[offset++] = backgroundColor.R;
                                resultBuffer[offset++] = backgroundColor.A;
                            }
                            if (pixelSize == 24)
                            {
                                resultBuffer[offset++] = backgroundColor.B;
                                resultBuffer[offset++] = backgroundColor.G;
                                resultBuffer[offset++] = backgroundColor.R;
                            }
                            if (pixelSize == 8)
                            {
                                resultBuffer[offset++] = backgroundColor.B;
                            }
                        }
                        while (offset < pixelBuffer.Length);

                        // Find horizontal bounds
                        double Amplitude = 0;
                        double K3 = Math.PI / 2;
                        // Sin(K3) is 1, so z is Height/2 minus the previous row number. The loop
                        // stops once z goes negative, which leaves Amplitude at Height/2 + 1. For
                        // example, with Height 2000 it breaks at row 1002 with Amplitude 1001.
                        // Width plays no part.
                        for (int row = 0; row < originalB.Height; ++row)
                        {
                            var z = originalB.Height / 2 -
                                Amplitude * Math.Sin(K3);
                            var newy = (int)(z);
                            if (newy < 0 || newy > originalB.Height)
                            {
                                break;
                            }
                            Amplitude = row;
                        }
                        // Gives (Height/2 - 1) times newFactor clamped to [-1, 1]. For Height 2000
                        // that is 999 at full strength and 499.5 at factor 50. Factors beyond ±100
                        // are clamped here, and the sign is kept, so negative factors give a
                        // negative amplitude.
                        Amplitude = (Amplitude-2)*(newFactor<-1 ? -1 : newFactor>1 ? 1 : newFactor);

                        // Place new pixels
                        int leftBound = originalB.Width;
                        // Bounds start inverted (left and top at the far edges, right and bottom
                        // at 0) so the first tracked point replaces them.
                        int topBound = originalB.Height;
                        int rightBound = 0;
                        int bottomBound = 0;
                        // Mapping starts at pixel (1,1). Row 0 is never read, and offset advances
                        // through the depth-sized copies below, which is how the loop steps to the
                        // next pixel.
                        offset = (originalB.Width + 1) * depth;
                        do
                        {
                            // The packed offset is turned back into coordinates. For example,
                            // Width 3000, depth 3 and offset 9006 give pixel index 3002, so mapY
                            // is 1 and mapX is 2.
                            mapY = offset / depth / originalB.Width;
                            mapX = offset / depth - mapY * originalB.Width;

                            // This is a forward map: each source pixel is sent to one destination.
                            // Destinations no source reaches keep the background, and a later
                            // source landing on the same spot overwrites an earlier one.
                            Point newpoint =
                                newPoint(new Point(mapX, mapY),
                                originalB.Width, originalB.Height, Amplitude, newFactor < 0);

                            // For positive factors, top and bottom come from the centre column and
                            // left and right from the centre row, where the shift is strongest.
                            // For 3000×2000 at factor 50 (amplitude 499.5), the box ends up as
                            // left 499, top 500, right 2499, bottom 1499. Row 0 is skipped, so the
                            // top comes from y=1.
                            if (newFactor >= 0)
                            {
                                if (mapX == originalB.Width / 2)
                                {
                                    if (newpoint.Y < topBound)
                                    {
                                        topBound = newpoint.Y;
                                    }
                                    if (newpoint.Y > bottomBound)
                                    {
                                        bottomBound = newpoint.Y;
                                    }
                                }
                                if (mapY == originalB.Height / 2)
                                {
                                    if (newpoint.X < leftBound)
                                    {
                                        leftBound = newpoint.X;
                                    }
                                    if (newpoint.X > rightBound)
                                    {
                                        rightBound = newpoint.X;
                                    }
                                }
                            }
                            else
                            {
                                // For negative factors the bounds are simply where pixel (1,1) and
                                // the last pixel (Width-1, Height-1) land. For 3000×2000 at factor
                                // -50, (1,1) lands at about (499,499).
                                if ((mapX == 1) && (mapY == 1))
                                {
                                    topBound = newpoint.Y;
                                    leftBound = newpoint.X;
                                }
                                if ((mapX == originalB.Width - 1) &&
                                    (mapY == originalB.Height - 1))
                                {
                                    bottomBound = newpoint.Y;
                                    rightBound = newpoint.X;
                                } 
                            }

                            // The destination offset uses the same packed layout as pixelBuffer,
                            // Y*Width + X pixels times depth.
                            targetOffset = (newpoint.Y *
                                originalB.Width + newpoint.X) * depth;

                            // Source bytes are copied in their stored order, so channel order and
                            // any alpha carry over unchanged.
                            if (pixelSize == 32)
                            {
                                resultBuffer[targetOffset] = pixelBuffer[offset++];
                                resultBuffer[targetOffset + 1] = pixelBuffer[offset++];
                                resultBuffer[targetOffset + 2] = pixelBuffer[offset++];
                                resultBuffer[targetOffset + 3] = pixelBuffer[offset++];
                            }
                            if (pixelSize == 24)
                            {
                                resultBuffer[targetOffset] = pixelBuffer[offset++];
                                resultBuffer[targetOffset + 1] = pixelBuffer[offset++];
                                resultBuffer[targetOffset + 2] = pixelBuffer[offset++];
                            }
                            if (pixelSize == 8)
                            {
                                resultBuffer[targetOffset] = pixelBuffer[offset++];
                            }
                        }
                        while (offset < pixelBuffer.Length);

                        // Copy to result bitmap
                        resultB = new Bitmap(originalB.Width, originalB.Height,
                            originalB.PixelFormat);
                        resultB.SetResolution(originalB.HorizontalResolution,
                            originalB.VerticalResolution);
                        resultData = resultB.LockBits(new Rectangle(0, 0,
                            originalB.Width, originalB.Height), ImageLockMode.WriteOnly,
                            originalB.PixelFormat);
                        // The packed result is written back one row at a time at the locked
                        // bitmap's Stride, which is the reverse of the read loop above.
                        for (int row = 0; row < originalB.Height; row++)
                        {
                            Marshal.Copy(resultBuffer, row * originalB.Width * depth,
                                resultData.Scan0 + row * resultData.Stride, originalB.Width * depth);
                        }
                        resultB.UnlockBits(resultData);

                        // The output always has the source's dimensions, so the 3000-pixel working
                        // size never reaches the caller.
                        var bitmap = new Bitmap(sourceImage.Width, sourceImage.Height,
                            originalB.PixelFormat);
                        bitmap.SetResolution(originalB.HorizontalResolution,
                            originalB.VerticalResolution);
                        Graphics m = Graphics.FromImage(bitmap);
                        m.SmoothingMode = SmoothingMode.AntiAlias;
                        m.InterpolationMode =
                            InterpolationMode.HighQualityBicubic;
                        m.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        
                        // Cropping happens only when at least one bound lies inside the image
                        // edges. The box is stretched to the full output, so its content is
                        // enlarged. For example, the 2000×999 box from a 1500×1000 source is drawn
                        // into 1500×1000.
                        if (autoCrop && (leftBound > 0 || topBound > 0 || rightBound < resultB.Width || bottomBound < resultB.Height))
                        {
                            Rectangle boundingBox = new Rectangle(leftBound, topBound, rightBound - leftBound, bottomBound - topBound);

                            m.DrawImage(resultB, new Rectangle(-1, -1, bitmap.Width + 1, bitmap.Height + 1),
                                boundingBox.X, boundingBox.Y,
                                boundingBox.Width, boundingBox.Height,
                                GraphicsUnit.Pixel);
                        }
                        else
                        {
                            m.DrawImage(resultB, new Rectangle(-1, -1, bitmap.Width + 1, bitmap.Height + 1),
                                0, 0,
                                resultB.Width, resultB.Height,
                                GraphicsUnit.Pixel);
                        }
                        // The two intermediate bitmaps are disposed before returning. Only the new
                        // output bitmap is handed to the caller.
                        m.Dispose();
                        m = null;
                        originalB.Dispose();
                        resultB.Dispose();
                        resultB = null;

                        return bitmap;

                    // Reached for depths such as 1, 4, 16, 48 or 64 bpp.
                    default:
                        throw new ArgumentException(
                            "Only 8, 24 and 32 bpp images are supported.");
                }
            }
            finally
            {
                // Only clears the local references.
                originalData = null;
                pixelBuffer = null;
                resultBuffer = null;
                resultData = null;
            }
        }

        /// <summary>
        /// Returns where a pixel moves. The vertical shift is k2x·sin(πx/Width) and the horizontal
        /// shift is k2y·sin(πy/Height). For 3000×2000 with amplitude 499.5, pixel (1500,1) has sine
        /// 1 and k2x 499.0005, so it moves to (1500,500). Pixels on the left and right edges get no
        /// vertical shift, and pixels on the top and bottom rows get no horizontal shift.
        /// </summary>
        private static Point newPoint(Point point, int Width, int Height, double amplitude, bool inverse)
        {
            int pY;
            int pX;

            double xform1 = 0;
            double yform2 = 0;

            double k3y = Math.PI * point.X / Width;
            // k2x runs linearly from +amplitude at the top row, through 0 at the middle row, to
            // -amplitude at the bottom. k2y does the same from left to right, so opposite sides
            // move in opposite directions.
            double k2x = amplitude * (((Height / 2.0) - point.Y) / (Height / 2.0));
            double k3x = Math.PI * point.Y / Height;
            double k2y = amplitude * (((Width / 2.0) - point.X) / (Width / 2.0));

            if (inverse)
            {
                // Sin(-π/2) is -1, so pY becomes y - k2x·(1 - sin(πx/Width)). The centre column
                // then stays put and the left and right edges take the full shift, with a negative
                // amplitude pushing the corners inward.
                double angleShift = -Math.PI / 2;
                xform1 = k2x * Math.Sin(angleShift);
                yform2 = k2y * Math.Sin(angleShift);

            }
            // The cast truncates toward zero, so 499.5 becomes 499.
            pY = (int)(point.Y + xform1 + k2x * Math.Sin(k3y));
            pX = (int)(point.X + yform2 + k2y * Math.Sin(k3x));

            return new Point(pX, pY);
        }

        private void gridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows an embedded demo image and refreshes the labels. The file label shows a demo
            // name instead of a path.
            pictureBox1.Image = Resource1.graph;
            widthLabel.Text = pictureBox1.Image.Width.ToString();
            heightLabel.Text = pictureBox1.Image.Height.ToString();
            pixelCount.Text = Convert.ToString((pictureBox1.Image.Width) * (pictureBox1.Image.Height));
            fileLabel.Text = "Demo File: grid";
        }

        private void polorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = Resource1.polor;
            widthLabel.Text = pictureBox1.Image.Width.ToString();
            heightLabel.Text = pictureBox1.Image.Height.ToString();
            pixelCount.Text = Convert.ToString((pictureBox1.Image.Width) * (pictureBox1.Image.Height));
            fileLabel.Text = "Demo File: polar";
        }


        private void settingsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and fixLevel is re-read from Settings1 only after it closes.
            // Any value left there applies to the next normalize.
            Form2 settings = new Form2();
            settings.ShowDialog();
            fixLevel = Settings1.Default.fixValue;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 about = new AboutBox1();
            about.ShowDialog();
        }

        private void batchModeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The main window is minimized while the modal batch window is open, then restored and
            // brought to the front once that window closes.
            this.WindowState
               = System.Windows.Forms.FormWindowState.Minimized;
            Form3 batch = new Form3();
            batch.ShowDialog();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }
        /// <summary>
        /// Save method that get the image format and loads the right save format
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                // A cancelled dialog or an empty file name skips saving entirely. The cursor is
                // still reset at the end.
                if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != null && saveFileDialog.FileName != "")
                {
                    try
                    {
                        // Use the wait cursor for the entire application.
                        this.Cursor = Cursors.WaitCursor;
                        
                        string name = saveFileDialog.FileName;
                        ImageFormat format = null;

                        //extracs the extention for the file format and finds the matching dotnet format
                        var extention = System.IO.Path.GetExtension(name);
                        // The match is case-sensitive, so only all-lowercase or all-uppercase
                        // extensions are recognised. Mixed case such as ".Png" goes to default.
                        switch (extention)
                        {
                            case ".bmp":
                            case ".BMP":
                                format = ImageFormat.Bmp;
                                break;
                            case ".png":
                            case ".PNG":
                                format = ImageFormat.Png;
                                break;
                            case ".jpeg":
                            case ".jpg":
                            case ".JPEG":
                            case ".JPG":
                                format = ImageFormat.Jpeg;
                                break;
                            case ".gif":
                            case ".GIF":
                                format = ImageFormat.Gif;
                                break;
                            case ".tiff":
                            case ".TIFF":
                                format = ImageFormat.Tiff;
                               break; 
                            // Shows its own message and then throws. The catch below then shows
                            // the general failure message as well, so the user sees two boxes.
                            default:
                                MessageBox.Show("Error: File extention not supported.");
                                throw new NotSupportedException("File extension is not supported");
                        }

                        //saves to the specified file
                        pictureBox1.Image.Save(saveFileDialog.FileName, format);
                    }
                    catch
                    {
                        MessageBox.Show("Error: Failed to save image.");
                    }

                }
            }
            else
            {
                MessageBox.Show("No image currently loaded to save.");
            }
            // Sits outside the try so the cursor is reset on every path, including no image, a
            // cancelled dialog and a failed save.
            this.Cursor = Cursors.Default;
        }
    }
}
