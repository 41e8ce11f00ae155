/*
 * Shows a fixed-size about dialog with a name label and a browser that loads a temporary file,
 * deleting that file once navigation ends.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace SerialPortTerminal
{
    public class frmAbout : Form
    {
        private Label Lbl_Name;
        private WebBrowser web;

        /// <summary>
        /// Field initializers run before the constructor, so this empty temp file exists before
        /// InitializeComponent points the browser's Url at it.
        /// </summary>
        private string TempFile = Path.GetTempFileName();

        private IContainer components = null;

        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the browser reaches the temp file, which is then no longer needed.
        /// </summary>
        private void web_Navigated(object sender, WebBrowserNavigatedEventArgs e)  
        {
            // Try to delete the Temporary File Name
            File.Delete(TempFile);

        }

        private void web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAbout));
            this.Lbl_Name = new Label();
            this.web = new WebBrowser();
            this.SuspendLayout();
            // 
            // Lbl_Name
            // 
            this.Lbl_Name.AutoSize = true;
            this.Lbl_Name.BackColor = SystemColors.Control;
            this.Lbl_Name.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_Name.ImeMode = ImeMode.NoControl;
            this.Lbl_Name.Location = new Point(76, 148);
            this.Lbl_Name.Name = "Lbl_Name";
            this.Lbl_Name.Size = new Size(384, 21);
            this.Lbl_Name.TabIndex = 1;
            this.Lbl_Name.Text = "示范科技股份公司";
            // 
            // web
            // 
            this.web.Location = new Point(12, 184);
            this.web.Name = "web";
            this.web.Size = new Size(518, 129);
            this.web.Url = new System.Uri(this.TempFile);
            this.web.Navigated += new WebBrowserNavigatedEventHandler(this.web_Navigated);
            this.web.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.web_DocumentCompleted);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(542, 325);
            this.Controls.Add(this.Lbl_Name);
            this.Controls.Add(this.web);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
