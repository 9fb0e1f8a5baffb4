using System.Windows.Forms;

namespace SoltaTix {
	partial class GetLogForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetLogForm));
			this.BTN_EXPORT = new Button();
			this.PB_PICTURE = new PictureBox();
			this.BTN_OK = new Button();
			this.LB_PATH = new LinkLabel();
			this.BTN_REALTIME = new Button();
			((System.ComponentModel.ISupportInitialize)(this.PB_PICTURE)).BeginInit();
			this.SuspendLayout();
			// 
			// BTN_EXPORT
			// 
			this.BTN_EXPORT.FlatStyle = FlatStyle.Popup;
			this.BTN_EXPORT.Location = new System.Drawing.Point(33, 30);
			this.BTN_EXPORT.Name = "BTN_EXPORT";
			this.BTN_EXPORT.Size = new System.Drawing.Size(104, 32);
			this.BTN_EXPORT.TabIndex = 0;
			this.BTN_EXPORT.Text = "Export All Log";
			this.BTN_EXPORT.UseVisualStyleBackColor = true;
			// 
			// PB_PICTURE
			// 
			this.PB_PICTURE.Image = ((System.Drawing.Image)(resources.GetObject("PB_PICTURE.Image")));
			this.PB_PICTURE.Location = new System.Drawing.Point(32, 68);
			this.PB_PICTURE.Name = "PB_PICTURE";
			this.PB_PICTURE.Size = new System.Drawing.Size(140, 140);
			this.PB_PICTURE.SizeMode = PictureBoxSizeMode.AutoSize;
			this.PB_PICTURE.TabIndex = 1;
			this.PB_PICTURE.TabStop = false;
			// 
			// BTN_OK
			// 
			this.BTN_OK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.BTN_OK.FlatStyle = FlatStyle.Popup;
			this.BTN_OK.Location = new System.Drawing.Point(444, 181);
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.Size = new System.Drawing.Size(80, 30);
			this.BTN_OK.TabIndex = 0;
			this.BTN_OK.Text = "OK";
			this.BTN_OK.UseVisualStyleBackColor = true;
			// 
			// LB_PATH
			// 
			this.LB_PATH.Location = new System.Drawing.Point(32, 82);
			this.LB_PATH.Name = "LB_PATH";
			this.LB_PATH.Size = new System.Drawing.Size(479, 90);
			this.LB_PATH.TabIndex = 2;
			this.LB_PATH.TabStop = true;
			this.LB_PATH.Text = "linkLabel1";
			// 
			// BTN_REALTIME
			// 
			this.BTN_REALTIME.FlatStyle = FlatStyle.Popup;
			this.BTN_REALTIME.Location = new System.Drawing.Point(166, 30);
			this.BTN_REALTIME.Name = "BTN_REALTIME";
			this.BTN_REALTIME.Size = new System.Drawing.Size(149, 32);
			this.BTN_REALTIME.TabIndex = 0;
			this.BTN_REALTIME.Text = "Export Real-time Log";
			this.BTN_REALTIME.UseVisualStyleBackColor = true;
			// 
			// GetLogForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(545, 224);
			this.Controls.Add(this.LB_PATH);
			this.Controls.Add(this.PB_PICTURE);
			this.Controls.Add(this.BTN_OK);
			this.Controls.Add(this.BTN_REALTIME);
			this.Controls.Add(this.BTN_EXPORT);
			this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Margin = new Padding(4, 3, 4, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GetLogForm";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Get Android Log";
			((System.ComponentModel.ISupportInitialize)(this.PB_PICTURE)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private Button BTN_EXPORT;
		private PictureBox PB_PICTURE;
		private Button BTN_OK;
		private LinkLabel LB_PATH;
		private Button BTN_REALTIME;
	}
}
