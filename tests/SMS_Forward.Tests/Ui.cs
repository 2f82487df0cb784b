using System.Windows.Forms;
using Xunit;

// WinForms tests share one UI, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SMS_Forward.Tests
{
	/// <summary>
	/// Finds the controls of a shown form and answers the address-book chooser as a user would.
	/// </summary>
	public static class Ui
	{
		/// <summary>
		/// The control of that name on the form.
		/// </summary>
		public static Control Find(Control form, string name)
		{
			return form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Once the chooser opens, picks the named contact and presses OK, or presses Cancel when
		/// no name is given.
		/// </summary>
		public static void Choose(string name)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form chooser = null;
				foreach (Form open in Application.OpenForms)
				{
					if (open.Text == "Choose Contact" && open.Visible)
					{
						chooser = open;
					}
				}
				if (chooser == null)
				{
					return;
				}
				timer.Dispose();
				if (name != null)
				{
					ListBox names = (ListBox)Find(chooser, "listNames");
					names.SelectedIndex = names.FindStringExact(name);
				}
				((Button)Find(chooser, name != null ? "btnOK" : "btnCancel")).PerformClick();
			};
			timer.Start();
		}
	}
}
