namespace XA_PTC1
{
  partial class FrmPrintSelect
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintSelect));
      this.cmdPrintCancel = new System.Windows.Forms.Button();
      this.frmPrintPosi = new System.Windows.Forms.GroupBox();
      this.cmdSelectPosiFile = new System.Windows.Forms.Button();
      this.optPrintPosi_File = new System.Windows.Forms.RadioButton();
      this.optPrintPosi_List = new System.Windows.Forms.RadioButton();
      this.lblPrintPosiName = new System.Windows.Forms.Label();
      this.lblPrintSet = new System.Windows.Forms.Label();
      this.cmdPrintSet = new System.Windows.Forms.Button();
      this.frmPrintPosi.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmdPrintCancel
      // 
      this.cmdPrintCancel.BackColor = System.Drawing.SystemColors.Control;
      this.cmdPrintCancel.Cursor = System.Windows.Forms.Cursors.Default;
      this.cmdPrintCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdPrintCancel.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.cmdPrintCancel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmdPrintCancel.Location = new System.Drawing.Point(342, 118);
      this.cmdPrintCancel.Name = "cmdPrintCancel";
      this.cmdPrintCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cmdPrintCancel.Size = new System.Drawing.Size(73, 22);
      this.cmdPrintCancel.TabIndex = 2;
      this.cmdPrintCancel.Tag = "1404";
      this.cmdPrintCancel.Text = "キャンセル";
      this.cmdPrintCancel.UseVisualStyleBackColor = false;
      this.cmdPrintCancel.Click += new System.EventHandler(this.cmdPrintCancel_Click);
      // 
      // frmPrintPosi
      // 
      this.frmPrintPosi.BackColor = System.Drawing.SystemColors.Control;
      this.frmPrintPosi.Controls.Add(this.cmdSelectPosiFile);
      this.frmPrintPosi.Controls.Add(this.optPrintPosi_File);
      this.frmPrintPosi.Controls.Add(this.optPrintPosi_List);
      this.frmPrintPosi.Controls.Add(this.lblPrintPosiName);
      this.frmPrintPosi.ForeColor = System.Drawing.SystemColors.ControlText;
      this.frmPrintPosi.Location = new System.Drawing.Point(12, 40);
      this.frmPrintPosi.Name = "frmPrintPosi";
      this.frmPrintPosi.Padding = new System.Windows.Forms.Padding(0);
      this.frmPrintPosi.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.frmPrintPosi.Size = new System.Drawing.Size(321, 100);
      this.frmPrintPosi.TabIndex = 0;
      this.frmPrintPosi.TabStop = false;
      this.frmPrintPosi.Tag = "1803";
      this.frmPrintPosi.Text = "位置データ";
      // 
      // cmdSelectPosiFile
      // 
      this.cmdSelectPosiFile.BackColor = System.Drawing.SystemColors.Control;
      this.cmdSelectPosiFile.Cursor = System.Windows.Forms.Cursors.Default;
      this.cmdSelectPosiFile.Enabled = false;
      this.cmdSelectPosiFile.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmdSelectPosiFile.Location = new System.Drawing.Point(262, 56);
      this.cmdSelectPosiFile.Name = "cmdSelectPosiFile";
      this.cmdSelectPosiFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cmdSelectPosiFile.Size = new System.Drawing.Size(49, 25);
      this.cmdSelectPosiFile.TabIndex = 3;
      this.cmdSelectPosiFile.Tag = "1807";
      this.cmdSelectPosiFile.Text = "参照";
      this.cmdSelectPosiFile.UseVisualStyleBackColor = false;
      this.cmdSelectPosiFile.Click += new System.EventHandler(this.cmdSelectPosiFile_Click);
      // 
      // optPrintPosi_File
      // 
      this.optPrintPosi_File.BackColor = System.Drawing.SystemColors.Control;
      this.optPrintPosi_File.Cursor = System.Windows.Forms.Cursors.Default;
      this.optPrintPosi_File.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.optPrintPosi_File.ForeColor = System.Drawing.SystemColors.ControlText;
      this.optPrintPosi_File.Location = new System.Drawing.Point(24, 56);
      this.optPrintPosi_File.Name = "optPrintPosi_File";
      this.optPrintPosi_File.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.optPrintPosi_File.Size = new System.Drawing.Size(74, 25);
      this.optPrintPosi_File.TabIndex = 1;
      this.optPrintPosi_File.TabStop = true;
      this.optPrintPosi_File.Tag = "1805";
      this.optPrintPosi_File.Text = "ファイル";
      this.optPrintPosi_File.UseVisualStyleBackColor = false;
      this.optPrintPosi_File.CheckedChanged += new System.EventHandler(this.optPrintPosi_File_CheckedChanged);
      // 
      // optPrintPosi_List
      // 
      this.optPrintPosi_List.BackColor = System.Drawing.SystemColors.Control;
      this.optPrintPosi_List.Checked = true;
      this.optPrintPosi_List.Cursor = System.Windows.Forms.Cursors.Default;
      this.optPrintPosi_List.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.optPrintPosi_List.ForeColor = System.Drawing.SystemColors.ControlText;
      this.optPrintPosi_List.Location = new System.Drawing.Point(24, 24);
      this.optPrintPosi_List.Name = "optPrintPosi_List";
      this.optPrintPosi_List.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.optPrintPosi_List.Size = new System.Drawing.Size(129, 26);
      this.optPrintPosi_List.TabIndex = 0;
      this.optPrintPosi_List.TabStop = true;
      this.optPrintPosi_List.Tag = "1804";
      this.optPrintPosi_List.Text = "表のXAデータ";
      this.optPrintPosi_List.UseVisualStyleBackColor = false;
      // 
      // lblPrintPosiName
      // 
      this.lblPrintPosiName.BackColor = System.Drawing.Color.White;
      this.lblPrintPosiName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblPrintPosiName.Cursor = System.Windows.Forms.Cursors.Default;
      this.lblPrintPosiName.Enabled = false;
      this.lblPrintPosiName.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblPrintPosiName.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblPrintPosiName.Location = new System.Drawing.Point(104, 56);
      this.lblPrintPosiName.Name = "lblPrintPosiName";
      this.lblPrintPosiName.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblPrintPosiName.Size = new System.Drawing.Size(153, 25);
      this.lblPrintPosiName.TabIndex = 2;
      this.lblPrintPosiName.Tag = "1806";
      this.lblPrintPosiName.Text = "位置データ(xxxx.xad)";
      this.lblPrintPosiName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPrintSet
      // 
      this.lblPrintSet.BackColor = System.Drawing.SystemColors.Control;
      this.lblPrintSet.Cursor = System.Windows.Forms.Cursors.Default;
      this.lblPrintSet.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblPrintSet.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblPrintSet.Location = new System.Drawing.Point(13, 11);
      this.lblPrintSet.Name = "lblPrintSet";
      this.lblPrintSet.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.lblPrintSet.Size = new System.Drawing.Size(225, 25);
      this.lblPrintSet.TabIndex = 20;
      this.lblPrintSet.Tag = "1802";
      this.lblPrintSet.Text = "印刷するデータを選択して下さい。";
      // 
      // cmdPrintSet
      // 
      this.cmdPrintSet.BackColor = System.Drawing.SystemColors.Control;
      this.cmdPrintSet.Cursor = System.Windows.Forms.Cursors.Default;
      this.cmdPrintSet.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.cmdPrintSet.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmdPrintSet.Location = new System.Drawing.Point(342, 89);
      this.cmdPrintSet.Name = "cmdPrintSet";
      this.cmdPrintSet.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cmdPrintSet.Size = new System.Drawing.Size(73, 23);
      this.cmdPrintSet.TabIndex = 1;
      this.cmdPrintSet.Tag = "1403";
      this.cmdPrintSet.Text = "OK";
      this.cmdPrintSet.UseVisualStyleBackColor = false;
      this.cmdPrintSet.Click += new System.EventHandler(this.cmdPrintSet_Click);
      // 
      // FrmPrintSelect
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(425, 152);
      this.Controls.Add(this.cmdPrintCancel);
      this.Controls.Add(this.frmPrintPosi);
      this.Controls.Add(this.lblPrintSet);
      this.Controls.Add(this.cmdPrintSet);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmPrintSelect";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Tag = "1801";
      this.Text = "印刷設定";
      this.Load += new System.EventHandler(this.FrmPrintSelect_Load);
      this.frmPrintPosi.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    public System.Windows.Forms.Button cmdPrintCancel;
    public System.Windows.Forms.GroupBox frmPrintPosi;
    public System.Windows.Forms.Button cmdSelectPosiFile;
    public System.Windows.Forms.RadioButton optPrintPosi_File;
    public System.Windows.Forms.RadioButton optPrintPosi_List;
    public System.Windows.Forms.Label lblPrintPosiName;
    public System.Windows.Forms.Label lblPrintSet;
    public System.Windows.Forms.Button cmdPrintSet;
  }
}
