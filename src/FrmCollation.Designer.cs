namespace XA_PTC1
{
  partial class FrmCollation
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
      this.lblCollation = new System.Windows.Forms.Label();
      this.cmdCollateCt = new System.Windows.Forms.Button();
      this.cmdCollateFile = new System.Windows.Forms.Button();
      this.cmdClose = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblCollation
      // 
      this.lblCollation.Location = new System.Drawing.Point(13, 11);
      this.lblCollation.Name = "lblCollation";
      this.lblCollation.Size = new System.Drawing.Size(270, 25);
      this.lblCollation.TabIndex = 0;
      this.lblCollation.Tag = "6521";
      this.lblCollation.Text = "表の位置データと照合するデータを選択して下さい。";
      // 
      // cmdCollateCt
      // 
      this.cmdCollateCt.Location = new System.Drawing.Point(24, 44);
      this.cmdCollateCt.Name = "cmdCollateCt";
      this.cmdCollateCt.Size = new System.Drawing.Size(248, 30);
      this.cmdCollateCt.TabIndex = 1;
      this.cmdCollateCt.Tag = "6522";
      this.cmdCollateCt.Text = "コントローラと照合";
      this.cmdCollateCt.UseVisualStyleBackColor = true;
      this.cmdCollateCt.Click += new System.EventHandler(this.cmdCollateCt_Click);
      // 
      // cmdCollateFile
      // 
      this.cmdCollateFile.Location = new System.Drawing.Point(24, 82);
      this.cmdCollateFile.Name = "cmdCollateFile";
      this.cmdCollateFile.Size = new System.Drawing.Size(248, 30);
      this.cmdCollateFile.TabIndex = 2;
      this.cmdCollateFile.Tag = "6523";
      this.cmdCollateFile.Text = "ファイルと照合";
      this.cmdCollateFile.UseVisualStyleBackColor = true;
      this.cmdCollateFile.Click += new System.EventHandler(this.cmdCollateFile_Click);
      // 
      // cmdClose
      // 
      this.cmdClose.Location = new System.Drawing.Point(199, 124);
      this.cmdClose.Name = "cmdClose";
      this.cmdClose.Size = new System.Drawing.Size(73, 23);
      this.cmdClose.TabIndex = 3;
      this.cmdClose.Tag = "703";
      this.cmdClose.Text = "閉じる";
      this.cmdClose.UseVisualStyleBackColor = true;
      this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
      // 
      // FrmCollation
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cmdClose;
      this.ClientSize = new System.Drawing.Size(296, 159);
      this.Controls.Add(this.cmdClose);
      this.Controls.Add(this.cmdCollateFile);
      this.Controls.Add(this.cmdCollateCt);
      this.Controls.Add(this.lblCollation);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmCollation";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Tag = "6520";
      this.Text = "照合";
      this.Load += new System.EventHandler(this.FrmCollation_Load);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label lblCollation;
    private System.Windows.Forms.Button cmdCollateCt;
    private System.Windows.Forms.Button cmdCollateFile;
    private System.Windows.Forms.Button cmdClose;
  }
}
