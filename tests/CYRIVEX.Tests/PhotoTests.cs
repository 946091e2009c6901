/*
 * Drives the photo workflow of the person form. A click on the picture box opens the photo window,
 * which is reached through Form_Photo.GetInstance, and SetPhoto then loads an image into the page.
 * One test builds a 30×40 JPEG and saves the person as .lrmx, where the photo is embedded as
 * Base64, and as .lrm, where the photo is written beside it as .pic; it then reopens the .lrmx and
 * expects the same image size. The other test offers a file over ConfigInfo.MaxFileSize_Photo and
 * expects a refusal that leaves the page untouched. Both tests dispose the photo window and close
 * the main form in finally, so a failed assertion leaves no window open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CYRIVEX.Tests
{
    /// <summary>
    /// 照片：选择、保存、重新打开；文件大小限制
    /// </summary>
    public class PhotoTests
    {
        /// <summary>
        /// 单击表格上的照片，打开照片窗体
        /// </summary>
        private static Form_Photo ClickPhoto(Form_PersonInfo_FirstPage page)
        {
            // The handler is invoked by name with the picture box as sender, as a real click would
            // be. The window is then fetched through the IsInstanced/GetInstance pair rather than
            // returned by the handler.
            Behind.Call(page, "pictureBox_ZhaoPian_Click", page.pictureBox_ZhaoPian, EventArgs.Empty);
            Assert.True(Form_Photo.IsInstanced());
            return Form_Photo.GetInstance();
        }

        [Fact]
        public void ChosenPhoto_IsSavedInLrmxAndLrm_AndComesBackOnOpening()
        {
            string strDir = Behind.NewFolder();
            string strJpg = Path.Combine(strDir, "照片.jpg");
            using (Bitmap bmp = new Bitmap(30, 40))
            {
                // A solid fill gives the JPEG defined pixels. Later checks compare the file bytes,
                // not the pixels.
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Teal);
                bmp.Save(strJpg, ImageFormat.Jpeg);
            }
            // The sample .lrm starts without a photo, which the Assert.Null below depends on. The
            // .lrmx target sits next to the copied .lrm.
            string strLrm0 = Behind.CopyData("王五.lrm");
            string strLrmx = Path.ChangeExtension(strLrm0, ".lrmx");
            Form_Main form = Behind.Start(strLrm0);
            Form_Photo photo = null;
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                Assert.Null(page.pictureBox_ZhaoPian.Image);
                photo = ClickPhoto(page);
                // A return of 0 means the photo was accepted. The page must then show the 30×40
                // image and be flagged as edited.
                Assert.Equal(0, photo.SetPhoto(strJpg));
                Assert.Equal(new Size(30, 40), page.pictureBox_ZhaoPian.Image.Size);
                Assert.True(page.IsEdited);

                Assert.Equal(0, page.SavePerson(strLrmx));
                Person saved = new Person();
                FileManager.GetPerson(saved, strLrmx);
                // ZhaoPian holds the original file bytes in Base64, so the comparison is against
                // the JPEG bytes rather than a re-encoded image.
                Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(strJpg)), saved.ZhaoPian);
                //.lrm 的照片保存为同名的 .pic
                string strLrm = Path.Combine(Behind.NewFolder(), "王五.lrm");
                Assert.Equal(0, page.SavePerson(strLrm));
                // A fresh folder keeps this .pic apart from anything else. Its bytes must equal
                // the source JPEG exactly.
                Assert.Equal(File.ReadAllBytes(strJpg), File.ReadAllBytes(Path.ChangeExtension(strLrm, ".pic")));
                photo.Close();

                // Opening the saved .lrmx makes it the current page. The image size on that page
                // shows that the photo was read back.
                form.AddPersons(new[] { strLrmx });
                Form_PersonInfo_FirstPage reopened = form.GetCurrentForm_FirstPage();
                Assert.Equal(strLrmx, reopened.FilePath_Main);
                Assert.Equal(new Size(30, 40), reopened.pictureBox_ZhaoPian.Image.Size);
            }
            finally
            {
                if (photo != null) photo.Dispose();
                Behind.Close(form);
            }
        }

        [Fact]
        public void PhotoOverTheSizeLimit_IsRefused()
        {
            string strBig = Path.Combine(Behind.NewFolder(), "大.jpg");
            // The file holds (limit + 1) × 1024 zero bytes. With a limit of 100 that is 103424
            // bytes, just over 102400. The content is not a valid image; only the size refusal is
            // expected.
            File.WriteAllBytes(strBig, new byte[(Convert.ToInt32(ConfigInfo.MaxFileSize_Photo) + 1) * 1024]);
            Form_Main form = Behind.Start(Behind.CopyData("张三.lrmx"));
            Form_Photo photo = null;
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                // This sample already has a photo. Its size is kept to show that the refused file
                // leaves the picture unchanged.
                Size before = page.pictureBox_ZhaoPian.Image.Size;
                photo = ClickPhoto(page);
                int iRet = 0;
                // SetPhoto runs inside Dialogs.Run so that its message box is captured instead of
                // blocking. The return value is carried out through the closure.
                List<string> texts = Dialogs.Run(() => iRet = photo.SetPhoto(strBig));
                Assert.Equal(-1, iRet);
                Assert.Equal(new[] { "照片文件不能超过" + ConfigInfo.MaxFileSize_Photo + "KB！" }, texts);
                Assert.Equal(before, page.pictureBox_ZhaoPian.Image.Size);
                // A refused photo must not mark the page as edited.
                Assert.False(page.IsEdited);
            }
            finally
            {
                if (photo != null) photo.Dispose();
                Behind.Close(form);
            }
        }
    }
}
