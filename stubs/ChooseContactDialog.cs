// Stand-in for Microsoft.WindowsMobile.Forms.ChooseContactDialog, the device's address-book
// picker: a modal window that lists by name the contacts of the address-book file named by the
// ADDRESS_BOOK environment variable, one line a contact: its name, then its nine numbers
// (mobile, home, home2, business, business2, company, car, radio, assistant), split by ';'.
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;

namespace Microsoft.WindowsMobile.Forms
{
	/// <summary>
	/// Lets the user pick one contact of the address book.
	/// </summary>
	public class ChooseContactDialog
	{
		private Contact selectedContact;

		/// <summary>
		/// The contact highlighted when OK was pressed.
		/// </summary>
		public Contact SelectedContact
		{
			get { return selectedContact; }
		}

		/// <summary>
		/// Shows the address book; OK hands back the highlighted contact.
		/// </summary>
		public DialogResult ShowDialog()
		{
			string path = Environment.GetEnvironmentVariable("ADDRESS_BOOK");
			ArrayList contacts = new ArrayList();
			foreach (string line in path == null ? new string[0] : File.ReadAllLines(path))
			{
				contacts.Add(new Contact(line.Split(';')));
			}

			Form form = new Form();
			ListBox listNames = new ListBox();
			Button btnOK = new Button();
			Button btnCancel = new Button();
			// 
			// listNames
			// 
			listNames.DataSource = contacts;
			listNames.DisplayMember = "FileAs";
			listNames.Location = new System.Drawing.Point(8, 8);
			listNames.Name = "listNames";
			listNames.Size = new System.Drawing.Size(224, 212);
			// 
			// btnOK
			// 
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Location = new System.Drawing.Point(169, 235);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(63, 23);
			btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(92, 235);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(63, 23);
			btnCancel.Text = "Cancel";
			// 
			// form
			// 
			form.AcceptButton = btnOK;
			form.CancelButton = btnCancel;
			form.ClientSize = new System.Drawing.Size(240, 268);
			form.Controls.Add(listNames);
			form.Controls.Add(btnOK);
			form.Controls.Add(btnCancel);
			form.Text = "Choose Contact";

			DialogResult result = form.ShowDialog();
			selectedContact = (Contact)listNames.SelectedItem;
			form.Dispose();
			return result;
		}
	}
}
