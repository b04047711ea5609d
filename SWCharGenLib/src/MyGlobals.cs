using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Helpers shared by every part of the suite: the data, cache and picture folders, memory
    /// release, label fitting and number/date wording.
    /// </summary>
    public static class MyGlobals
    {
        private static readonly string[] pictureExtensions = { ".png", ".jpg", ".jpeg", ".gif", ".bmp" };

        /// <summary>
        /// The folder data goes to when the user has chosen none.
        /// </summary>
        public static string DataFolderDefault
        {
            get { return SWSettings.DefaultWorkDirectory; }
        }

        /// <summary>
        /// The user's data folder (MySettings.DataFolderPath, a relative one under the program's
        /// folder), or a folder below it; the folder is created when missing.
        /// </summary>
        public static string DataFolder(string subFolder = "")
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MySettings.DataFolderPath);
            if (!string.IsNullOrEmpty(subFolder))
                path = Path.Combine(path, subFolder);
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// The folder holding the item cache database.
        /// </summary>
        public static string CacheFolder()
        {
            return DataFolder("Cache");
        }

        /// <summary>
        /// A new, empty folder under the system's temporary folder.
        /// </summary>
        public static string GetTemporaryDirectory()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Frees memory no longer referenced, images above all.
        /// </summary>
        public static void Collect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Drops the images a control and its children show, so that they can be collected.
        /// </summary>
        public static void ReleaseImages(Control ctl)
        {
            if (ctl == null)
                return;
            foreach (Control child in ctl.Controls)
                ReleaseImages(child);
            ctl.BackgroundImage = null;
            if (ctl is PictureBox)
                ((PictureBox)ctl).Image = null;
            else if (ctl is ButtonBase)
                ((ButtonBase)ctl).Image = null;
            else if (ctl is Label)
                ((Label)ctl).Image = null;
        }

        #region Pictures
        /// <summary>
        /// Folders searched for a picture folder: the user's data folder first, then the data
        /// shipped beside the program.
        /// </summary>
        private static IEnumerable<string> PictureFolders(string folder)
        {
            yield return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MySettings.DataFolderPath, folder);
            yield return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Data", folder);
        }

        private static string FindPicture(string folder, string key)
        {
            foreach (string dir in PictureFolders(folder))
            {
                foreach (string ext in pictureExtensions)
                {
                    string file = Path.Combine(dir, key + ext);
                    if (File.Exists(file))
                        return file;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads a picture without keeping its file open.
        /// </summary>
        private static Bitmap LoadPicture(string file)
        {
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img);
            }
        }

        public static bool PictureExists(string folder, string key)
        {
            return FindPicture(folder, key) != null;
        }

        /// <summary>
        /// The picture named key in the picture folder, else the one named defaultKey, else null.
        /// </summary>
        public static Bitmap GetPicture(string folder, string key, string defaultKey = "")
        {
            string file = FindPicture(folder, key);
            if (file == null && !string.IsNullOrEmpty(defaultKey))
                file = FindPicture(folder, defaultKey);
            return file == null ? null : LoadPicture(file);
        }

        /// <summary>
        /// Every picture of the picture folder.
        /// </summary>
        public static List<Bitmap> GetAllPictures(string folder)
        {
            List<Bitmap> result = new List<Bitmap>();
            foreach (string dir in PictureFolders(folder))
            {
                if (!Directory.Exists(dir))
                    continue;
                foreach (string file in Directory.GetFiles(dir).OrderBy(ff => ff))
                {
                    if (pictureExtensions.Contains(Path.GetExtension(file).ToLower()))
                        result.Add(LoadPicture(file));
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Shrinks the control's font until its text fits the given size (-1 keeps the control's
        /// own width or height), wrapped at the width where autoWrap asks or the control wraps its
        /// own text (it doesn't size itself to the text), else on one line.
        /// </summary>
        public static void EnsureLabelSize(Control ctl, int width = -1, int height = -1, bool autoWrap = true)
        {
            if (ctl == null || string.IsNullOrEmpty(ctl.Text) || ctl.Font == null)
                return;
            // A control that sizes itself to its text (AutoSize) widens to fit it, so only a given
            // width limits it.
            int maxWidth = width > 0 ? width : ctl.AutoSize ? int.MaxValue : ctl.Width;
            int maxHeight = height > 0 ? height : ctl.Height;
            if (maxWidth <= 0 || maxHeight <= 0)
                return;
            bool wrap = autoWrap || !ctl.AutoSize;
            TextFormatFlags flags = wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            Font font = ctl.Font;
            while (font.Size > 6f)
            {
                Size needed = TextRenderer.MeasureText(ctl.Text, font, new Size(wrap ? maxWidth : int.MaxValue, int.MaxValue), flags);
                if (needed.Width <= maxWidth && needed.Height <= maxHeight)
                    break;
                font = new Font(font.FontFamily, font.Size - 0.5f, font.Style);
            }
            if (font != ctl.Font)
                ctl.Font = font;
        }

        /// <summary>
        /// Whether printing can go ahead: a printer must be installed, else the user is told so.
        /// </summary>
        public static bool ShowPrintDialog()
        {
            if (PrinterSettings.InstalledPrinters.Count > 0)
                return true;
            MessageBox.Show(MySettings.CurrentTranslate.Translate("MyGlobals", "NoPrinter", "No printer is installed, so nothing can be printed or previewed."),
                MySettings.CurrentTranslate.Translate("MyGlobals", "NoPrinterTitle", "Print"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// A date and time as the current culture writes them in short form.
        /// </summary>
        public static string FormattedDateTime(DateTime value)
        {
            return value.ToString("g");
        }

        /// <summary>
        /// A file name with the characters the file system refuses replaced by '_'.
        /// </summary>
        public static string MakeValidFileName(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(name.Select(cc => invalid.Contains(cc) ? '_' : cc).ToArray());
        }

        #region Numbers in words
        private static readonly string[] units = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten",
            "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
        private static readonly string[] tens = { "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };

        /// <summary>
        /// A whole number in English words, e.g. 42 gives "forty-two".
        /// </summary>
        public static string NumberToWords(int number)
        {
            if (number < 0)
                return "minus " + NumberToWords(-number);
            if (number < 20)
                return units[number];
            if (number < 100)
                return tens[number / 10] + (number % 10 > 0 ? "-" + units[number % 10] : "");
            if (number < 1000)
                return units[number / 100] + " hundred" + (number % 100 > 0 ? " and " + NumberToWords(number % 100) : "");
            if (number < 1000000)
                return NumberToWords(number / 1000) + " thousand" + (number % 1000 > 0 ? (number % 1000 < 100 ? " and " : " ") + NumberToWords(number % 1000) : "");
            return NumberToWords(number / 1000000) + " million" + (number % 1000000 > 0 ? " " + NumberToWords(number % 1000000) : "");
        }

        /// <summary>
        /// A number in English words, its fraction as the nearest part up to tenths, e.g. 0.5
        /// gives "one half" and 2.25 gives "two and one quarter".
        /// </summary>
        public static string FractionToWords(float number)
        {
            int whole = (int)Math.Floor(number);
            double rest = number - whole;
            int bestDen = 1, bestNum = 0;
            double bestErr = rest;
            for (int den = 2; den <= 10; den++)
            {
                int num = (int)Math.Round(rest * den);
                double err = Math.Abs(rest - (double)num / den);
                if (num > 0 && num < den && err < bestErr - 1e-9)
                {
                    bestErr = err;
                    bestDen = den;
                    bestNum = num;
                }
            }
            if (bestNum == 0 && 1 - rest < 0.05)
                whole++;
            if (bestNum == 0)
                return NumberToWords(whole);
            string[] parts = { "", "", "half", "third", "quarter", "fifth", "sixth", "seventh", "eighth", "ninth", "tenth" };
            string[] partsPlural = { "", "", "halves", "thirds", "quarters", "fifths", "sixths", "sevenths", "eighths", "ninths", "tenths" };
            string fraction = NumberToWords(bestNum) + " " + (bestNum == 1 ? parts[bestDen] : partsPlural[bestDen]);
            return whole > 0 ? NumberToWords(whole) + " and " + fraction : fraction;
        }
        #endregion
    }
}
