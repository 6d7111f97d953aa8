namespace XA_PTC1
{
  partial class FrmAbout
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
      this.lblProductName = new System.Windows.Forms.Label();
      this.lblVersion = new System.Windows.Forms.Label();
      this.cmdOK = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblProductName
      // 
      this.lblProductName.AutoSize = true;
      this.lblProductName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblProductName.Location = new System.Drawing.Point(20, 20);
      this.lblProductName.Name = "lblProductName";
      this.lblProductName.Size = new System.Drawing.Size(71, 16);
      this.lblProductName.TabIndex = 0;
      // 
      // lblVersion
      // 
      this.lblVersion.AutoSize = true;
      this.lblVersion.Location = new System.Drawing.Point(22, 50);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(53, 12);
      this.lblVersion.TabIndex = 1;
      this.lblVersion.Tag = "6531";
      this.lblVersion.Text = "バージョン";
      // 
      // cmdOK
      // 
      this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.cmdOK.Location = new System.Drawing.Point(187, 80);
      this.cmdOK.Name = "cmdOK";
      this.cmdOK.Size = new System.Drawing.Size(73, 23);
      this.cmdOK.TabIndex = 2;
      this.cmdOK.Tag = "1403";
      this.cmdOK.Text = "OK";
      this.cmdOK.UseVisualStyleBackColor = true;
      // 
      // FrmAbout
      // 
      this.AcceptButton = this.cmdOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(272, 115);
      this.Controls.Add(this.cmdOK);
      this.Controls.Add(this.lblVersion);
      this.Controls.Add(this.lblProductName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmAbout";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Tag = "6530";
      this.Text = "バージョン情報";
      this.Load += new System.EventHandler(this.FrmAbout_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label lblProductName;
    private System.Windows.Forms.Label lblVersion;
    private System.Windows.Forms.Button cmdOK;
  }
}
