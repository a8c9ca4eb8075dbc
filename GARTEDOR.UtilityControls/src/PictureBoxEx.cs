/*
 * A picture box with a link bar for viewing a large image, uploading one and deleting one, which
 * leaves storing the images to its host through three events. The control itself only holds a PNG
 * thumbnail in the data-bindable IconBytes and shows it. An upload reads the chosen file, builds
 * the thumbnail, sets IconBytes and then passes both the full bytes and the thumbnail to
 * ImageUpload handlers. Clicking the picture or the view link asks ViewLargePicture handlers for
 * the full-size bytes and opens a dialog only if one supplies them. Delete just raises
 * DeleteImage. IsAllowUpload, IsAllowViewLarge and ReadOnly together decide which links show and
 * whether the bar shows at all.
 */
namespace GARTEDOR.UtilityControls
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using GARTEDOR.UtilityTools;

    public class PictureBoxEx : XtraUserControl, IControlExpand
    {
        private bool readOnly = false;
        private bool isAllowUpload = true;
        private bool isAllowViewLarge = true;
        /// <summary>
        /// Thumbnail bytes behind IconBytes; null or empty means no picture.
        /// </summary>
        private byte[] iconBytes;
        private System.ComponentModel.IContainer components = null;
        private LinkLabel lblUpload;
        private LinkLabel lblView;
        private PanelControl pnlControl;
        private ToolTip tip;
        /// <summary>
        /// Backing delegates for the three events; the click handlers read them directly and skip
        /// raising when they are null.
        /// </summary>
        private PictureBoxEx.ViewLargePictureHandler viewLargePictureHandler;
        private PictureBoxEx.ImageUploadHandler imageUploadHandler;
        private PictureBoxEx.ImageDeleteHandler imageDeleteHandler;
        private PictureEdit pic;
        private LinkLabel lblDelete;

        public event ImageDeleteHandler DeleteImage
        {
            add
            {
                ImageDeleteHandler current= imageDeleteHandler;

                ImageDeleteHandler expected;
                // Lock-free subscribe: if another thread changed the field between the read and
                // CompareExchange, the returned value differs from expected and the combine is
                // retried on that newer list.
                do
                {
                    expected = current;
                    ImageDeleteHandler combined = (ImageDeleteHandler)Delegate.Combine(expected,value);
                    current = System.Threading.Interlocked.CompareExchange<ImageDeleteHandler>(ref imageDeleteHandler,combined,expected);
                }
                while (current!=expected);
            }
            remove
            {
                ImageDeleteHandler current= imageDeleteHandler;
                ImageDeleteHandler expected;
                // Same retry loop for unsubscribing; removing a handler that was never added
                // leaves the list unchanged, and the loop still ends.
                do
                {
                    expected = current;
                    ImageDeleteHandler remaining = (ImageDeleteHandler)Delegate.Remove(expected,value);
                    current = System.Threading.Interlocked.CompareExchange<ImageDeleteHandler>(ref imageDeleteHandler,remaining,expected);
                }
                while(current!=expected);
            }
        }

        public event ImageUploadHandler ImageUpload
        {
            add
            {
                ImageUploadHandler current= imageUploadHandler;
                ImageUploadHandler expected;
                // Same compare-and-retry pattern as DeleteImage.
                do
                {
                    expected = current;
                    ImageUploadHandler combined = (ImageUploadHandler)Delegate.Combine(expected,value);
                    current = System.Threading.Interlocked.CompareExchange<ImageUploadHandler>(ref imageUploadHandler,combined,expected);
                }
                while (current!=expected);
            }
            remove
            {
                ImageUploadHandler current = imageUploadHandler;

                ImageUploadHandler expected;
                do
                {
                    expected = current;
                    ImageUploadHandler remaining = (ImageUploadHandler)Delegate.Remove(expected,value);
                    current = System.Threading.Interlocked.CompareExchange<ImageUploadHandler>(ref imageUploadHandler,remaining,expected);
                }
                while (current!= expected);
            }
        }

        public event ViewLargePictureHandler ViewLargePicture
        {
            add
            {
                ViewLargePictureHandler current= this.viewLargePictureHandler;

                ViewLargePictureHandler expected;
                // Same compare-and-retry pattern, applied to the view handler list.
                do
                {
                    expected=current;
                    ViewLargePictureHandler combined = (ViewLargePictureHandler)Delegate.Combine(expected,value);

                    current = System.Threading.Interlocked.CompareExchange<ViewLargePictureHandler>(ref this.viewLargePictureHandler,combined,expected);
                }
                while (current!=expected);
            }
            remove
            {
                ViewLargePictureHandler current= this.viewLargePictureHandler;
                ViewLargePictureHandler expected;
                do
                {
                    expected = current;
                    ViewLargePictureHandler remaining= (ViewLargePictureHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<ViewLargePictureHandler>(ref this.viewLargePictureHandler, remaining, expected);
                }
                while (current != expected);
            }
        }

        public PictureBoxEx()
        {
            this.InitializeComponent();
            // Mono reads an empty picture (null) back as DBNull and fails to write that into the bound byte[]; the failed
            // check of the box then keeps its form from closing (编辑员工资料's 关闭 and Esc). As on .NET, null goes back.
            this.DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                // Only newly added Binding objects get the Parse hook; removals and other
                // collection changes are ignored.
                if (e.Action != CollectionChangeAction.Add || binding == null) return;
                binding.Parse += delegate(object s, ConvertEventArgs c) { if (c.Value is DBNull) c.Value = null; };
            };
        }

        private void lblDelete_Click(object sender, EventArgs e)
        {
            // The control does not clear its own picture or bytes; any change to IconBytes has to
            // come from the handler or from data binding.
            if (this.imageDeleteHandler != null)
            {
               PictureBoxEx.ImageDelete imageDelete = new PictureBoxEx.ImageDelete();
               // Empty arrays, not null, are passed to mark the removal.
               imageDelete.IconBytes = new byte[0];
               imageDelete.ImageBytes = new byte[0];
                this.imageDeleteHandler(imageDelete);
            }
        }

        private void pic_Click(object sender, EventArgs e)
        {
            this.FullView();
        }

        private void FullView()
        {
            // A handler is expected to put the full-size bytes into e.Image; if none is
            // subscribed, or none fills it, nothing opens.
            if (this.viewLargePictureHandler != null)
            {
                PictureBoxEx.ViewLargePictureArgs e = new PictureBoxEx.ViewLargePictureArgs();
                e.Sender = this;
                this.viewLargePictureHandler(e);
                if (e.Image != null)
                {
                    PictureForm.ShowDialog(this, e.Image);
                }
            }
        }

        private void lblView_Click(object sender, EventArgs e)
        {
            this.FullView();
        }

        private void lblUpload_Click(object sender, EventArgs e)
        {
            // Stays null when the dialog is cancelled, so the check after the using block raises
            // no event in that case.
            PictureBoxEx.ImageUploadArgs eFrm = null;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "请选择需要上传的图片文件";
                dialog.Filter = "图片文件(*.gif,*.jpg,*.png)|*.gif;*.jpg;*.png";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    byte[] image = File.ReadAllBytes(dialog.FileName);
                    byte[] icon;
                    try
                    {
                        // Image.FromStream throws ArgumentException for data that is not a
                        // readable image. Such a file is dropped without a message, and IconBytes
                        // and the event are left untouched.
                        icon = GetIcon(image);
                    }
                    catch (ArgumentException)
                    {
                        return;
                    }
                    // Setting the thumbnail first shows the preview before the host handles the
                    // upload. If GetIcon returned null for a zero-sized image, this clears the
                    // picture and the event still goes out with null IconBytes.
                    this.IconBytes = icon;
                    eFrm = new PictureBoxEx.ImageUploadArgs();
                    eFrm.Sender = this;
                    eFrm.FullFileName = dialog.FileName;
                    eFrm.IconBytes = this.IconBytes;
                    eFrm.ImageBytes = image;
                }
            }
            if ((eFrm != null) && (this.imageUploadHandler != null))
            {
                // Raised only after the file dialog is disposed, so handlers may open their own
                // dialogs.
                this.imageUploadHandler(eFrm);
            }
        }

        /// <summary>
        /// Scales the image to fit inside 160x120, keeps its aspect ratio, never enlarges it, and
        /// returns the result as PNG bytes. Invalid image data surfaces as ArgumentException to the
        /// caller.
        /// </summary>
        private static byte[] GetIcon(byte[] image)
        {
            using (MemoryStream stream = new MemoryStream(image))
            {
                using (System.Drawing.Image picture = System.Drawing.Image.FromStream(stream))
                {
                    if ((picture.Width == 0) || (picture.Height == 0))
                    {
                        return null;
                    }
                    float width = Math.Min((float) picture.Width, 160f);
                    float height = Math.Min((float) picture.Height, 120f);
                    // The side with the larger shrink ratio limits the size and the other side
                    // follows proportionally. For example, 800x400 starts at 160x120, the ratios
                    // are 5 and about 3.33, so height becomes 400*160/800 = 80, giving 160x80. A
                    // 100x50 image stays 100x50.
                    if ((((float) picture.Width) / width) >= (((float) picture.Height) / height))
                    {
                        height = (((float)picture.Height) * width) / ((float)picture.Width);
                    }
                    else
                    {
                        width = (((float)picture.Width) * height) / ((float)picture.Height);
                    }
                    // Sizes are truncated to whole pixels; a very thin image can reach 0 here, and
                    // the Bitmap constructor then throws ArgumentException, which the upload
                    // handler catches.
                    using (Bitmap bitmap = new Bitmap((int)width, (int)height))
                    {
                        using (Graphics graphics = Graphics.FromImage(bitmap))
                        {
                            graphics.DrawImage(picture, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                        }
                        return ImageUtil.Encode(bitmap, ImageFormat.Png, 80L);
                    }
                }
            }
        }

        /// <summary>
        /// Bindable so a form can bind the thumbnail column directly; the constructor's Parse hook
        /// turns DBNull back into null for this binding.
        /// </summary>
        [Bindable(true)]
        public byte[] IconBytes
        {
            get
            {
                return this.iconBytes;
            }
            set
            {
                this.iconBytes = value;
                // Null and an empty array both clear the picture.
                if ((this.iconBytes == null) || (this.iconBytes.Length == 0))
                {
                    this.pic.Image = null;
                }
                else
                {
                    // The hint and the hand cursor are set whenever a thumbnail is present,
                    // whatever IsAllowViewLarge holds.
                    this.tip.SetToolTip(this.pic, "点击查看大图");
                    this.pic.Cursor = Cursors.Hand;
                    using (MemoryStream stream = new MemoryStream(this.iconBytes))
                    {
                        try
                        {
                            // Bytes that do not decode are swallowed, and the previously shown
                            // image stays in place.
                            this.pic.Image = System.Drawing.Image.FromStream(stream);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        public bool IsAllowUpload
        {
            get
            {
                return this.isAllowUpload;
            }
            set
            {
                // Acts only on a real change, so repeated assignments do not toggle the panel.
                if (value != this.isAllowUpload)
                {
                    this.isAllowUpload = value;
                    // The upload link needs both upload permission and an editable control.
                    this.lblUpload.Visible = value && !this.readOnly;
                    // The panel also holds the delete link, so when neither upload nor viewing is
                    // allowed the delete link disappears with it.
                    if (!this.isAllowUpload && !this.isAllowViewLarge)
                    {
                        this.pnlControl.Hide();
                    }
                    else if (!this.pnlControl.Visible)
                    {
                        this.pnlControl.Show();
                    }
                }
            }
        }

        public bool IsAllowViewLarge
        {
            get
            {
                return this.isAllowViewLarge;
            }
            set
            {
                if (value != this.isAllowViewLarge)
                {
                    this.isAllowViewLarge = value;
                    this.lblView.Visible = value;
                    if (value)
                    {
                        // Places the upload link 20 pixels to the right of the view link when that
                        // link shows, or moves it into the view link's slot when it does not.
                        this.lblUpload.Left = this.lblView.Right + 20;
                        this.tip.SetToolTip(this.pic, "点击查看大图");
                        this.pic.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        this.lblUpload.Left = this.lblView.Left;
                        this.tip.SetToolTip(this.pic, null);
                        this.pic.Cursor = Cursors.Default;
                    }
                    if (!this.isAllowUpload && !this.isAllowViewLarge)
                    {
                        this.pnlControl.Hide();
                    }
                    else if (!this.pnlControl.Visible)
                    {
                        this.pnlControl.Show();
                    }
                }
            }
        }

        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                // Unlike the other two flags, this setter applies every time, even if the value is
                // unchanged; the upload link still depends on IsAllowUpload.
                this.readOnly = value;
                this.lblDelete.Visible = !value;
                this.lblUpload.Visible = !value && this.isAllowUpload;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the picture editor docked to fill the control, in Zoom mode, above a panel docked
        /// at the bottom that holds the view, upload and delete links; each click event is wired to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.pic = new DevExpress.XtraEditors.PictureEdit();
            this.pnlControl = new DevExpress.XtraEditors.PanelControl();
            this.lblDelete = new System.Windows.Forms.LinkLabel();
            this.lblUpload = new System.Windows.Forms.LinkLabel();
            this.lblView = new System.Windows.Forms.LinkLabel();
            this.pic.Properties.BeginInit();
            this.pnlControl.BeginInit();
            this.pnlControl.SuspendLayout();
            base.SuspendLayout();
            this.pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic.Size = new System.Drawing.Size(0x119, 0xd1);
            this.pic.TabIndex = 0;
            this.pic.Click += new System.EventHandler(this.pic_Click);
            this.pnlControl.Controls.Add(this.lblDelete);
            this.pnlControl.Controls.Add(this.lblUpload);
            this.pnlControl.Controls.Add(this.lblView);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlControl.Location = new System.Drawing.Point(0, 0xd1);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(0x119, 0x19);
            this.pnlControl.TabIndex = 1;
            this.lblDelete.AutoSize = true;
            this.lblDelete.Location = new System.Drawing.Point(0x9b, 6);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(0x35, 12);
            this.lblDelete.TabIndex = 1;
            this.lblDelete.TabStop = true;
            this.lblDelete.Text = "删除图片";
            this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
            this.lblUpload.AutoSize = true;
            this.lblUpload.Location = new System.Drawing.Point(0x54, 6);
            this.lblUpload.Name = "lblUpload";
            this.lblUpload.Size = new System.Drawing.Size(0x47, 12);
            this.lblUpload.TabIndex = 0;
            this.lblUpload.TabStop = true;
            this.lblUpload.Text = "上传图片...";
            this.lblUpload.Click += new System.EventHandler(this.lblUpload_Click);
            this.lblView.AutoSize = true;
            this.lblView.Location = new System.Drawing.Point(4, 6);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(0x4d, 12);
            this.lblView.TabIndex = 0;
            this.lblView.TabStop = true;
            this.lblView.Text = "点击查看大图";
            this.lblView.Click += new System.EventHandler(this.lblView_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.pic);
            base.Controls.Add(this.pnlControl);
            base.Name = "PictureBoxEx";
            base.Size = new System.Drawing.Size(0x119, 0xea);
            this.pic.Properties.EndInit();
            this.pnlControl.EndInit();
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            base.ResumeLayout(false);
        }

        public void ResetControl()
        {
        }

        /// <summary>
        /// Signature of DeleteImage, raised by the delete link.
        /// </summary>
        public delegate void ImageDeleteHandler(PictureBoxEx.ImageDelete e);

        public class ImageDelete
        {
            /// <summary>
            /// Both arrays arrive empty from lblDelete_Click.
            /// </summary>
            public byte[] IconBytes;
            public byte[] ImageBytes;
        }

        public delegate void ImageUploadHandler(PictureBoxEx.ImageUploadArgs e);

        /// <summary>
        /// Filled by lblUpload_Click with the chosen path, the full file bytes and the generated
        /// thumbnail.
        /// </summary>
        public class ImageUploadArgs
        {
            public PictureBoxEx Sender;
            public string FullFileName;
            public byte[] IconBytes;
            public byte[] ImageBytes;
        }

        public delegate void ViewLargePictureHandler(PictureBoxEx.ViewLargePictureArgs e);

        /// <summary>
        /// Sender is set by the control; Image starts null and must be set by a handler for the
        /// large view to open.
        /// </summary>
        public class ViewLargePictureArgs
        {
            public PictureBoxEx Sender;
            public byte[] Image;
        }
    }
}
