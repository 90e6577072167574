// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageListener']"
namespace ElnoNix.Iam {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageListener']"
	public class MessageDisplayedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the two values passed to onMessageDisplayed without checks, so nulls pass through
		/// and come back unchanged as P0 and P1.
		/// </summary>
		public MessageDisplayedEventArgs (string p0, global::ElnoNix.Iam.InAppMessage p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		/// <summary>
		/// Read-only after construction; P0 and P1 have no setters.
		/// </summary>
		string p0;
		public string P0 {
			get { return p0; }
		}

		global::ElnoNix.Iam.InAppMessage p1;
		public global::ElnoNix.Iam.InAppMessage P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Event data for onMessageFinished: the same string and message as MessageDisplayedEventArgs,
	/// plus the ResolutionInfo as P2.
	/// </summary>
	public class MessageFinishedEventArgs : global::System.EventArgs {

		public MessageFinishedEventArgs (string p0, global::ElnoNix.Iam.InAppMessage p1, global::ElnoNix.Iam.ResolutionInfo p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		global::ElnoNix.Iam.InAppMessage p1;
		public global::ElnoNix.Iam.InAppMessage P1 {
			get { return p1; }
		}

		global::ElnoNix.Iam.ResolutionInfo p2;
		public global::ElnoNix.Iam.ResolutionInfo P2 {
			get { return p2; }
		}
	}
}
