using System.Drawing;
using System.Windows.Forms;
using khoj;
using Xunit;

namespace SMS_Forward.Tests
{
	/// <summary>
	/// The registration dialog, as the program creates it.
	/// </summary>
	public class EntryTests
	{
		[Fact]
		public void ShowsOwnerAndCodeAndHandsBackTheTrimmedCode()
		{
			// Both values are set before the form is shown, and each appears in its box once it
			// is.
			entry form = new entry();
			form.DeviceId = "Ann Lee";
			form.REGISTRATIONCODE = "OLD-1";
			form.Show();
			Assert.Equal("Ann Lee", Ui.Find(form, "tbDeviceId").Text);
			Assert.Equal("OLD-1", Ui.Find(form, "tbRegCode").Text);

			// Spaces around the code are dropped from the code handed back.
			Ui.Find(form, "tbRegCode").Text = "  AB-12  ";
			((Button)Ui.Find(form, "btnOK")).PerformClick();
			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.Equal("AB-12", form.REGISTRATIONCODE);

			entry blank = new entry();
			blank.Show();
			// A code made only of spaces comes back as the empty string.
			Ui.Find(blank, "tbRegCode").Text = "   ";
			((Button)Ui.Find(blank, "btnOK")).PerformClick();
			Assert.Equal("", blank.REGISTRATIONCODE);
		}

		[Fact]
		public void ScalesTheLayoutToTheScreenButNotThePictures()
		{
			entry form = new entry();
			// At a client size of 480 by 536, the labels, boxes and button get these bounds. The
			// pictures keep their sizes of 75 by 27 and 109 by 43.
			form.ClientSize = new Size(480, 536);
			form.Show();
			Assert.Equal(new Rectangle(30, 10, 428, 40), Ui.Find(form, "lblHead").Bounds);
			Assert.Equal(new Rectangle(194, 54, 250, 44), Ui.Find(form, "lblDistUrl").Bounds);
			Assert.Equal(new Rectangle(6, 230, 468, 152), Ui.Find(form, "lblInfo").Bounds);
			Assert.Equal(new Rectangle(10, 122, 172, 40), Ui.Find(form, "lblDeviceId").Bounds);
			// A one-line box keeps the height of its font; its place and width scale.
			Assert.Equal(new Point(194, 118), Ui.Find(form, "tbDeviceId").Location);
			Assert.Equal(264, Ui.Find(form, "tbDeviceId").Width);
			Assert.Equal(new Rectangle(10, 172, 172, 40), Ui.Find(form, "lblRegCode").Bounds);
			Assert.Equal(new Point(194, 168), Ui.Find(form, "tbRegCode").Location);
			Assert.Equal(264, Ui.Find(form, "tbRegCode").Width);
			Assert.Equal(new Rectangle(10, 502, 416, 32), Ui.Find(form, "lblPartner").Bounds);
			Assert.Equal(new Rectangle(290, 432, 168, 48), Ui.Find(form, "btnOK").Bounds);
			Assert.Equal(new Rectangle(28, 48, 75, 27), Ui.Find(form, "picDistributor").Bounds);
			Assert.Equal(new Rectangle(10, 410, 109, 43), Ui.Find(form, "picPrivonor").Bounds);
			form.Close();
		}
	}
}
