/*
 * Shows and edits the current person's photo in one popup window that is reused from person to
 * person. InitForm loads the person's temporary photo file into the picture box. Replacing a photo
 * copies the chosen file over that temporary file and gives the current first page its own copy of
 * the image. Deleting removes the file and clears both pictures. Both edits mark the first page as
 * edited and record the photo action on it, 1 for replace and 2 for delete. Disposing the window
 * clears the shared instance so that the next request builds a new one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CYRIVEX
{
    /// <summary>
    /// 照片窗体：显示当前人员的照片，可更换或删除照片（单实例，随当前人员切换）
    /// </summary>
    public partial class Form_Photo : Form
    {
        /// <summary>
        /// Shared instance. The Disposed handler sets it back to null, so after the window is
        /// closed a later GetInstance creates a fresh form.
        /// </summary>
        private static Form_Photo m_Instance = null;

        /// <summary>
        /// 当前人员的临时照片文件
        /// </summary>
        private string m_FilePath_Photo = "";

        private Form_Photo()
        {
            InitializeComponent();
        }

        #region 单实例

        /// <summary>
        /// 是否已打开照片窗体
        /// </summary>
        public static bool IsInstanced()
        {
            return m_Instance != null;
        }

        /// <summary>
        /// 获取单实例
        /// </summary>
        public static Form_Photo GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new Form_Photo();
            }
            return m_Instance;
        }

        private void Form_Photo_Disposed(object sender, EventArgs e)
        {
            m_Instance = null;
        }

        #endregion

        /// <summary>
        /// 显示照片
        /// </summary>
        /// <param name="filePath_Photo">当前人员的临时照片文件，""为无照片</param>
        public void InitForm(string filePath_Photo)
        {
            m_FilePath_Photo = filePath_Photo;
            pictureBox_Photo.Image?.Dispose();//释放之前显示的图片
            pictureBox_Photo.Image = LoadImage(m_FilePath_Photo);
            // Showing with the main form as owner keeps the popup above it. When the popup is
            // already visible, only the picture is refreshed.
            if (!this.Visible)
            {
                this.Show(RMB.newForm_Main);
            }
        }

        /// <summary>
        /// 读取图片（不锁定文件），文件不存在时为空
        /// </summary>
        private static Image LoadImage(string strFilePath)
        {
            if (strFilePath == "" || !File.Exists(strFilePath))
                return null;
            // Copying into a new Bitmap lets the loaded image be disposed at once, so the file is
            // not held open. This is what lets SetPhoto overwrite it later with File.Copy.
            using (Image img = Image.FromFile(strFilePath))
            {
                return new Bitmap(img);
            }
        }

        #region 更换、删除照片

        /// <summary>
        /// 选择照片文件
        /// </summary>
        private void button_Open_Click(object sender, EventArgs e)
        {
            UserSetting userSetting = RMB.newForm_Main.m_UserSetting;
            openFileDialog_Photo.InitialDirectory = userSetting.Directory_Photo;
            if (openFileDialog_Photo.ShowDialog(this) != DialogResult.OK)
                return;
            SetPhoto(openFileDialog_Photo.FileName);
            userSetting.Directory_Photo = Path.GetDirectoryName(openFileDialog_Photo.FileName);
        }

        /// <summary>
        /// 将照片文件设为当前人员的照片
        /// </summary>
        /// <returns>0成功，-1文件过大，-2不是图片</returns>
        public int SetPhoto(string strFilePath)
        {
            // The configured limit is in KB, so a setting of 100 allows files of up to 102400
            // bytes.
            long iMaxSize = Convert.ToInt64(ConfigInfo.MaxFileSize_Photo) * 1024;
            if (new FileInfo(strFilePath).Length > iMaxSize)
            {
                UserInterface.Alert("照片文件不能超过" + ConfigInfo.MaxFileSize_Photo + "KB！");
                return -1;
            }
            Image img;
            try
            {
                // An unreadable image makes the load throw, which is reported as not a valid photo
                // and returns -2.
                img = LoadImage(strFilePath);
            }
            catch (Exception)
            {
                UserInterface.Alert("不是有效的照片文件！");
                return -2;
            }
            Form_PersonInfo_FirstPage page = RMB.newForm_Main.GetCurrentForm_FirstPage();
            // A person's first photo gets a temporary path. If the page has no main file yet, it
            // is a new GUID-named .pic file in the temporary folder; otherwise it is the path
            // FileManager derives from the main file. The path is stored on the page so that later
            // edits reuse it.
            if (m_FilePath_Photo == "")
            {
                m_FilePath_Photo = page.FilePath_Main == "" ? Path.Combine(ConfigInfo.TemporaryPath, Guid.NewGuid().ToString() + ".pic") : FileManager.GetTempPhotoPath(page.FilePath_Main);
                page.FilePath_Photo_Temp = m_FilePath_Photo;
            }
            File.Copy(strFilePath, m_FilePath_Photo, true);
            // Setting Normal attributes clears a read-only flag copied from the source, so the
            // temporary file can later be overwritten or deleted.
            File.SetAttributes(m_FilePath_Photo, FileAttributes.Normal);
            pictureBox_Photo.Image?.Dispose();//释放之前显示的图片
            pictureBox_Photo.Image = img;
            page.pictureBox_ZhaoPian.Image?.Dispose();
            // A separate Bitmap is made so that each picture box owns, and later disposes, its own
            // image.
            page.pictureBox_ZhaoPian.Image = new Bitmap(img);
            page.ActionType_Photo = 1;
            page.IsEdited = true;
            return 0;
        }

        /// <summary>
        /// 删除当前人员的照片
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            Form_PersonInfo_FirstPage page = RMB.newForm_Main.GetCurrentForm_FirstPage();
            if (m_FilePath_Photo != "" && File.Exists(m_FilePath_Photo))
            {
                File.Delete(m_FilePath_Photo);
            }
            pictureBox_Photo.Image = null;
            page.pictureBox_ZhaoPian.Image = null;
            page.ActionType_Photo = 2;
            page.IsEdited = true;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
