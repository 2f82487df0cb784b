using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

using Microsoft.WindowsMobile.Forms;
using Microsoft.WindowsMobile.PocketOutlook;

namespace SMS_Forward
{
	/// <summary>
	/// Lets the user choose the number that messages are forwarded to.
	/// </summary>
	public class FrmAddress : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuAddRecipient;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbForwardTo;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnContact;
		private System.Windows.Forms.ListView listContacts;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox checkBoxDisagree;
		private System.Windows.Forms.CheckBox checkBoxAgree;

		#region Public Variables

		public string ForwardTo
		{
			get { return tbForwardTo.Text;}
			set { tbForwardTo.Text = value;}
		}
		#endregion

		public FrmAddress()
		{
			InitializeComponent();
		}

		private void FrmAddress_Load(object sender, System.EventArgs e)
		{
			listContacts.Visible = false;
			// OK starts disabled because the number box is empty and neither checkbox is ticked.
			UpdateOkButtonState();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnContact_Click(object sender, System.EventArgs e)
		{
			AddRecipient();
		}

		private void menuAddRecipient_Click(object sender, System.EventArgs e)
		{
			AddRecipient();
		}

		private void AddRecipient()
		{
			// Get a phone number using ChooseContactDialog
			ChooseContactDialog cd = new ChooseContactDialog();
			// Cancelling the address book leaves the current number untouched.
			if( DialogResult.OK != cd.ShowDialog())
			{
				// no contact was selected
				return;
			}

			// Get selected contact
			Contact cont = cd.SelectedContact;

			string number = "";
			string num;
			ArrayList labels = new ArrayList();
			ArrayList numbers = new ArrayList();
			num = cont.MobileTelephoneNumber;
			// Only non-empty numbers are collected, and labels and numbers always grow together so
			// index i in one matches index i in the other.
			if(num.Length > 0)
			{
				labels.Add("Mobile");
				numbers.Add(num);
			}
			num = cont.HomeTelephoneNumber;
			if(num.Length > 0)
			{
				labels.Add("Home");
				numbers.Add(num);
			}
			num = cont.Home2TelephoneNumber;
			if(num.Length > 0)
			{
				labels.Add("Home2");
				numbers.Add(num);
			}
			num = cont.BusinessTelephoneNumber;
			if(num.Length > 0)
			{
				labels.Add("Office");
				numbers.Add(num);
			}
			num = cont.Business2TelephoneNumber;
			if(num.Length > 0)
			{
				labels.Add("Office2");
				numbers.Add(num);
			}
			num = cont.CompanyTelephoneNumber;
			if(num.Length > 0)
			{
				labels.Add("Company");
				numbers.Add(num);
			}
			num = cont.CarTelephoneNumber;
			if(num.Length > 0)
			{
				labels.Add("Car");
				numbers.Add(num);
			}
			num = cont.RadioTelephoneNumber;
			if(num.Length > 0)
			{
				labels.Add("Radio");
				numbers.Add(num);
			}
			num = cont.AssistantTelephoneNumber;
			if(num.Length > 0)
			{
				labels.Add("Assistant");
				numbers.Add(num);
			}

			listContacts.Items.Clear();
			// With exactly one number it is filled in directly. With none, the list is shown empty
			// and the box is cleared, which disables OK.
			if(labels.Count == 1)
			{
				// only one number present
				listContacts.Visible = false;				// Hide the list
				number = (string)numbers[0];			// Because its first
			}
			else
			{
				// multiple numbers
				listContacts.Visible = true;
				ListViewItem lvi;
				for( int i=0; i < labels.Count; i++)
				{
					lvi = new ListViewItem();
					lvi.Text = (string)labels[i];
					lvi.SubItems.Add((string)numbers[i]);
					listContacts.Items.Add(lvi);
				}

				Rectangle r = listContacts.ClientRectangle;
				int w1 = r.Width / 2;
				// The second column takes the remainder so odd widths are not lost: 219 gives 109
				// and 110.
				int w2 = r.Width - w1;
				listContacts.Columns[0].Width = w1;
				listContacts.Columns[1].Width = w2;	
			}

			tbForwardTo.Text = number;
		}

		private void listContacts_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Deselecting fires this event too, and there is then nothing to copy.
			if(listContacts.SelectedIndices.Count < 1)	
				return;

			int index = listContacts.SelectedIndices[0];
			// Column 1 holds the number; column 0 holds its label.
			tbForwardTo.Text = listContacts.Items[index].SubItems[1].Text;
		}

		private void tbForwardTo_TextChanged(object sender, System.EventArgs e)
		{
			UpdateOkButtonState();
		}

		private void checkBox_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Make the other checkbox state opposite of this one
			CheckBox ctrl = (CheckBox)sender;
			bool val = ctrl.Checked;
			if( ctrl == checkBoxAgree)				// If this is Agree checkbox..
			{
				// Change the state of Disagree checkbox to opposite
				checkBoxDisagree.Checked = !val;
			}
			else
				checkBoxAgree.Checked = !val;

			UpdateOkButtonState();
		}

		private void UpdateOkButtonState()
		{
			// OK needs both a non-empty number and an explicit acceptance of the SMS charges.
			bool state = tbForwardTo.Text.Length > 0;
			state &= checkBoxAgree.Checked;
			btnOK.Enabled = state;
		}
		
		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuAddRecipient = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.tbForwardTo = new System.Windows.Forms.TextBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnContact = new System.Windows.Forms.Button();
			this.listContacts = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBoxDisagree = new System.Windows.Forms.CheckBox();
			this.checkBoxAgree = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuAddRecipient);
			// 
			// menuAddRecipient
			// 
			this.menuAddRecipient.Text = "Add Recipient";
			this.menuAddRecipient.Click += new System.EventHandler(this.menuAddRecipient_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8,17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81,16);
			this.label1.Text = "Forward To";
			// 
			// tbForwardTo
			// 
			this.tbForwardTo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)),((System.Byte)(224)),((System.Byte)(224)));
			this.tbForwardTo.Location = new System.Drawing.Point(98,14);
			this.tbForwardTo.Name = "tbForwardTo";
			this.tbForwardTo.Size = new System.Drawing.Size(131,21);
			this.tbForwardTo.TabIndex = 1;
			this.tbForwardTo.TextChanged += new System.EventHandler(this.tbForwardTo_TextChanged);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(89, 235);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(63, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(166, 235);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(63, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "Ok";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnContact
			// 
			this.btnContact.Location = new System.Drawing.Point(73,41);
			this.btnContact.Name = "btnContact";
			this.btnContact.Size = new System.Drawing.Size(156,25);
			this.btnContact.TabIndex = 4;
			this.btnContact.Text = "From Address Book";
			this.btnContact.Click += new System.EventHandler(this.btnContact_Click);
			// 
			// listContacts
			// 
			this.listContacts.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)),((System.Byte)(224)),((System.Byte)(224)));
			this.listContacts.Columns.Add(this.columnHeader1);
			this.listContacts.Columns.Add(this.columnHeader2);
			this.listContacts.FullRowSelect = true;
			this.listContacts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listContacts.Location = new System.Drawing.Point(10,71);
			this.listContacts.Name = "listContacts";
			this.listContacts.Size = new System.Drawing.Size(219,86);
			this.listContacts.TabIndex = 6;
			this.listContacts.View = System.Windows.Forms.View.Details;
			this.listContacts.SelectedIndexChanged += new System.EventHandler(this.listContacts_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Type";
			this.columnHeader1.Width = 60;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Number";
			this.columnHeader2.Width = 60;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(2, 2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(204, 32);
			this.label2.Text = "Provider standard SMS charges applicable";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Info;
			this.panel1.Controls.Add(this.checkBoxDisagree);
			this.panel1.Controls.Add(this.checkBoxAgree);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(10, 163);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(219, 56);
			// 
			// checkBoxDisagree
			// 
			this.checkBoxDisagree.Location = new System.Drawing.Point(113, 37);
			this.checkBoxDisagree.Name = "checkBoxDisagree";
			this.checkBoxDisagree.Size = new System.Drawing.Size(93, 15);
			this.checkBoxDisagree.TabIndex = 9;
			this.checkBoxDisagree.Text = "I Disagree";
			this.checkBoxDisagree.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
			// 
			// checkBoxAgree
			// 
			this.checkBoxAgree.Location = new System.Drawing.Point(3, 37);
			this.checkBoxAgree.Name = "checkBoxAgree";
			this.checkBoxAgree.Size = new System.Drawing.Size(93, 15);
			this.checkBoxAgree.TabIndex = 9;
			this.checkBoxAgree.Text = "I Agree";
			this.checkBoxAgree.CheckStateChanged += new System.EventHandler(this.checkBox_CheckStateChanged);
			// 
			// FrmAddress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F,96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)),((System.Byte)(224)),((System.Byte)(224)));
			this.ClientSize = new System.Drawing.Size(240,268);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.listContacts);
			this.Controls.Add(this.btnContact);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tbForwardTo);
			this.Controls.Add(this.label1);
			this.Menu = this.mainMenu1;
			this.Name = "FrmAddress";
			this.Text = "Forward Address";
			this.Load += new System.EventHandler(this.FrmAddress_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		
	}
}
