// Stand-in for Microsoft.WindowsMobile.PocketOutlook.Contact: a contact of the address-book file
// that ChooseContactDialog reads, with its name and the nine numbers that the project reads.
namespace Microsoft.WindowsMobile.PocketOutlook
{
	/// <summary>
	/// One contact of the address book; a number the contact lacks is "".
	/// </summary>
	public class Contact
	{
		private string[] fields;

		/// <summary>
		/// Makes a contact of one address-book line's fields: its name, then its nine numbers.
		/// </summary>
		internal Contact(string[] fields)
		{
			this.fields = fields;
		}

		public string FileAs { get { return fields[0]; } }
		public string MobileTelephoneNumber { get { return fields[1]; } }
		public string HomeTelephoneNumber { get { return fields[2]; } }
		public string Home2TelephoneNumber { get { return fields[3]; } }
		public string BusinessTelephoneNumber { get { return fields[4]; } }
		public string Business2TelephoneNumber { get { return fields[5]; } }
		public string CompanyTelephoneNumber { get { return fields[6]; } }
		public string CarTelephoneNumber { get { return fields[7]; } }
		public string RadioTelephoneNumber { get { return fields[8]; } }
		public string AssistantTelephoneNumber { get { return fields[9]; } }
	}
}
