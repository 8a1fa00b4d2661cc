using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FishEyeNormalizer.Tests
{
    /// <summary>
    /// Drives the program as a user does: its menus, its dialogs and what its status bar shows.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Clicks a menu item such as "File/Open"; each dialog that opens meanwhile goes to the next answer.
        /// </summary>
        public static void Click(Form form, string menu, params Action<Form>[] answers)
        {
            // The form must set MainMenuStrip; each path segment must equal an item's Text
            // exactly, or First throws.
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in menu.Split('/'))
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = item.DropDownItems;
            }
            // The click runs on this thread; a modal dialog it opens runs a nested message loop,
            // and the timer ticks there.
            Answering(item.PerformClick, answers);
        }

        public static void Answering(Action act, params Action<Form>[] answers)
        {
            int next = 0;
            var answering = new HashSet<Form>();
            Form waiting = null;
            Exception failure = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // A dialog is answered on the tick after it is first seen: a file dialog is still filling its list before that.
                    // The answer runs after the tick, as the timer does not tick inside its own handler, where a nested dialog waits.
                    // A file dialog shows the same form each time, so it may be answered again once its answer is done.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !answering.Contains(f));
                    // Equal to waiting means the same unanswered dialog was topmost on two ticks
                    // in a row.
                    if (top != null && top == waiting)
                    {
                        // A dialog past the answers, or one whose answer fails, is closed so that the test fails rather than waits
                        Form dialog = top;
                        Action<Form> answer = next < answers.Length ? answers[next] : (d => d.DialogResult = DialogResult.Cancel);
                        // Extra dialogs count too, so the final check catches both too many and
                        // too few dialogs.
                        next++;
                        // A dialog is excluded while its answer runs, so it is never answered
                        // twice at once.
                        answering.Add(dialog);
                        dialog.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                answer(dialog);
                            }
                            catch (Exception error)
                            {
                                failure = error;
                                dialog.DialogResult = DialogResult.Cancel;
                            }
                            answering.Remove(dialog);
                        }));
                        // Resetting waiting means a reused dialog must again be seen on two ticks
                        // before its next answer.
                        top = null;
                    }
                    waiting = top;
                };
                timer.Start();
                // This returns once every dialog has closed; the timer is disposed only after
                // that.
                act();
            }
            Assert.Null(failure);
            // E.g. three answers but only two dialogs fails here.
            Assert.Equal(answers.Length, next);
        }

        /// <summary>Types a file name into a file dialog and presses its Open or Save button.</summary>
        public static Action<Form> Choose(string path)
        {
            return dialog =>
            {
                // Only controls whose type is exactly ComboBox are taken, not derived ones; the
                // last of them receives the path.
                All(dialog).Where(c => c.GetType() == typeof(ComboBox)).Last().Text = path;
                // Either button text is accepted, so one answer serves both Open and Save dialogs.
                Button(dialog, "Open", "Save").PerformClick();
            };
        }

        /// <summary>Reads a message box into the list and presses OK.</summary>
        public static Action<Form> Note(List<string> messages)
        {
            return box =>
            {
                // This relies on the message box being a Form with a private msgbox_text field;
                // otherwise GetField returns null and this throws.
                messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = DialogResult.OK;
            };
        }

        public static IEnumerable<Control> All(Control control)
        {
            // Depth first, each control before its children.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static Button Button(Form form, params string[] texts)
        {
            // First throws when no button has one of these texts, matched exactly, including any
            // ampersand.
            return All(form).OfType<Button>().First(b => texts.Contains(b.Text));
        }

        public static string Status(Form form, string label)
        {
            // Items is indexed by item name; a missing name gives null and this throws.
            return ((StatusStrip)form.Controls.Find("statusStrip1", true)[0]).Items[label].Text;
        }

        public static Image Picture(Form form)
        {
            return ((PictureBox)form.Controls.Find("pictureBox1", true)[0]).Image;
        }

        /// <summary>A 24 bpp picture of a grid, as a photo to normalize.</summary>
        public static Bitmap Grid()
        {
            var bitmap = new Bitmap(120, 90, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // Lines fall every 10 pixels from 0. Horizontal lines at y 90 to 110 lie outside
                // the 90-pixel height and draw nothing.
                for (int i = 0; i < 120; i += 10)
                {
                    g.DrawLine(Pens.Black, i, 0, i, 90);
                    g.DrawLine(Pens.Black, 0, i, 120, i);
                }
            }
            return bitmap;
        }

        /// <summary>Writes the grid as a PNG file and returns its path.</summary>
        public static string Photo(string folder, string name)
        {
            // Folder only names a path, so it is created here.
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            using (Bitmap bitmap = Grid())
            {
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        public static string Folder()
        {
            // A new GUID for each call keeps tests from sharing files; the folders are left in
            // place.
            return Path.Combine(Path.GetTempPath(), "FishEyeNormalizer.Tests", Guid.NewGuid().ToString());
        }

        public static bool Differs(Image a, Image b)
        {
            // Copying to Bitmap allows GetPixel on any Image. Only every third pixel each way is
            // compared, over the first image's size, so the second must be at least as large.
            Bitmap first = new Bitmap(a), second = new Bitmap(b);
            for (int x = 0; x < first.Width; x += 3)
            {
                for (int y = 0; y < first.Height; y += 3)
                {
                    if (first.GetPixel(x, y).ToArgb() != second.GetPixel(x, y).ToArgb())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
