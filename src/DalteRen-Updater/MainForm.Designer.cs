namespace DW_Toolbox_Updater
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.btn_update = new System.Windows.Forms.Button();
			this.Lbl_title = new System.Windows.Forms.Label();
			this.lbl_updinfo = new System.Windows.Forms.Label();
			this.Lbl_copyright = new System.Windows.Forms.Label();
			this.Lbl_verinstalling = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btn_update
			// 
			this.btn_update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_update.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_update.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.btn_update.Location = new System.Drawing.Point(112, 133);
			this.btn_update.Name = "btn_update";
			this.btn_update.Size = new System.Drawing.Size(130, 43);
			this.btn_update.TabIndex = 0;
			this.btn_update.Text = "Install Update!";
			this.btn_update.UseVisualStyleBackColor = true;
			this.btn_update.Click += new System.EventHandler(this.Btn_updateClick);
			// 
			// Lbl_title
			// 
			this.Lbl_title.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_title.ForeColor = System.Drawing.Color.White;
			this.Lbl_title.Location = new System.Drawing.Point(47, 9);
			this.Lbl_title.Name = "Lbl_title";
			this.Lbl_title.Size = new System.Drawing.Size(241, 41);
			this.Lbl_title.TabIndex = 1;
			this.Lbl_title.Text = "DalteRen Toolbox";
			// 
			// lbl_updinfo
			// 
			this.lbl_updinfo.Font = new System.Drawing.Font("Arial", 9F);
			this.lbl_updinfo.ForeColor = System.Drawing.Color.White;
			this.lbl_updinfo.Location = new System.Drawing.Point(10, 50);
			this.lbl_updinfo.Name = "lbl_updinfo";
			this.lbl_updinfo.Size = new System.Drawing.Size(363, 54);
			this.lbl_updinfo.TabIndex = 2;
			this.lbl_updinfo.Text = "Check and install the latest files, be sure to check our website\r\nfor further in" +
    "formation. If you have any issues please do reinstall\r\n                  the" +
    " software from the website dalteren.example !";
			// 
			// Lbl_copyright
			// 
			this.Lbl_copyright.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Lbl_copyright.Font = new System.Drawing.Font("Arial", 10F);
			this.Lbl_copyright.ForeColor = System.Drawing.Color.White;
			this.Lbl_copyright.Location = new System.Drawing.Point(112, 201);
			this.Lbl_copyright.Name = "Lbl_copyright";
			this.Lbl_copyright.Size = new System.Drawing.Size(122, 23);
			this.Lbl_copyright.TabIndex = 3;
			this.Lbl_copyright.Text = "DalteRen 2019";
			this.Lbl_copyright.Click += new System.EventHandler(this.Lbl_copyrightClick);
			// 
			// Lbl_verinstalling
			// 
			this.Lbl_verinstalling.Font = new System.Drawing.Font("Arial", 9F);
			this.Lbl_verinstalling.ForeColor = System.Drawing.Color.White;
			this.Lbl_verinstalling.Location = new System.Drawing.Point(108, 104);
			this.Lbl_verinstalling.Name = "Lbl_verinstalling";
			this.Lbl_verinstalling.Size = new System.Drawing.Size(150, 20);
			this.Lbl_verinstalling.TabIndex = 4;
			this.Lbl_verinstalling.Text = "Installing version: v1.0.0";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(36)))), ((int)(((byte)(49)))));
			this.ClientSize = new System.Drawing.Size(385, 222);
			this.Controls.Add(this.Lbl_verinstalling);
			this.Controls.Add(this.Lbl_copyright);
			this.Controls.Add(this.lbl_updinfo);
			this.Controls.Add(this.Lbl_title);
			this.Controls.Add(this.btn_update);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BELMEZA Toolbox Updater";
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Label Lbl_verinstalling;
		private System.Windows.Forms.Label Lbl_copyright;
		private System.Windows.Forms.Label lbl_updinfo;
		private System.Windows.Forms.Label Lbl_title;
		private System.Windows.Forms.Button btn_update;
	}
}
