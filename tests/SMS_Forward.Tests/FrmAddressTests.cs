using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SMS_Forward.Tests
{
	/// <summary>
	/// The forward address dialog, as the program creates it.
	/// </summary>
	public class FrmAddressTests
	{
		[Fact]
		public void TypedNumberNeedsTheAgreementBeforeOk()
		{
			FrmAddress form = new FrmAddress();
			form.Show();
			TextBox number = (TextBox)Ui.Find(form, "tbForwardTo");
			CheckBox agree = (CheckBox)Ui.Find(form, "checkBoxAgree");
			CheckBox disagree = (CheckBox)Ui.Find(form, "checkBoxDisagree");
			Button ok = (Button)Ui.Find(form, "btnOK");
			// OK is enabled only while the number is non-empty and the agreement box is checked.
			Assert.False(ok.Enabled);

			number.Text = "+44 7700 900123";
			Assert.False(ok.Enabled);
			agree.CheckState = CheckState.Checked;
			Assert.True(ok.Enabled);
			// Checking one of the two boxes clears the other, so OK is disabled again.
			disagree.CheckState = CheckState.Checked;
			Assert.False(agree.Checked);
			Assert.False(ok.Enabled);
			agree.CheckState = CheckState.Checked;
			Assert.False(disagree.Checked);
			number.Text = "";
			Assert.False(ok.Enabled);

			number.Text = "+44 7700 900456";
			ok.PerformClick();
			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.Equal("+44 7700 900456", form.ForwardTo);

			FrmAddress cancelled = new FrmAddress();
			cancelled.Show();
			((Button)Ui.Find(cancelled, "btnCancel")).PerformClick();
			Assert.Equal(DialogResult.Cancel, cancelled.DialogResult);
		}

		[Fact]
		public void NumberFromTheAddressBook()
		{
			string book = Path.GetTempFileName();
			// Each line holds a name and nine numbers, separated by semicolons.
			File.WriteAllLines(book, new string[] {
				"Ann Lee;+44 7700 900123;;;;;;;;",
				"Bob Kent;101;102;103;104;105;106;107;108;109",
				"Carl Moss;;;;;;;;;" });
			Environment.SetEnvironmentVariable("ADDRESS_BOOK", book);
			FrmAddress form = new FrmAddress();
			form.Show();
			TextBox number = (TextBox)Ui.Find(form, "tbForwardTo");
			ListView list = (ListView)Ui.Find(form, "listContacts");
			Button fromBook = (Button)Ui.Find(form, "btnContact");
			MenuItem addRecipient = form.Menu.MenuItems[0];
			((CheckBox)Ui.Find(form, "checkBoxAgree")).CheckState = CheckState.Checked;

			// The agreement is already checked, so from here OK depends only on the number.
			Ui.Choose("Bob Kent");
			// Bob Kent's nine numbers are listed in file order under fixed labels. Selecting a row
			// copies its number into the box.
			fromBook.PerformClick();
			Assert.True(list.Visible);
			string rows = "";
			foreach (ListViewItem row in list.Items)
			{
				rows += row.Text + " " + row.SubItems[1].Text + ", ";
			}
			Assert.Equal("Mobile 101, Home 102, Home2 103, Office 104, Office2 105, Company 106, "
				+ "Car 107, Radio 108, Assistant 109, ", rows);
			list.Items[3].Selected = true;
			Assert.Equal("104", number.Text);

			Ui.Choose("Ann Lee");
			// Ann Lee's only number goes straight into the box, and the list is hidden.
			addRecipient.PerformClick();
			Assert.False(list.Visible);
			Assert.Equal("+44 7700 900123", number.Text);

			Ui.Choose(null);
			fromBook.PerformClick();
			Assert.Equal("+44 7700 900123", number.Text);

			// A contact without numbers shows an empty list and clears the box, so OK stays
			// disabled.
			Ui.Choose("Carl Moss");
			addRecipient.PerformClick();
			Assert.True(list.Visible);
			Assert.Empty(list.Items);
			Assert.Equal("", number.Text);
			Assert.False(Ui.Find(form, "btnOK").Enabled);
			form.Close();
			File.Delete(book);
		}
	}
}
