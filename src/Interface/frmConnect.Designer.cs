namespace SuperMapper.Interface
{
  partial class frmConnect
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.Windows.Forms.TextBox hostbox(string label, int y)
    {
      System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
      lbl.Location = new System.Drawing.Point(12, y + 3);
      lbl.Size = new System.Drawing.Size(70, 20);
      lbl.Text = label;
      System.Windows.Forms.TextBox tb = new System.Windows.Forms.TextBox();
      tb.Location = new System.Drawing.Point(85, y);
      tb.Size = new System.Drawing.Size(146, 20);
      this.Controls.Add(lbl);
      this.Controls.Add(tb);
      return tb;
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.tbHostName = hostbox("Host", 12);
      this.tbDomain = hostbox("Domain", 38);
      this.tbUserName = hostbox("User", 64);
      this.tbPassword = hostbox("Password", 90);
      this.tbPassword.PasswordChar = '*';
      this.btnBrowse = new System.Windows.Forms.Button();
      this.lbServers = new System.Windows.Forms.ListBox();
      this.btnConnect = new System.Windows.Forms.Button();
      // 
      // btnBrowse
      // 
      this.btnBrowse.Location = new System.Drawing.Point(12, 116);
      this.btnBrowse.Name = "btnBrowse";
      this.btnBrowse.Size = new System.Drawing.Size(219, 23);
      this.btnBrowse.Text = "Find Servers";
      this.btnBrowse.UseVisualStyleBackColor = true;
      this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
      // 
      // lbServers
      // 
      this.lbServers.FormattingEnabled = true;
      this.lbServers.Location = new System.Drawing.Point(12, 145);
      this.lbServers.Name = "lbServers";
      this.lbServers.Size = new System.Drawing.Size(219, 82);
      this.lbServers.DoubleClick += new System.EventHandler(this.btnConnect_Click);
      // 
      // btnConnect
      // 
      this.btnConnect.Location = new System.Drawing.Point(156, 233);
      this.btnConnect.Name = "btnConnect";
      this.btnConnect.Size = new System.Drawing.Size(75, 23);
      this.btnConnect.Text = "Connect";
      this.btnConnect.UseVisualStyleBackColor = true;
      this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
      // 
      // frmConnect
      // 
      this.AcceptButton = this.btnConnect;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(243, 266);
      this.Controls.Add(this.btnBrowse);
      this.Controls.Add(this.lbServers);
      this.Controls.Add(this.btnConnect);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "frmConnect";
      this.Text = "Set Connection";
      this.Load += new System.EventHandler(this.frmConnect_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TextBox tbHostName;
    private System.Windows.Forms.TextBox tbDomain;
    private System.Windows.Forms.TextBox tbUserName;
    private System.Windows.Forms.TextBox tbPassword;
    private System.Windows.Forms.Button btnBrowse;
    private System.Windows.Forms.ListBox lbServers;
    private System.Windows.Forms.Button btnConnect;
  }
}
