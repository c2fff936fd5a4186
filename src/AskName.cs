/*
 * Asks the user for a name for a new playlist template and reports how the window was left through
 * two public fields, clickResult and nameResult, which the caller reads after the form closes. OK
 * stores the typed text and the OK result; Cancel stores only the Cancel result. Each button's
 * property setter moves its Click handler onto whatever button is assigned, so the assignments in
 * InitializeComponent are what wire up both handlers.
 */
#pragma warning disable 1591

namespace RandomVideos
{
	public class AskName : System.Windows.Forms.Form
	{
		#region " Windows Form Designer generated code "
		//Form overrides dispose to clean up the component list.

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (!(components == null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer

		private System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Label _Label1;

		internal virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
		private global::System.Windows.Forms.Button _btnCancel;

		internal virtual System.Windows.Forms.Button btnCancel {
			get { return _btnCancel; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// Detaching from the outgoing button first keeps a replaced button from still
				// running btnCancel_Click and closing this form.
				if (_btnCancel != null) {
					_btnCancel.Click -= btnCancel_Click;
				}
				_btnCancel = value;
				if (_btnCancel != null) {
					_btnCancel.Click += btnCancel_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _btnOK;

		/// <summary>
		/// Same handler swap as btnCancel, for btnOK_Click; the Synchronized attribute locks this
		/// instance while the setter runs.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnOK {
			get { return _btnOK; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_btnOK != null) {
					_btnOK.Click -= btnOK_Click;
				}
				_btnOK = value;
				if (_btnOK != null) {
					_btnOK.Click += btnOK_Click;
				}
			}
		}
		private global::System.Windows.Forms.TextBox _txtName;

		internal virtual System.Windows.Forms.TextBox txtName {
			get { return _txtName; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtName = value;
			}
		}
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new global::System.Windows.Forms.Label();
			this.txtName = new global::System.Windows.Forms.TextBox();
			this.btnCancel = new global::System.Windows.Forms.Button();
			this.btnOK = new global::System.Windows.Forms.Button();
			this.SuspendLayout();
			//Label1
			this.Label1.Location = new global::System.Drawing.Point(0, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(288, 23);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Enter Name For New Playlist Template...";
			//txtName
			this.txtName.Location = new global::System.Drawing.Point(0, 24);
			this.txtName.Name = "txtName";
			this.txtName.Size = new global::System.Drawing.Size(296, 20);
			this.txtName.TabIndex = 1;
			this.txtName.Text = "";
			//btnCancel
			this.btnCancel.Location = new global::System.Drawing.Point(8, 56);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			//btnOK
			this.btnOK.Location = new global::System.Drawing.Point(208, 56);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			//AskName
			this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
			this.ClientSize = new global::System.Drawing.Size(292, 85);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.Label1);
			this.Name = "AskName";
			this.Text = "AskName";
			this.ResumeLayout(false);
		}

		#endregion

		public AskName()
		{
			// Starts as None, which is what callers see if the window is closed without either button.
			clickResult = global::System.Windows.Forms.DialogResult.None;
			// Stays null unless OK is pressed, so after Cancel or a plain close the caller sees a
			// null name together with Cancel or None.
			nameResult = null;
			InitializeComponent();
		}

		/// <summary>
		/// Read by the caller once the form has closed; OK, Cancel or the initial None.
		/// </summary>
		public global::System.Windows.Forms.DialogResult clickResult;
		public string nameResult;

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			clickResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			clickResult = System.Windows.Forms.DialogResult.OK;
			// Text is copied exactly as typed; nothing stops OK with an empty box, which yields an
			// empty string rather than null.
			nameResult = txtName.Text;
			this.Close();
		}
	}

}
