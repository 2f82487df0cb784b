using System;
using System.Windows.Forms;
using System.Drawing;

using SMS_Forward.Properties;

namespace khoj
{
    /// <summary>
    /// Registration form for CE / PPC application
    /// </summary>
    public class entry : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox picDistributor;
        private System.Windows.Forms.Label lblHead;
        private System.Windows.Forms.Label lblDistUrl;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox picPrivonor;
        private System.Windows.Forms.TextBox tbRegCode;
        private System.Windows.Forms.Label lblRegCode;
        private System.Windows.Forms.Label lblPartner;
        private System.Windows.Forms.MainMenu mainMenu1;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TextBox tbDeviceId;
        private System.Windows.Forms.Label lblDeviceId;

        #region Public Variables 

        /// <summary>
        /// For Get / Set Device ID of this device
        /// </summary>
        public string DeviceId
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        /// <summary>
        /// For get / Set Registration Code for this device
        /// </summary>
        public string REGISTRATIONCODE
        {
            get { return registrationCode; }
            set { registrationCode = value; }
        }

        #endregion

        #region Private Varaibles

        private string deviceId = "";
        private string registrationCode = "";

        #endregion

        #region "Constructor / Dispose"

        /// <summary>
        /// Constructor
        /// </summary>
        public entry()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(entry));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btnOK = new System.Windows.Forms.Button();
            this.picDistributor = new System.Windows.Forms.PictureBox();
            this.lblHead = new System.Windows.Forms.Label();
            this.lblDistUrl = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.picPrivonor = new System.Windows.Forms.PictureBox();
            this.tbRegCode = new System.Windows.Forms.TextBox();
            this.lblRegCode = new System.Windows.Forms.Label();
            this.lblPartner = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.tbDeviceId = new System.Windows.Forms.TextBox();
            this.lblDeviceId = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(145, 216);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 24);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // picDistributor
            // 
            this.picDistributor.Image = ((System.Drawing.Image)(resources.GetObject("picDistributor.Image")));
            this.picDistributor.Location = new System.Drawing.Point(14, 24);
            this.picDistributor.Name = "picDistributor";
            this.picDistributor.Size = new System.Drawing.Size(75, 27);
            this.picDistributor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblHead
            // 
            this.lblHead.Location = new System.Drawing.Point(15, 5);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(214, 20);
            this.lblHead.Text = "Use PC to purchase at";
            // 
            // lblDistUrl
            // 
            this.lblDistUrl.Location = new System.Drawing.Point(97, 27);
            this.lblDistUrl.Name = "lblDistUrl";
            this.lblDistUrl.Size = new System.Drawing.Size(125, 22);
            this.lblDistUrl.Text = "www.handango.com";
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(3, 115);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(234, 76);
            this.lblInfo.Text = "Info";
            // 
            // picPrivonor
            // 
            this.picPrivonor.Image = ((System.Drawing.Image)(resources.GetObject("picPrivonor.Image")));
            this.picPrivonor.Location = new System.Drawing.Point(5, 205);
            this.picPrivonor.Name = "picPrivonor";
            this.picPrivonor.Size = new System.Drawing.Size(109, 43);
            this.picPrivonor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // tbRegCode
            // 
            this.tbRegCode.Location = new System.Drawing.Point(97, 84);
            this.tbRegCode.Name = "tbRegCode";
            this.tbRegCode.Size = new System.Drawing.Size(132, 21);
            this.tbRegCode.TabIndex = 9;
            this.tbRegCode.Text = "Registration code";
            this.tbRegCode.GotFocus += new System.EventHandler(this.tbRegcode_GotFocus);
            // 
            // lblRegCode
            // 
            this.lblRegCode.Location = new System.Drawing.Point(5, 86);
            this.lblRegCode.Name = "lblRegCode";
            this.lblRegCode.Size = new System.Drawing.Size(86, 20);
            this.lblRegCode.Text = "      Reg code";
            this.lblRegCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPartner
            // 
            this.lblPartner.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPartner.Location = new System.Drawing.Point(5, 251);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(208, 16);
            this.lblPartner.Text = "Microsoft Gold Certified Partner";
            // 
            // tbDeviceId
            // 
            this.tbDeviceId.Location = new System.Drawing.Point(97, 59);
            this.tbDeviceId.Name = "tbDeviceId";
            this.tbDeviceId.ReadOnly = true;
            this.tbDeviceId.Size = new System.Drawing.Size(132, 21);
            this.tbDeviceId.TabIndex = 10;
            this.tbDeviceId.Text = "Device ID";
            // 
            // lblDeviceId
            // 
            this.lblDeviceId.Location = new System.Drawing.Point(5, 61);
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.Size = new System.Drawing.Size(86, 20);
            this.lblDeviceId.Text = "PPC Owner ";
            this.lblDeviceId.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // entry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.picPrivonor);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblDistUrl);
            this.Controls.Add(this.lblHead);
            this.Controls.Add(this.picDistributor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblRegCode);
            this.Controls.Add(this.lblDeviceId);
            this.Controls.Add(this.tbRegCode);
            this.Controls.Add(this.tbDeviceId);
            this.Menu = this.mainMenu1;
            this.Name = "entry";
            this.Text = "Privonor Registration";
            this.Closed += new System.EventHandler(this.entry_Closed);
            this.Resize += new System.EventHandler(this.entry_Resize);
            this.Load += new System.EventHandler(this.entry_Load);
            this.ResumeLayout(false);
        }

        #endregion

        #region "Event handlers"

        private void entry_Load(object sender, System.EventArgs e)
        {
            using(new CWaitCursor())			// Turn on wait cursor
            {
                // The form is hidden while controls are scaled so the user never sees a
                // half-resized layout; the using block restores the default cursor even if
                // resizing throws.
                this.Hide();					// Hide the form while resizing is going on

                // Fill the labels and text boxes
                tbDeviceId.Text = deviceId;
                // Shows whatever REGISTRATIONCODE held before the dialog opened; if nothing was
                // set this is an empty string, replacing the designer placeholder text.
                tbRegCode.Text = registrationCode;
                lblInfo.Text = "While buying at Handango, you will be asked to enter PPC Owner Name. Enter name as shown above. If box is blank, please enter owner name in your device first";

                // Resize (restore to its original size) the form
                ResizeForm();

                
                // Make this form visible
                this.Show();						
            }
        }


        /// <summary>
        /// General function for resizing the controls
        /// </summary>
        private void ResizeForm()
        {
            // Resize the components one by one

            ResizeControl(lblHead);
            // Each control is resized before it is moved; both steps read only the form's
            // ClientRectangle, so the order within a pair does not change the result.
            RepositionControl(lblHead);

            ResizeControl(lblInfo);
            RepositionControl(lblInfo);

            ResizeControl(lblDistUrl);
            RepositionControl(lblDistUrl);

            // The pictures are moved but never resized, so their images keep the designer size on
            // larger screens.
            RepositionControl(picDistributor);
            RepositionControl(picPrivonor);

            ResizeControl(lblDeviceId); RepositionControl(lblDeviceId);
            ResizeControl(tbDeviceId); RepositionControl(tbDeviceId);
			ResizeControl(lblRegCode); RepositionControl(lblRegCode);
            ResizeControl(tbRegCode); RepositionControl(tbRegCode);
            ResizeControl(lblPartner); RepositionControl(lblPartner);

            // Every call rescales the controls' current bounds, so calling ResizeForm a second
            // time would scale them again instead of restoring the design layout.
            ResizeControl(btnOK); RepositionControl(btnOK);
        }

        /// <summary>
        /// btnOK click event handler
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
        
            // Trimming here means the caller never sees leading or trailing spaces, and a box
            // holding only spaces comes back as an empty string.
            registrationCode = tbRegCode.Text;
            registrationCode = registrationCode.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region "General Fuctions / Modules"

        /// <summary>
        /// Repositions the given control
        /// </summary>
        /// <param name="o">Control to be repositioned</param>
        private void RepositionControl(object o)
        {
            System.Windows.Forms.Control ctrl = (System.Windows.Forms.Control)o;
            // Scaling is relative to the 240 x 268 client size set in InitializeComponent; those
            // numbers must change together if the design size changes.
            Rectangle r = ClientRectangle;

            // Original resolution 240 x 268
            int orgWidth = 240;
            int orgHeight = 268;

            // Ratio of new screen / original
            float wRatio = (float)r.Width / orgWidth;
            float hRatio = (float)r.Height / orgHeight;

            // Get the position of the control
            int x = ctrl.Left;
            int y = ctrl.Top;

            // Get new position proportionally
            y = (int)(y * hRatio);
            // Casting truncates toward zero: at 480 wide the ratio is 2.0 and a Left of 97 becomes
            // 194, while at 320 wide the ratio is 1.333 and 97 becomes 129.
            x = (int)(x * wRatio);

            // Move the control to new position
            ctrl.Top = y;
            ctrl.Left = x;
        }

        /// <summary>
        /// Resize the given control depending upon new resolution
        /// </summary>
        /// <param name="o">Control to be resized</param>
        private void ResizeControl(object o)
        {
            int w, h;
            System.Windows.Forms.Control ctrl = (System.Windows.Forms.Control)o;
            Rectangle r = ClientRectangle;

            // Original resolution 240 x 268
            int orgWidth = 240;
            int orgHeight = 268;

            // Ratio of new screen / original
            float wRatio = (float)r.Width / orgWidth;
            float hRatio = (float)r.Height / orgHeight;

            // Get original control dimensions
            h = ctrl.Height;
            w = ctrl.Width;

            // Get new dimnesions proportionally
            h = (int)(h * hRatio);
            // Truncation can lose a pixel per control; a width of 125 at ratio 1.333 becomes 166,
            // not 167.
            w = (int)(w * wRatio);

            // Change the control's size
            ctrl.Height = h;
            ctrl.Width = w;
        }
        #endregion

        #region TextChanged for Reg info fields

        private void entry_Resize(object sender, System.EventArgs e)
        {
        }


        private void tbRegcode_GotFocus(object sender, System.EventArgs e)
        {
            // The soft keyboard is raised only for the registration code box, since the device ID
            // box is read-only.
            inputPanel1.Enabled = true;
        }

        private void entry_Closed(object sender, System.EventArgs e)
        {
            // Turned off on close so the input panel does not stay open over the next screen.
            inputPanel1.Enabled = false;
        }

        #endregion

    }

    /// <summary>
    /// Shows the wait cursor while an instance is alive.
    /// </summary>
    public class CWaitCursor : IDisposable
    {
        public CWaitCursor()
        {
            // Only one wait cursor state exists, so nested instances are not counted: the first
            // Dispose restores the default cursor.
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = Cursors.Default;
        }
}
}
