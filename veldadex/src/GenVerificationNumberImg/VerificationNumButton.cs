/*
 * A WinForms button that draws a random string of characters onto a white bitmap and shows it as
 * its own Image, drawing a new one on each click. The constructor sets the sizes and font, hooks
 * Click to button_Click, and calls it once so an image exists at once. CreateImage runs the steps
 * in a fixed order: GenerateChars picks the characters and fills verNum, MeasureChars fills
 * charSizes, and GetCharPositions reads those sizes to place each glyph. The steps share state
 * through these fields, so that order matters.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GenVerificationNumberImg
{
    public class VerificationNumButton : Button
    {
        private int charCount = 4;
        private int imgWidth = 100;
        private int imgHeight = 30;
        private string imgName = "~/images";
        private Font verFont = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Pixel);
        /// <summary>
        /// Holds one measured size per character, indexed like the generated array; it is grown
        /// when charCount exceeds its length.
        /// </summary>
        private SizeF[] charSizes;
        private string verNum;
        private string[] charSet = new string[]
        {
            "2", "3", "5", "6", "8", "9", "a", "d", "f", "g",
            "h", "i", "j", "k", "m", "n", "p", "q", "r", "s",
            "u", "x", "y", "z", "A", "B", "C", "D", "F", "G",
            "H", "J", "K", "P", "L", "M", "U", "N", "Q", "R",
            "T", "V", "W", "X", "Y", "Z", "1", "4", "7"
        };

        public string ImageName
        {
            get => imgName;
            set => imgName = string.IsNullOrEmpty(value) ? "~/images" : value;
        }

        public int SumCharsOfVerNum
        {
            get => charCount;
            // Zero or negative values are ignored and the previous count is kept.
            set => charCount = value > 0 ? value : charCount;
        }

        public int ImageWidth
        {
            get => imgWidth;
            set => imgWidth = value > 0 ? value : imgWidth;
        }

        public string VerNum
        {
            get => verNum;
            set => verNum = value;
        }

        public int ImageHeight
        {
            get => imgHeight;
            set => imgHeight = value > 0 ? value : imgHeight;
        }

        public Font FontVerNum
        {
            get => verFont;
            set => verFont = value;
        }

        /// <summary>
        /// Arguments are stored directly, without the positive and non-empty checks the property
        /// setters apply.
        /// </summary>
        public VerificationNumButton(int sumCharsOfVerNum, int imageWidth, int imageHeight, string imageName, string fontName, float fontSize)
        {
            charCount = sumCharsOfVerNum;
            imgWidth = imageWidth;
            imgHeight = imageHeight;
            imgName = imageName;
            verFont = new Font(fontName, fontSize, FontStyle.Bold, GraphicsUnit.Pixel);
            charSizes = new SizeF[sumCharsOfVerNum];
            FlatStyle = FlatStyle.Flat;
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Width = imageWidth;
            Height = imageHeight;
            var toolTip = new ToolTip();
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this, "验证码生成");
            Click += new EventHandler(button_Click);
            // Produces the first image immediately, with null sender and args.
            button_Click(null, null);
        }

        private string[] GenerateChars()
        {
            Random random = new Random();
            string[] array = new string[charCount];
            // Reset here so verNum always matches the characters drawn in this image.
            verNum = "";
            for (int i = 0; i < charCount; i++)
            {
                int index = random.Next(0, charSet.Length);
                array[i] = charSet[index];
                verNum = string.Concat(verNum, charSet[index]);
            }
            return array;
        }

        private void MeasureChars(string[] array, Graphics graphics)
        {
            if (array == null)
            {
                return;
            }
            // Covers a count raised through SumCharsOfVerNum after construction.
            if (charSizes.Length < charCount)
            {
                charSizes = new SizeF[charCount];
            }
            for (int i = 0; i < charCount; i++)
            {
                charSizes[i] = graphics.MeasureString(array[i], verFont);
            }
        }

        private Point[] GetCharPositions()
        {
            Random random = new Random();
            string usedRows = string.Empty;
            Point[] array = new Point[charCount];
            for (int i = 0; i < charCount; i++)
            {
                // Splits the width left after reserving two glyph widths into charCount*2
                // half-slots and centres glyph i at odd half-slot 2i+1, offset by half its width.
                // With width 100, 4 glyphs and each 10 wide, a half-slot is (100-20)/8 = 10, so X
                // is 15, 35, 55 and 75.
                array[i].X = Convert.ToInt32(charSizes[i].Width / 2f + (Convert.ToDouble(imgWidth) - charSizes[i].Width * 2f) / (charCount * 2) * (2 * i + 1));
                // Keeps the whole measured glyph height inside the image; y is drawn from 0 up to
                // maxY-1.
                int maxY = imgHeight - Convert.ToInt32(charSizes[i].Height);
                int y = random.Next(0, maxY);
                // Redraws until y's digits are not already in the joined list, so each glyph tends
                // to sit on its own row. After maxY redraws the last value is kept even if repeated,
                // and a substring match also rejects 1 when 12 is taken.
                for (int tries = 0; tries < maxY && usedRows.Contains(y.ToString()); tries++)
                {
                    y = random.Next(0, maxY);
                }
                // The underscore separates the recorded y values in the joined list.
                usedRows = string.Concat(usedRows, "_", y);
                array[i].Y = y;
            }
            return array;
        }

        private Bitmap CreateImage(int count)
        {
            Bitmap bitmap = null;
            try
            {
                bitmap = new Bitmap(imgWidth, imgHeight);
            }
            catch (SystemException)
            {
            }
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.FillRectangle(new SolidBrush(Color.White), 0, 0, imgWidth, imgHeight);
            string[] chars = GenerateChars();
            MeasureChars(chars, graphics);
            Point[] positions = GetCharPositions();
            // count must not exceed charCount, because chars and positions are sized by charCount.
            for (int i = 0; i < count; i++)
            {
                graphics.DrawString(chars[i], verFont, new SolidBrush(Color.Tomato), (PointF)positions[i]);
            }
            graphics.Dispose();
            return bitmap;
        }

        public void button_Click(object sender, EventArgs e)
        {
            // Afterwards verNum holds the characters shown in the new image, in drawing order.
            Bitmap image = CreateImage(charCount);
            Image = image;
            VerNum = verNum;
        }
    }
}
