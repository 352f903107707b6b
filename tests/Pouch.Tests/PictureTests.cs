using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Pouch;
using Xunit;

public class PictureTests
{
    /// <summary>
    /// A 40 x 20 picture, red on its left half and blue on its right, as a JPEG file that gives
    /// no resolution.
    /// </summary>
    static string RedBluePicture()
    {
        string path = Ui.TempFile("redblue.jpg");
        Bitmap picture = new Bitmap(40, 20);
        using (Graphics g = Graphics.FromImage(picture))
        {
            g.FillRectangle(Brushes.Red, 0, 0, 20, 20);
            g.FillRectangle(Brushes.Blue, 20, 0, 20, 20);
        }
        picture.Save(path, ImageFormat.Jpeg);
        return path;
    }

    static Form1 StartWithPicture()
    {
        Form1 form = Ui.Start();
        Ui.Click(form, "picCheckBox");
        Assert.True(Ui.Get<Button>(form, "pictureLoadButton").Enabled);
        string path = RedBluePicture();
        Ui.AnswerFile(form, "picOpenFileDialog", path);
        Ui.Click(form, "pictureLoadButton");
        Assert.Equal(path, form.frontData.PicFileName);
        return form;
    }

    static bool Red(Color c) => c.R > 200 && c.B < 50;
    static bool Blue(Color c) => c.B > 200 && c.R < 50;
    static bool White(Color c) => c.ToArgb() == Color.White.ToArgb();

    [Fact]
    public void LoadedPictureIsDrawnOnTheFront()
    {
        Form1 form = StartWithPicture();
        // Kept ratio and centred: 65 x 32.5 mm in the middle of the 100 mm high front.
        Assert.True(Red(Ui.Pixel(form, 40f, 65f)));
        Assert.True(Blue(Ui.Pixel(form, 90f, 65f)));
        Assert.True(White(Ui.Pixel(form, 65f, 30f)));
        form.Dispose();
    }

    [Fact]
    public void RotationsAndPositionsPlaceThePicture()
    {
        Form1 form = StartWithPicture();
        Func<float, float, Color> at = (x, y) => Ui.Pixel(form, x, y);

        // A left turn puts the picture's left half at the bottom, and it now fits the height:
        // 50 x 100 mm, 7.5 mm in from each side.
        Ui.Click(form, "picLeftButton");
        Assert.Equal(new Size(20, 40), Ui.Get<PictureBox>(form, "pictureImgBox").Image.Size);
        Assert.True(Blue(at(65f, 30f)) && Red(at(65f, 100f)) && White(at(35f, 65f)));
        Ui.Click(form, "picRightButton");
        Assert.True(Red(at(65f, 30f)) && Blue(at(65f, 100f)));
        Ui.Click(form, "picDownButton");
        Assert.True(Blue(at(40f, 65f)) && Red(at(90f, 65f)));
        // The preview box turns it too: red now on the right.
        Bitmap preview = (Bitmap)Ui.Get<PictureBox>(form, "pictureImgBox").Image;
        Assert.True(Blue(preview.GetPixel(5, 10)) && Red(preview.GetPixel(35, 10)));
        // A picture with a clear half turns clean: nothing of the upright picture shows.
        string clear = Ui.TempFile("halfclear.png");
        using (Bitmap picture = new Bitmap(40, 20))
        {
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.FillRectangle(Brushes.Red, 0, 0, 20, 20);
            }
            picture.Save(clear, ImageFormat.Png);
        }
        Ui.AnswerFile(form, "picOpenFileDialog", clear);
        Ui.Click(form, "pictureLoadButton");
        preview = (Bitmap)Ui.Get<PictureBox>(form, "pictureImgBox").Image;
        Assert.True(preview.GetPixel(5, 10).A == 0 && Red(preview.GetPixel(35, 10)));
        Ui.AnswerFile(form, "picOpenFileDialog", RedBluePicture());
        Ui.Click(form, "pictureLoadButton");

        // Left and right positions of the turned picture, top and bottom of the upright one.
        Ui.Click(form, "picLeftButton");
        Ui.Click(form, "picLeftMoveButton");
        Assert.True(Red(at(34f, 100f)) && White(at(95f, 65f)));
        Ui.Click(form, "picRightMoveButton");
        Assert.True(White(at(35f, 65f)) && Red(at(95f, 100f)));
        Ui.Click(form, "picRegularButton");
        Ui.Click(form, "picUpMoveButton");
        Assert.True(Red(at(40f, 17f)) && White(at(40f, 113f)));
        Ui.Click(form, "picDownMoveButton");
        Assert.True(White(at(40f, 17f)) && Red(at(40f, 113f)));

        // Stretched, it covers the whole front.
        Ui.Get<RadioButton>(form, "stretchRadioButton").Checked = true;
        Assert.False(form.frontData.PicRatio);
        Assert.True(Red(at(34f, 17f)) && Blue(at(96f, 113f)));
        form.Dispose();
    }
}
