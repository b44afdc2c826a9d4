namespace SuperMapper.Interface
{
  partial class frmBrowse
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

    private void InitializeComponent()
    {
      this.btnFind = new System.Windows.Forms.Button();
      this.lbItems = new System.Windows.Forms.ListBox();
      this.tbFind = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // btnFind
      // 
      this.btnFind.Location = new System.Drawing.Point(204, 12);
      this.btnFind.Name = "btnFind";
      this.btnFind.Size = new System.Drawing.Size(75, 23);
      this.btnFind.Text = "Find Next";
      this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
      // 
      // lbItems
      // 
      this.lbItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                  | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lbItems.Location = new System.Drawing.Point(12, 42);
      this.lbItems.Name = "lbItems";
      this.lbItems.Size = new System.Drawing.Size(267, 316);
      this.lbItems.DoubleClick += new System.EventHandler(this.lbItems_DoubleClick);
      // 
      // tbFind
      // 
      this.tbFind.Location = new System.Drawing.Point(13, 14);
      this.tbFind.Name = "tbFind";
      this.tbFind.Size = new System.Drawing.Size(180, 20);
      this.tbFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFind_KeyPress);
      // 
      // frmBrowse
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(291, 370);
      this.Controls.Add(this.tbFind);
      this.Controls.Add(this.lbItems);
      this.Controls.Add(this.btnFind);
      this.Name = "frmBrowse";
      this.Text = "Add Server Item";
      this.Load += new System.EventHandler(this.frmBrowse_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Button btnFind;
    private System.Windows.Forms.ListBox lbItems;
    private System.Windows.Forms.TextBox tbFind;
  }
}
