namespace XA_PTC1
{
  partial class FrmSplash
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lblProduct = new System.Windows.Forms.Label();
      this.lblVersion = new System.Windows.Forms.Label();
      this.tmrClose = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // lblProduct
      // 
      this.lblProduct.Font = new System.Drawing.Font("MS UI Gothic", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblProduct.Location = new System.Drawing.Point(12, 40);
      this.lblProduct.Name = "lblProduct";
      this.lblProduct.Size = new System.Drawing.Size(336, 50);
      this.lblProduct.TabIndex = 0;
      this.lblProduct.Text = "XA-PTC1";
      this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblVersion
      // 
      this.lblVersion.Location = new System.Drawing.Point(12, 110);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(336, 20);
      this.lblVersion.TabIndex = 1;
      this.lblVersion.Text = "Version";
      this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tmrClose
      // 
      this.tmrClose.Enabled = true;
      this.tmrClose.Interval = 1500;
      this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
      // 
      // FrmSplash
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(360, 170);
      this.ControlBox = false;
      this.Controls.Add(this.lblProduct);
      this.Controls.Add(this.lblVersion);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmSplash";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Load += new System.EventHandler(this.FrmSplash_Load);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label lblProduct;
    private System.Windows.Forms.Label lblVersion;
    private System.Windows.Forms.Timer tmrClose;
  }
}
